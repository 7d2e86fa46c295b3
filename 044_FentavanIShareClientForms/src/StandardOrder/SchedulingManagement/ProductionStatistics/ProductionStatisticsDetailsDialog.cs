/*
 * Shows a paged grid of tracking-card scan records for one user and time window. The constructor
 * builds the grid, and OnLoad localizes the form and column captions. A caller passes a summary
 * row to ReloadAsync, which keeps it in dto, asks the scan-record service for the page held in
 * _page and binds the returned items. The grid's custom navigator buttons move _page and call
 * ReloadAsync again with the stored dto, so ReloadAsync must run once before paging is used.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.IShare.Client.Core.Extensions.DateTimeConvert;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics.ViewModel;
using Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics
{
    /// <summary>
    /// 生产统计-详情
    /// </summary>
    public class ProductionStatisticsDetailsDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IStandardOrderTrackingCardScanRecordsAppService _standardOrderTrackingCardScanRecordsAppService;
        /// <summary>
        /// Holds the last summary row passed to ReloadAsync, which the navigator handler reuses to
        /// fetch another page.
        /// </summary>
        StandardOrderTrackingCardScanRecordSummaryViewModel dto;
        /// <summary>
        /// Keeps the page position across reloads. ReloadAsync does not reset it, so a new dto
        /// keeps the current page.
        /// </summary>
        PagedModel _page = new PagedModel();

        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colOrderId;
        private GridColumn colWorkShopName;
        private GridColumn colOperationCode;
        private GridColumn colOperationName;
        private GridColumn colMachineName;
        private GridColumn colCardNumber;
        private GridColumn colScanQty;
        private GridColumn colStartTime;
        private GridColumn colEndTime;

        public ProductionStatisticsDetailsDialog(ILocalizationConfiguration l, IStandardOrderTrackingCardScanRecordsAppService standardOrderTrackingCardScanRecordsAppService)
        {
            L = l;
            _standardOrderTrackingCardScanRecordsAppService = standardOrderTrackingCardScanRecordsAppService;
            InitializeComponent();
        }

        protected override async void OnLoad(EventArgs e)
        {
            await InitBindAsync();
        }

        /// <summary>
        /// 绑定方法
        /// </summary>
        private async Task InitBindAsync()
        {
            this.SetFormControlsStyle(L["StandardOrder::StandardOrderTrackingCardScanRecord"], this.L, "", "", true);
            gridView.LoadLayoutString("");
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each caption comes from the localization table, keyed by the column's FieldName.
                // For example, the ScanQty column gets the text for
                // "StandardOrder::StandardOrderTrackingCardScanRecord:ScanQty".
                column.Caption = L[$"StandardOrder::StandardOrderTrackingCardScanRecord:{column.FieldName}"];
            }
        }

        /// <summary>
        /// 加载Grid数据
        /// </summary>
        /// <returns></returns>
        public async Task ReloadAsync(StandardOrderTrackingCardScanRecordSummaryViewModel dto)
        {
            this.dto = dto;

            // The summary's StartTime and EndTime both bound the record start time, and both are
            // converted with ToServeUTC before they are sent.
            var input = new GetStandardOrderTrackingCardScanRecordSharedInput()
            {
                UserName = dto.UserName,
                StartTimeMin = dto.StartTime.ToServeUTC(),
                StartTimeMax = dto.EndTime.ToServeUTC()
            };

            var output = await _standardOrderTrackingCardScanRecordsAppService.GetListWithNamesAsync(input.Paged(_page));

            // Only the current page's items are bound, not the whole result set.
            gridControl.DataSource = output.Items;
        }

        /// <summary>
        /// 分页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // The button Tag is one of the four page commands set in InitializeComponent.
            _page.Actions((string)e.Button.Tag);
            await ReloadAsync(dto);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the built-in navigator buttons and adds four custom ones whose Tags (FirstPage,
        /// PrevPage, NextPage, LastPage) are what the ButtonClick handler passes to the paging
        /// model.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.colOrderId = new GridColumn();
            this.colWorkShopName = new GridColumn();
            this.colOperationCode = new GridColumn();
            this.colOperationName = new GridColumn();
            this.colMachineName = new GridColumn();
            this.colCardNumber = new GridColumn();
            this.colScanQty = new GridColumn();
            this.colStartTime = new GridColumn();
            this.colEndTime = new GridColumn();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
            new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(1376, 761);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.colOrderId,
            this.colWorkShopName,
            this.colOperationCode,
            this.colOperationName,
            this.colMachineName,
            this.colCardNumber,
            this.colScanQty,
            this.colStartTime,
            this.colEndTime});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderId
            // 
            this.colOrderId.Caption = "gridColumn1";
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.Visible = true;
            this.colOrderId.VisibleIndex = 0;
            // 
            // colWorkShopName
            // 
            this.colWorkShopName.Caption = "gridColumn1";
            this.colWorkShopName.FieldName = "WorkShopName";
            this.colWorkShopName.Name = "colWorkShopName";
            this.colWorkShopName.Visible = true;
            this.colWorkShopName.VisibleIndex = 1;
            // 
            // colOperationCode
            // 
            this.colOperationCode.Caption = "gridColumn1";
            this.colOperationCode.FieldName = "OperationCode";
            this.colOperationCode.Name = "colOperationCode";
            this.colOperationCode.Visible = true;
            this.colOperationCode.VisibleIndex = 2;
            // 
            // colOperationName
            // 
            this.colOperationName.Caption = "gridColumn1";
            this.colOperationName.FieldName = "OperationName";
            this.colOperationName.Name = "colOperationName";
            this.colOperationName.Visible = true;
            this.colOperationName.VisibleIndex = 3;
            // 
            // colMachineName
            // 
            this.colMachineName.Caption = "gridColumn1";
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.Visible = true;
            this.colMachineName.VisibleIndex = 4;
            // 
            // colCardNumber
            // 
            this.colCardNumber.Caption = "gridColumn1";
            this.colCardNumber.FieldName = "CardNumber";
            this.colCardNumber.Name = "colCardNumber";
            this.colCardNumber.Visible = true;
            this.colCardNumber.VisibleIndex = 5;
            // 
            // colScanQty
            // 
            this.colScanQty.Caption = "gridColumn1";
            this.colScanQty.FieldName = "ScanQty";
            this.colScanQty.Name = "colScanQty";
            this.colScanQty.Visible = true;
            this.colScanQty.VisibleIndex = 6;
            // 
            // colStartTime
            // 
            this.colStartTime.Caption = "gridColumn1";
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Visible = true;
            this.colStartTime.VisibleIndex = 7;
            // 
            // colEndTime
            // 
            this.colEndTime.Caption = "gridColumn1";
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.Visible = true;
            this.colEndTime.VisibleIndex = 8;
            // 
            // ProductionStatisticsDetailsDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1376, 761);
            this.Controls.Add(this.gridControl);
            this.Name = "ProductionStatisticsDetailsDialog";
            this.Text = "ProductionStatisticsDetailsDialog";
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
