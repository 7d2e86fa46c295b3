/*
 * Exposes two static strings computed once when the type initializes. One is a fixed company name.
 * The other joins a fixed prefix, the version of the executing assembly and a "_X" suffix.
 */
using System;
using System.Resources;
using System.Reflection;

namespace Utility.Common
{
    public class MachineNCcmmdHelper
    {
        public static string NCHeaderCompanyNameString = GetNCHeaderCompanyNameString();
        public static string NCHeaderCommSystemVersionName = GetNCHeaderCommSystemVersionName();

        public static string GetNCHeaderCompanyNameString()
        {
            string Result = string.Empty;
            Result = "FENTAVAN"; 
            return Result;
        }

        public static string GetNCHeaderCommSystemVersionName()
        {
            string Result = string.Empty;
            Result = "datacutrite_driver " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "_X";
            return Result;
        }
    }
}
