using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

using Fentavan.Report.ReportOutput;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using System.Threading.Tasks;
using Volo.Abp.MultiTenancy;
using Fentavan.Report.StimulsoftReports;
using Volo.Abp.DependencyInjection;
using Fentavan.CustomizeProject.WorkOrderQueues;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public class UserOptimizeQueuesView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IReportOutputAppService _reportOutputService;
        private readonly ICurrentTenant _currentTenant;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private IWorkOrderQueuesAppService _workOrderQueuesAppService;

        public UserOptimizeQueuesView(ICurrentTenant currentTenant, IObjectMapper objectMapper, ILocalizationConfiguration l,
           IReportOutputLocalService reportOutputLocalService, IReportOutputAppService reportOutputService, 
           IStimulsoftReportAppService stimulsoftReportAppService,  IWorkOrderQueuesAppService workOrderQueuesAppService)
        {
            _objectMapper = objectMapper;
            L = l;
            _reportOutputLocalService = reportOutputLocalService;
            _reportOutputService = reportOutputService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _workOrderQueuesAppService = workOrderQueuesAppService;
            _currentTenant =  currentTenant;
            InitializeComponent();
            InitBindAsync();
        }
        private async void InitBindAsync()
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
             barTopup.InitImageAndLanguage("CustomizeProject::Permission:TopUp", L);
            await ReloadAsync();
        }

        public async Task ReloadAsync()
        {
            string wheresql = ""; 
            if (!string.IsNullOrWhiteSpace((barEditItem1.EditValue).ToString()))
            {
                wheresql = " and PlanNo like '%{0}%'".FormatWith((barEditItem1.EditValue).ToString().Replace("'", "''"));
            } 
            string sql = @"update T_C_WorkOrderQueues set LastModificationTime='2020-01-01' where   (TenantId IS NULL OR TenantId='{0}') and LastModificationTime is null 
                                        select row_number() over(order by  LastModificationTime desc,CreationTime) as Sequence, * from T_C_WorkOrderQueues where  (TenantId IS NULL OR TenantId='{0}') {1}  ";
            string vsql = string.Format(sql,_currentTenant.Id ?? Guid.Empty, wheresql);
            DataTable dt1 = await   _reportOutputLocalService.GetDataTableAsync(vsql);
            gridControl1.DataSource = dt1;
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {

            string only = ",Sequence,PlanNo,Wono,PublishStatus,CreationTime,";
            foreach (GridColumn item in gridView.Columns.ToList())
            {
                item.Caption = (string)L["ProductionScheduling::OptimizeQueues:"+ item.FieldName];
                if (!only.Contains("," + item.FieldName + ","))
                {
                    item.Visible = false;
                }
            }
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
          
        }

        private async void barTopup_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = gridView.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
           string id = row["Id"].ToString();
           
            string sql = @"update T_C_WorkOrderQueues set LastModificationTime=getdate() where   (TenantId IS NULL OR TenantId='{0}') and Id='{1}'    ";
            string vsql = string.Format(sql, _currentTenant.Id ?? Guid.Empty, id);
            await _reportOutputLocalService.ExecuteNonQueryAsync(vsql);
            barEditItem1.EditValue = "";

            await ReloadAsync();
        }

        private async void btnReload_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            barEditItem1.EditValue = "";
            await ReloadAsync();
        }

        private async void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ReloadAsync();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserOptimizeQueuesView));
            this.ribbonControl1 = new RibbonControl();
            this.barTopup = new BarButtonItem();
            this.btnReload = new BarButtonItem();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.barButtonItem1 = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.gridControl1 = new GridControl();
            this.gridView = new GridView();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barTopup,
            this.btnReload,
            this.barEditItem1,
            this.barButtonItem1});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 21;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new Size(1282, 31);
            this.ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barTopup
            // 
            this.barTopup.Caption = "TopUp";
            this.barTopup.Id = 8;
            this.barTopup.ImageOptions.Image = ((Image)(resources.GetObject("barTopup.ImageOptions.Image")));
            this.barTopup.ImageOptions.LargeImage = ((Image)(resources.GetObject("barTopup.ImageOptions.LargeImage")));
            this.barTopup.Name = "barTopup";
            this.barTopup.ItemClick += new ItemClickEventHandler(this.barTopup_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 18;
            this.btnReload.ImageOptions.Image = ((Image)(resources.GetObject("btnReload.ImageOptions.Image")));
            this.btnReload.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnReload.ImageOptions.LargeImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick_1);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.EditValue = "";
            this.barEditItem1.EditWidth = 150;
            this.barEditItem1.Id = 19;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 20;
            this.barButtonItem1.ImageOptions.Image = ((Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "CodeRule";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barTopup);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Dock = DockStyle.Fill;
            this.dataLayoutControl1.Location = new Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(1282, 711);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new Point(2, 2);
            this.gridControl1.MainView = this.gridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(1278, 707);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl1.DataSourceChanged += new EventHandler(this.gridControl1_DataSourceChanged);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl1;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(1282, 711);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(1282, 711);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // UserOptimizeQueuesView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "UserOptimizeQueuesView";
            this.Size = new Size(1282, 742);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RibbonControl ribbonControl1;
        private BarButtonItem barTopup;
        private RibbonPage ribbonPage1;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridControl1;
        private GridView gridView;
        private LayoutControlItem layoutControlItem2;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnReload;
        private RibbonPageGroup ribbonPageGroup1;
        private BarEditItem barEditItem1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarButtonItem barButtonItem1;
    }
}
