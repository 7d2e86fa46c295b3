/***************************************************************************

  功能描述: 工程订单零部件扫描
***************************************************************************/

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.Report.Report;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this control in the process, even
        /// though the ABP transient registration creates a new instance on each resolve; it starts
        /// as an empty string, not null.
        /// </summary>
        public static string PersonValue { get; set; } = string.Empty;
        /// <summary>
        /// Public static field starting at Guid.Empty; any code can overwrite it, and all instances
        /// see the change.
        /// </summary>
        public static Guid workGroupId = Guid.Empty;
        /// <summary>
        /// Same sharing rules as the work group id: one process-wide value, Guid.Empty until
        /// assigned.
        /// </summary>
        public static Guid machineId = Guid.Empty;
        /// <summary>
        /// Readonly fixes only the reference; entries can still be added or removed, they outlive
        /// every control instance, and keys use the default case-sensitive string comparer.
        /// </summary>
        private static readonly Dictionary<string, object> dicRFID =
            new Dictionary<string, object>();
    }
} 
