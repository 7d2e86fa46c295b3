/*
 * Holds static scan state shared by every CIScan instance: a person value, work group and machine
 * IDs, and a JSON file path under a staging folder in the application's base directory.
 */
using System;
using System.IO;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{

    public partial class CIScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        public static string personValue { get; set; }
        /// <summary>
        /// Starts as Guid.Empty until assigned.
        /// </summary>
        public static Guid workGroupId = Guid.Empty;
        public static Guid machineId=Guid.Empty;
        /// <summary>
        /// Built once, when the type is initialized, from the application base directory, so it
        /// does not follow changes to the working directory.
        /// </summary>
        private static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging", "CIScan.json");  // 暂存需要缓存的列表
        private static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging");  // 暂存需要缓存的列表
    }
}
