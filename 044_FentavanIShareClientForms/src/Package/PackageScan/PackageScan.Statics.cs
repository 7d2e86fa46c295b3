/*
 * Holds static state shared by every PackageScan instance, so values set through one transient
 * control are visible to all others in the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        public static string PersonValue { get; set; } = string.Empty;

        /// <summary>
        /// Both ids start as Guid.Empty until code assigns them.
        /// </summary>
        public static Guid workGroupId = Guid.Empty;
        public static Guid machineId = Guid.Empty;
        /// <summary>
        /// The JSON file lies inside the folder that baseDir names, under the application's base
        /// directory.
        /// </summary>
        private static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging", "PAScan.json");
        private static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging");

        private static readonly Dictionary<string, object> dicRFID = new Dictionary<string, object>();
    }
}
