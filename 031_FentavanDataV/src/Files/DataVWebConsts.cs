/*
 * MaxFileSize is 50 * 1024 * 1024 = 52428800 bytes, and MaxFileSizeAsMegabytes divides it back
 * down to 50.
 */
using System;

namespace Fentavan.DataV.Files
{
    public class DataVWebConsts
    {
        public class FileUploading
        {
            public static Int32 MaxFileSize { get; set; } = 50 * 1024 * 1024;

            public static int MaxFileSizeAsMegabytes => Convert.ToInt32(MaxFileSize / 1024f / 1024f);
        }
    }
}
