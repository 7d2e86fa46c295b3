/*
 * Calls frepple.dll through P/Invoke, using ANSI strings and the cdecl convention. Both public
 * methods call the native initialize before their work and the native exit after it.
 * ReadPythonContent returns the solver's output lines, while ReadPythonFile reports only success
 * or failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Fentavan.APSFactoryCenter.Frepple.Wrapper
{
    public class FreppleWrapper
    {
        private const string DllName = "frepple.dll";
        private const int EXIT_SUCCESS = 0;
        private const int EXIT_FAILURE = 1;

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr FreppleWrapperReadPythonFile(string filePath);

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr FreppleWrapperReadPythonContent(string pythonContent, ref int count);

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr FreppleWrapperInitialize();

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr FreppleWrapperExit();

        [DllImport(DllName, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void FreeStringArray(IntPtr arr, int count);





        public static List<string> ReadPythonContent(string pythonContent)
        {
            IntPtr bRet = FreppleWrapperInitialize();
            int count = 0;
            IntPtr ptr = IntPtr.Zero;
            List<string> apsResult = new();
            try
            {
                // The native call returns an array of count string pointers through ref count.
                // Both the count and the pointer must be set before anything is copied.
                ptr = FreppleWrapperReadPythonContent(pythonContent, ref count);
                if (count > 0 && ptr != IntPtr.Zero)
                {
                    // The pointer array is first copied into managed memory, and each entry is
                    // then read into a .NET string. This gives the strings their own managed
                    // copies that do not depend on the native array.
                    IntPtr[] stringPointers = new IntPtr[count];
                    Marshal.Copy(ptr, stringPointers, 0, count);

                    foreach (var strPtr in stringPointers)
                    {
                        apsResult.Add(Marshal.PtrToStringAnsi(strPtr)!);
                    }
                }
            }
            finally
            {
                // Runs even when marshalling throws. It returns the array to FreeStringArray with
                // the same count, before FreppleWrapperExit is called.
                if (ptr != IntPtr.Zero)
                {
                    FreeStringArray(ptr, count);
                }
            }
            IntPtr eRet = FreppleWrapperExit();

            return apsResult;
        }

        public static bool ReadPythonFile(string filePath)
        {
            bool isSuccess = false;

            try
            {
                // Each native call returns an IntPtr that is read as a status code, where 0 is
                // success. All three calls must succeed for the result to be true, but the later
                // calls still run after an earlier one fails.
                isSuccess = FreppleWrapperInitialize().ToInt32() == EXIT_SUCCESS;


                IntPtr result = FreppleWrapperReadPythonFile(filePath);
                isSuccess = isSuccess && result.ToInt32() == EXIT_SUCCESS;


                IntPtr resultOfExit = FreppleWrapperExit();
                isSuccess = isSuccess && resultOfExit.ToInt32() == EXIT_SUCCESS;

                return isSuccess;

            }
            catch (Exception ex)
            {
                // Exceptions raised by the calls, such as a missing DLL or entry point, are
                // written to stderr and reported as false.
                Console.Error.WriteLine($"调用frepple.dll失败: {ex.Message}");

                return false;
            }
        }
    }
}
