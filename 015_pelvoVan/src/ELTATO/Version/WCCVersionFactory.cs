using System;
using System.IO;
using ELTATO.Version.Internal.JudgeVersions;
using Microsoft.Win32;

namespace ELTATO.Version
{
    /// <summary>
    /// Finds the installed design program: from the two ini files that the settings name, or from
    /// the paths the program's installation leaves in the registry. Null when neither is there.
    /// </summary>
    public static class WCCVersionFactory
    {
        /// <summary>Registry key of the installation and its two values naming the ini files.</summary>
        public const string RegistryKey = @"SOFTWARE\IMOS\iX";

        public static IJudgeVersion Create(string imosIniFile, string cmsIniFile)
        {
            if (!File.Exists(imosIniFile) || !File.Exists(cmsIniFile))
            {
                return null;
            }
            return new IniJudgeVersion(imosIniFile, cmsIniFile);
        }

        public static IJudgeVersion Create()
        {
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(RegistryKey))
                {
                    return key == null ? null : Create(key.GetValue("IMOSINI") as string, key.GetValue("CMSINI") as string);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
