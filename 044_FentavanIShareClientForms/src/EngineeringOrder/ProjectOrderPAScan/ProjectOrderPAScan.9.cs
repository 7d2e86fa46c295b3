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
using DX;
using ELTATO;
using ELTATO.Doc;
using ELTATO.File;
using ELTATO.GraphNetHelper;
using ELTATO.Utility;
using Fentavan.BasicSetup.Application.Contracts.InterfermarginalLibraryItem;
using Fentavan.BasicSetup.Application.Contracts.MWorkStepType;
using Fentavan.BasicSetup.Application.Contracts.Resource;
using Fentavan.BasicSetup.Application.Contracts.WorkCenter;
using Fentavan.CustomMenu.Application.Contracts.MMainTable;
using Fentavan.CustomMenu.Application.Contracts.TblDatagridView;
using Fentavan.CustomMenu.Application.Contracts.TblMenu;
using Fentavan.CustomMenu.Application.Contracts.TblWindow;
using Fentavan.EngineeringOrder.Application.Contracts.ProjectOrder;
using Fentavan.EngineeringOrder.Application.Contracts.ProjectOrderQuote;
using Fentavan.EngineeringOrder.Application.Contracts.ProjectOrderQuotePA;
using Fentavan.EngineeringOrder.Application.Contracts.ProjectOrderQuotePAScan;
using Fentavan.EngineeringOrder.Application.Contracts.ProjectOrderScan;
using Fentavan.Fentavan.Abp.Notifications;
using Fentavan.MessageService.Application.Contracts.MessageNotify;
using Fentavan.Optimization.Application.Contracts.CNCItemBlockPattern;
using Fentavan.Optimization.Application.Contracts.CNCItemTemplate;
using Fentavan.Optimization.Application.Contracts.CNCItemType;
using Fentavan.Optimization.Application.Contracts.CNCMachineType;
using Fentavan.Optimization.Application.Contracts.OptProcess;
using Fentavan.Optimization.Domain.Shared.Optimization;
using Fentavan.Package.Application.Contracts.CutSheetOptimizeView;
using Fentavan.Package.Application.Contracts.OptimizeView;
using Fentavan.ProductionScheduling.Application.Contracts.MMainConstructionGroup;
using Fentavan.ProductionScheduling.Application.Contracts.PMMainConstructionGroupConstructionType;
using Fentavan.ProductionScheduling.Application.Contracts.PMMainConstructionGroupProdPlant;
using Fentavan.ProductionScheduling.Application.Contracts.PMMainConstructionGroupWorkcenter;
using Fentavan.ProductionScheduling.Application.Contracts.RetentionPrefixMainConstructionGroup;
using Fentavan.ProductionScheduling.Application.Contracts.ScheduleOrder;
using Fentavan.ProductionScheduling.Application.Contracts.ScheduleOrderPA;
using Fentavan.Report.Application.Contracts.ReportNewPrintLog;
using Fentavan.Report.Application.Contracts.UserReport;
using Fentavan.SalesOrder.Application.Contracts.ConstructionInfo;
using Fentavan.SalesOrder.Application.Contracts.DeliveryOrder;
using Fentavan.SalesOrder.Application.Contracts.SalesOrder;
using Fentavan.SplitOrder.Application.Contracts.MWorkStep;
using Fentavan.SplitOrder.Application.Contracts.ProjectSplitOrder;
using Fentavan.SplitOrder.Application.Contracts.ProjectSplitOrderScan;
using Fentavan.SplitOrder.Application.Contracts.ProjectWorkStep;
using Fentavan.SplitOrder.Application.Contracts.ProjectWorkStepScan;
using Fentavan.StandardOrder.Application.Contracts.StandardOrder;
using Fentavan.StandardOrder.Application.Contracts.StandardOrderItemPos;
using Fentavan.StandardOrder.Application.Contracts.WorkSchedule;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Utility;
using Newtonsoft.Json;
using Volo.Abp.Account.Pro.Public.Application.Contracts;
using Volo.Abp.AutoMapper;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EventBus.Distributed;
using Volo.Abp.ObjectMapping;
using Volo.Abp.PermissionManagement;
using Volo.Abp.PermissionManagement.Application.Contracts;
using Volo.Abp.UI;
using static Fentavan.iShare.Client.Core.XtraExtensions;
namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Holds the components the designer attaches. It may be null, so Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region [Events Handler]

        /// <summary>
        /// The grid raises this for each visible row while it paints, so any work added here
        /// repeats on every repaint. It should stay cheap and must not change the data source. An
        /// empty body leaves rows in the default style.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        #endregion

        #region [Form Events]

        /// <summary>
        /// Runs when the control first loads. It is async void because the WinForms Load event
        /// needs a void-returning handler. An exception thrown after the first await is not
        /// returned to the caller and goes to the UI synchronization context instead.
        /// </summary>
        private async void ProjectOrderPAScan_Load(object sender, System.EventArgs e) 
        {
            // The await gives the UI thread back while the data loads, so the control shows before
            // its data is bound. Anything that reads the bound data in Load, after this line, must
            // come after the await to see it.
            await InitDataBindLoadAsync();
        }

        #endregion

        /// <summary>
        /// Releases the components created through the designer container before the base class
        /// releases the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the contained components, never a finalizer.
            // The null check covers a container that was never created.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
