/*
 * Nests a private class in the BOM data setting control that pairs a field name with its
 * description.
 */
using DevExpress.XtraGrid.Columns;
using Fentavan.Optimization.Settings;
using Fentavan.SalesOrder;
using Microsoft.Extensions.Http;
using Newtonsoft.Json;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    /// <summary>
    /// 客户化插件: BOM数据设定界面
    /// </summary>
    public partial class BOMDataSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 栏位项目
        /// </summary>
        private class FieldItem
        {
            /// <summary>
            /// Auto-property with no default, so it is null until set.
            /// </summary>
            public string FieldName { get; set; }
            /// <summary>
            /// Also null until set; the class checks neither value.
            /// </summary>
            public string FieldDescription { get; set; }
        }
    }
}
