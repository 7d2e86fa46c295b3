/*
 * Holds static state shared by every CUScan instance: a person value, work group and machine ids,
 * and a staging folder with a JSON file under the application's base directory.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fentavan.ProductionScheduling;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Polly.Caching;
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 扫描
    /// </summary>
    public partial class CUScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public static string PersonValue { get; set; } = string.Empty;
        /// <summary>
        /// Both ids start as Guid.Empty until assigned.
        /// </summary>
        public static Guid workGroupId = Guid.Empty;
        public static Guid machineId = Guid.Empty;
        /// <summary>
        /// Built without referring to baseDir, so running before it in declaration order is
        /// harmless; it names CUScan.json inside that same folder.
        /// </summary>
        static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging", "CUScan.json");
        static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging");
    }
}
