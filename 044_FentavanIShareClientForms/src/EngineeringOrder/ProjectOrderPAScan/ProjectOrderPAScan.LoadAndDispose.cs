/*
 * Handles the control's load and disposal: loading starts the asynchronous data binding, and
 * disposal releases the component container before the base control cleans up.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Fentavan.iShare.Client.Core;
using Newtonsoft.Json;
using Volo.Abp.AutoMapper;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.PermissionManagement;
using Volo.Abp.UI;
namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        #region [Events Handler]

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        #endregion

        #region [Form Events]

        /// <summary>
        /// Declared async void to fit the Load event signature, so WinForms gets control back at
        /// the first await and an exception from the binding call is not caught here.
        /// </summary>
        private async void ProjectOrderPAScan_Load(object sender, System.EventArgs e) 
        {
            await InitDataBindLoadAsync();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose and only if it exists; during
            // finalization (disposing false) managed objects are left alone.
            if (disposing && (components != null))
                components.Dispose();
            // Runs on both paths so the base control always releases its own resources.
            base.Dispose(disposing);
        }
    }
}
