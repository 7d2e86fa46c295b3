/*
 * Switches the process to per-monitor DPI awareness through the Windows shcore API and records the
 * outcome in the upgrade log, showing a message box instead when the native call throws.
 */
using DevExpress.XtraEditors;
using System;
using System.Runtime.InteropServices;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    /// <summary>
    /// DPI缩放比例转换
    /// </summary>
    public static class DpiHelper
    {
        [DllImport("shcore.dll")]
        public static extern int SetProcessDpiAwareness(ProcessDPIAwareness value);
        /// <summary>
        /// The values mirror the Windows PROCESS_DPI_AWARENESS enumeration, so they are passed to
        /// the native call unchanged.
        /// </summary>
        public enum ProcessDPIAwareness
        {
            DPI_Unaware = 0,
            System_DPI_Aware = 1,
            Per_Monitor_DPI_Aware = 2
        }
        /// <summary>
        /// 设置DPI属性
        /// </summary>
        public static void SetDPIAware()
        {
            try
            {
                // A major version of 6 or more passes this check, but some Windows releases in
                // that range lack SetProcessDpiAwareness; there the P/Invoke throws and control
                // lands in the catch below.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    SetProcessDpiAwareness(ProcessDPIAwareness.Per_Monitor_DPI_Aware);
                    LogHelper.WriteUpgradeFileLogsFile("启动DPI", true);
                }
                else
                {
                    LogHelper.WriteUpgradeFileLogsFile("当前系统不支持DPI", true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("当前系统不支持DPI，异常信息是：" + ex.Message);
            }
        }
    }
}
