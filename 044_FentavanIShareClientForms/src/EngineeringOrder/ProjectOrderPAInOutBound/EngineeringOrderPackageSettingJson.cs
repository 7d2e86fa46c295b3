/***************************************************************************

  功能描述: 工程订单零部件打包出入套设置
***************************************************************************/

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Newtonsoft.Json;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAInOutBound
{
    /// <summary>
    /// 工程订单零部件打包出入套设置
    /// </summary>
    public class EngineeringOrderPackageSettingJson
    {
        /// <summary>
        /// A plain string auto-property with no validation or default, so it stays null until
        /// something assigns it; an empty string and null are kept as different values.
        /// </summary>
        public string PackageSettingCheckCombox { get; set; }

        /// <summary>
        /// Like the property above, it is null until set, and nothing here links its value to the
        /// other two settings.
        /// </summary>
        public string EngineeringOrderPackageSettingCheckCombox { get; set; }

        /// <summary>
        /// Each of the three properties is independent; setting one never changes the others, so
        /// any rule joining them must be enforced by the caller.
        /// </summary>
        public string EngineeringOrderPackageOutBoundCheckCombox { get; set; }
    }
} 
