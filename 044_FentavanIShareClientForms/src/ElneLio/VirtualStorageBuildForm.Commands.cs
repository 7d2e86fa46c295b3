/*
 * Handles the toolbar commands of the virtual storage build control: starting and stopping a
 * periodic run, importing saw files, deleting a selected record, saving stack data, and printing
 * or designing reports. Start and Import reload settings through GetConfig and stop with a message
 * if any of the five settings is empty. Start runs timerMethod once right away and then on a
 * WinForms timer. Stop halts that timer and re-enables Import and Start. Import and Delete refresh
 * the grids with ReloadTranH("") and then Reload, and Dispose stops and releases the timer.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ELTATO.Utility;
using Fentavan.Optimization;
using Fentavan.Optimization.ElneLio;
using ELTATO.Client.ThirdPartyManagementPlugin.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DataTable = System.Data.DataTable;

namespace ElneLio
{
    public partial class VirtualStorageBuildForm : XtraUserControl, ITransientDependency
    {

        #region 区_删除排序导出自定义配置导入方法
        private void btnSart_ItemClick(object sender, ItemClickEventArgs e)
        {


            GetConfig();
            // Only emptiness is checked here; _timerMin must also parse as an integer for the
            // interval below.
            if (string.IsNullOrEmpty(_sawPath) || string.IsNullOrEmpty(_timerMin) ||string.IsNullOrEmpty( _maxHeight) || string.IsNullOrEmpty(_dllOptimizetype)
                || string.IsNullOrEmpty(_retainDate))
      {
        XtraMessageBox.Show("基本设置不正确！");
                return;
            }


            // Import and Start stay disabled while the timer runs, and Stop reverses this.
            btnImport.Enabled = false;
            btnStop.Enabled = true;
            btnStart.Enabled = false;

            // Runs once right away, because the timer's first tick comes only after a full
            // interval.
            timerMethod();

            myTimer = new System.Windows.Forms.Timer();
            // The setting is in minutes: "5" gives 5 × 60000 = 300000 ms.
            myTimer.Interval = Convert.ToInt32(_timerMin) * 60000;
            myTimer.Enabled = true;
            myTimer.Tick += (o, args) =>
            {
                timerMethod();
            };

            myTimer.Start();
        }

        private void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnImport.Enabled = true;
            btnStop.Enabled = false;
            btnStart.Enabled = true;

            // The timer object is kept after stopping; Dispose releases it.
            myTimer.Stop();
        }

        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {


            GetConfig();
            if (string.IsNullOrEmpty(_sawPath) || string.IsNullOrEmpty(_timerMin) || string.IsNullOrEmpty(_maxHeight) || string.IsNullOrEmpty(_dllOptimizetype)
                || string.IsNullOrEmpty(_retainDate))
            {
                XtraMessageBox.Show("基本设置不正确！");
                return;
            }



            // Several files may be picked, and the filter matches any extension starting with
            // .saw.
            sfd = new OpenFileDialog();
            sfd.Multiselect = true;
            sfd.Title = "选择saw文件";
            sfd.Filter = "所有(*.saw*)|*.saw*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                List<string> returnErrMsg = new List<string>();
                string waitMsg = "saw文件正在导入，请稍候！";
                // UpdateWorkerMethod2 does the import while the wait message is shown.
                WaitWindow.Show(UpdateWorkerMethod2, waitMsg);

                if (returnErrMsg.Count > 0)
                {
                    XtraMessageBox.Show(returnErrMsg[0]);
                }

                // Refreshes both views so the imported data appears.
                ReloadTranH("");
                Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (gridView4.GetSelectedRows().Length == 0)
            {
                return;
            }
            // Only the first selected row is deleted, even when several are selected.
            var row = gridView4.GetSelectedRows().FirstOrDefault();

            //通过视图行句柄获取数据源中的对象
            var rowHandle = gridView4.GetDataSourceRowIndex(row);
            // A negative index means the handle has no data-source row, so there is nothing to
            // delete.
            if (rowHandle < 0)
            {
                return;
            }


            // Indexes by data-source position rather than view handle, so sorting or filtering the
            // grid does not pick the wrong record.
            var row1 = (((DevExpress.XtraGrid.Views.Grid.GridView)gridView4).DataSource as List<ExpandoObject>)[rowHandle];
            // Cancel leaves the record untouched and skips the reload.
            if (DialogResult.OK == XtraMessageBox.Show(this, "确定要删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            {

                await _elneLioAppService.DeleteTranH(row1);
                ReloadTranH("");
                Reload();
            }
        }


        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no bound rows there is nothing to save.
            if (gridControl2.DataSource == null)
                return;

            // All grid rows are saved together with the current StackParam.
            await _elneLioAppService.SaveStackDatas(gridControl2.DataSource as List<ExpandoObject>, StackParam);
        
        }

        /// <summary>
        /// 直接打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager("Print");
        }

        /// <summary>
        /// 报表模板编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportManager("ShowDialog");
        }

        #endregion

    
  
     
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // myTimer is only created by Start, so it may still be null here.
            if (disposing && myTimer != null)
            {
                myTimer.Stop();
                myTimer.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
