/*
 * Reads version numbers from the Win32 version resource of the file an assembly was loaded from,
 * rather than from assembly attributes. Both methods parse the text with System.Version.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Extensions
{
    /// <summary>
    /// Assembly的静态方法
    /// </summary>
    public static class AssemblyExtensions
    {
        /// <summary>
        /// 获取文件的版本
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Version GetFileVersion(this Assembly assembly)
        {
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            return new Version(fileVersionInfo.FileVersion);
        }

        /// <summary>
        /// 获取产品版本
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Version GetProductVersion(this Assembly assembly)
        {
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            return new Version(fileVersionInfo.ProductVersion);
        }
    }
}
