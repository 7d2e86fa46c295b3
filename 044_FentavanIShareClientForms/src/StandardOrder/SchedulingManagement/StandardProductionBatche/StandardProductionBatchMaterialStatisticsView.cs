/*
 * Shows material statistics for one production batch in a grid with editing turned off. The
 * constructor builds the grid, and OnLoad localizes the captions and applies read-only options. A
 * caller fills the grid by passing a batch id to ReloadAsync, which binds whatever the statistics
 * service returns. MaterialType cells are turned into localized text as they are drawn, instead of
 * showing the raw value.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.StandardOrder.StandardProductionBatchMaterialStatisticsses;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    /// <summary>
    /// 板件统计
    /// </summary>
    public class StandardProductionBatchMaterialStatisticsView : XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IStandardProductionBatchMaterialStatisticssesAppService _standardProductionBatchMaterialStatisticssesAppService;

        private IContainer components;
        private GridView gridView;
        private GridColumn cPlanNo;
        private GridColumn cOrderId;
        private GridColumn cMaterialName;
        private GridColumn cMaterialArea;
        private GridColumn cMaterialType;
        public GridControl gridControl;

        public StandardProductionBatchMaterialStatisticsView(ILocalizationConfiguration l, IStandardProductionBatchMaterialStatisticssesAppService standardProductionBatchMaterialStatisticssesAppService)
        {
            L = l;
            _standardProductionBatchMaterialStatisticssesAppService = standardProductionBatchMaterialStatisticssesAppService;
            InitializeComponent();
        }

        protected override async void OnLoad(EventArgs e)
        {
            await InitBindAsync();
        }

        /// <summary>
        /// 绑定方法
        /// </summary>
        /// <returns></returns>
        public async Task InitBindAsync()
        {
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                if (column.FieldName == "MaterialArea")
                {
                    // MaterialArea uses a caption key with an "OrLength" suffix, giving
                    // "StandardOrder::StandardProductionBatche:MaterialAreaOrLength". Every other
                    // column uses its FieldName unchanged.
                    column.Caption = L[$"StandardOrder::StandardProductionBatche:{column.FieldName}OrLength"];
                }
                else
                {
                    column.Caption = L[$"StandardOrder::StandardProductionBatche:{column.FieldName}"];
                }
            }
            gridView.OptionsReadOnly();
            gridView.LoadLayoutString(string.Empty);
        }
        /// <summary>
        /// 帮别批次加载数据入口
        /// </summary>
        /// <param name="batchId"></param>
        /// <returns></returns>
        public async Task ReloadAsync(Guid batchId)
        {
            // Each call replaces the whole data source, and no paging happens on the client.
            gridControl.DataSource = await _standardProductionBatchMaterialStatisticssesAppService.GetProductionBatchMaterialStatisticsByBatchIdAsync(batchId);
        }

        /// <summary>
        /// 格式化显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the MaterialType column is rewritten, and other columns keep their default
            // display text.
            if (e.Column.FieldName == "MaterialType")
            {
                // The key is built from the cell value as text, so a value shown as X looks up
                // "StandardOrder::StandardProductionBatche:MaterialType:Enum:X".
                e.DisplayText = L[$"StandardOrder::StandardProductionBatche:MaterialType:Enum:{e.Value}"];
            }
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
        /// Turns off editing and wires CustomColumnDisplayText on the view. InitBindAsync replaces
        /// the placeholder captions set here when the control loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.cPlanNo = new GridColumn();
            this.cOrderId = new GridColumn();
            this.cMaterialName = new GridColumn();
            this.cMaterialArea = new GridColumn();
            this.cMaterialType = new GridColumn();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(1070, 728);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.cPlanNo,
            this.cOrderId,
            this.cMaterialName,
            this.cMaterialArea,
            this.cMaterialType});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // cPlanNo
            // 
            this.cPlanNo.Caption = "gridColumn1";
            this.cPlanNo.FieldName = "PlanNo";
            this.cPlanNo.Name = "cPlanNo";
            this.cPlanNo.Visible = true;
            this.cPlanNo.VisibleIndex = 0;
            // 
            // cOrderId
            // 
            this.cOrderId.Caption = "gridColumn1";
            this.cOrderId.FieldName = "OrderId";
            this.cOrderId.Name = "cOrderId";
            this.cOrderId.Visible = true;
            this.cOrderId.VisibleIndex = 1;
            // 
            // cMaterialName
            // 
            this.cMaterialName.Caption = "gridColumn1";
            this.cMaterialName.FieldName = "MaterialName";
            this.cMaterialName.Name = "cMaterialName";
            this.cMaterialName.Visible = true;
            this.cMaterialName.VisibleIndex = 2;
            // 
            // cMaterialArea
            // 
            this.cMaterialArea.Caption = "gridColumn1";
            this.cMaterialArea.FieldName = "MaterialArea";
            this.cMaterialArea.Name = "cMaterialArea";
            this.cMaterialArea.Visible = true;
            this.cMaterialArea.VisibleIndex = 3;
            // 
            // cMaterialType
            // 
            this.cMaterialType.Caption = "gridColumn1";
            this.cMaterialType.FieldName = "MaterialType";
            this.cMaterialType.Name = "cMaterialType";
            this.cMaterialType.Visible = true;
            this.cMaterialType.VisibleIndex = 4;
            // 
            // StandardProductionBatchMaterialStatisticsView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "StandardProductionBatchMaterialStatisticsView";
            this.Size = new Size(1070, 728);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
