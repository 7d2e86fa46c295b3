/*
 * Handles the top-stack sort toolbar command: it reads the focused row of gridView4, maps that
 * row's stacking label to an order type and its toggle button, then loads the row's optimization
 * run results and refreshes the view.
 */
using DevExpress.XtraEditors.Repository;
using ELTATO.Helpers;
using System;
using System.Dynamic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using System.IO;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Net.Http;

namespace ElneLio
{
    public partial class VirtualStorageBuildForm : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Static, so every instance of the form shares one YAMLHelper over Contents/ElneLio.yml in
        /// the application base directory.
        /// </summary>
        static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "ElneLio.yml"));

        private async void btnTopSortModule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //顶叠排序
            navigationFrame1.SelectedPageIndex = 1;
            btnPrint.Enabled = true;
            btnReportManager.Enabled = true;
            dynamic StackParam = gridView4.GetFocusedRow();

            // Only these two labels change _orderType; any other value leaves the previous order
            // type and toggle state in place.
            if (StackParam.StackParam == "来料层数优先")
            {
                _orderType = OrderType.topStorage1;
                btn_topStorage.Down = true;
            }
            else if (StackParam.StackParam == "最高可堆垛层数优先")
            {
                _orderType = OrderType.topStorage2;
                btn_topStorage2.Down = true;
            }

            xtraTabControl1.SelectedTabPageIndex = 1;
            var OptimizationRun = StackParam.OptimizationRun;

            // Awaited so that Reload runs only after the results for this run have been loaded.
            await ResultReload(OptimizationRun);
            Reload();
        }
    }
}
