/*
 * Shows the workflow log entries for one sales order in a read-only DevExpress grid. The
 * constructor builds the controls and then starts Init, which loads a saved grid layout without
 * being awaited. Callers set salesOrderId and await GetData, which fetches the logs, maps them to
 * view models, filters and sorts them, binds them, and reapplies the layout. Binding raises
 * DataSourceChanged, which relabels the column captions, while CustomColumnDisplayText localizes
 * the OperateStatus values.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SalesOrder.WorkflowLogs;
using Fentavan.Dictionary.PageConfigurations;
using System;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using System.Collections.Generic;
using Volo.Abp.ObjectMapping;
using Fentavan.Utility.Extensions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob
{
    public class WorkflowLogDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IWorkflowLogAppService _workflowLogAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Shared by Init and GetData. It stays null until one of them finishes loading the page
        /// configuration.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private System.ComponentModel.IContainer components;
        public BindingSource bindingSource;
        private GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn SalesOrderNo;
        private GridColumn WorkflowNodeName;
        private GridColumn Handler;
        private GridColumn CreationTime;
        private GridColumn OperateStatus;
        private GridColumn ExceptionMsg;
        /// <summary>
        /// Serves both as the query parameter and as the in-memory filter in GetData. It is empty
        /// until a caller sets it before calling GetData.
        /// </summary>
        public string salesOrderId = string.Empty;
        public WorkflowLogDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IWorkflowLogAppService workflowLogAppService, IPageConfigurationAppService pageConfigurationAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _workflowLogAppService = workflowLogAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            InitializeComponent();
            // Init is async void, so the constructor returns before the layout has loaded, which
            // is why GetData checks _pageConfigurationDto for null.
            Init();
        }

        public async void Init()
        {
            this.SetFormControlsStyle(L["EngineeringOrder::ProjectOrderJobs:Log"]);
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobHistory1");
            gridView.LoadLayoutString(_pageConfigurationDto.Config);
        }

        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs after each rebinding and replaces the designer captions. The key is built from
            // the field name, so the "Handler" column looks up
            // "EngineeringOrder::WorkflowLog:Handler".
            foreach (var column in gridView.Columns.ToList())
            {
                column.Caption = L["EngineeringOrder::WorkflowLog:" + column.FieldName];
            }
        }

        public async Task GetData()
        {
            var workflowLogs = await _workflowLogAppService.GetListAsync(new GetWorkflowLogsInput { SalesOrderNo = salesOrderId });
            // The result is filtered again with exact equality on SalesOrderNo and sorted oldest
            // first. The sequence is deferred, so filtering and sorting happen when the grid
            // enumerates it.
            var viewModelDatas = _objectMapper.Map<IReadOnlyList<WorkflowLogDto>, IReadOnlyList<WorkflowLogViewModel>>(workflowLogs.Items).Where(w => w.SalesOrderNo == salesOrderId).OrderBy(w => w.CreationTime);
            gridControl.DataSource = viewModelDatas;

            // Reapplies the saved layout after binding, since a new data source can reset column
            // settings; the page configuration is loaded here if Init has not finished yet.
            if (_pageConfigurationDto == null)
            {
                _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EngineeringOrder.ProjectOrderJobHistory1");
            }
            gridView.LoadLayoutString(_pageConfigurationDto.Config);
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(WorkflowLogViewModel.OperateStatus))
            {
                // The value's ToString text completes the localization key, so each status value
                // is shown through its own enum entry rather than its raw name.
                e.DisplayText = L["EngineeringOrder::Enums:OperateStatusType:" + e.Value.ToString()];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 714x521 form with the grid docked to fill it and editing turned off. It adds
        /// six columns in a fixed visible order and attaches the two view handlers that localize
        /// the captions and the status text.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bindingSource = new BindingSource(components);
            gridControl = new GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SalesOrderNo = new GridColumn();
            WorkflowNodeName = new GridColumn();
            Handler = new GridColumn();
            CreationTime = new GridColumn();
            OperateStatus = new GridColumn();
            ExceptionMsg = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ClearDataViewModel);
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            gridControl.Location = new System.Drawing.Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(714, 521);
            gridControl.TabIndex = 14;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridView});
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] {
                SalesOrderNo,
                WorkflowNodeName,
                Handler,
                CreationTime,
                OperateStatus,
                ExceptionMsg});
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            gridView.DataSourceChanged += new EventHandler(gridView_DataSourceChanged);
            // 
            // SalesOrderNo
            // 
            SalesOrderNo.Caption = "SalesOrderNo";
            SalesOrderNo.FieldName = "SalesOrderNo";
            SalesOrderNo.Name = "SalesOrderNo";
            SalesOrderNo.Visible = true;
            SalesOrderNo.VisibleIndex = 0;
            // 
            // WorkflowNodeName
            // 
            WorkflowNodeName.Caption = "WorkflowNodeName";
            WorkflowNodeName.FieldName = "WorkflowNodeName";
            WorkflowNodeName.Name = "WorkflowNodeName";
            WorkflowNodeName.Visible = true;
            WorkflowNodeName.VisibleIndex = 1;
            // 
            // Handler
            // 
            Handler.Caption = "Handler";
            Handler.FieldName = "Handler";
            Handler.Name = "Handler";
            Handler.Visible = true;
            Handler.VisibleIndex = 2;
            // 
            // CreationTime
            // 
            CreationTime.Caption = "CreationTime";
            CreationTime.FieldName = "CreationTime";
            CreationTime.Name = "CreationTime";
            CreationTime.Visible = true;
            CreationTime.VisibleIndex = 3;
            // 
            // OperateStatus
            // 
            OperateStatus.Caption = "OperateStatus";
            OperateStatus.FieldName = "OperateStatus";
            OperateStatus.Name = "OperateStatus";
            OperateStatus.Visible = true;
            OperateStatus.VisibleIndex = 4;
            // 
            // ExceptionMsg
            // 
            ExceptionMsg.Caption = "ExceptionMsg";
            ExceptionMsg.FieldName = "ExceptionMsg";
            ExceptionMsg.Name = "ExceptionMsg";
            ExceptionMsg.Visible = true;
            ExceptionMsg.VisibleIndex = 5;
            // 
            // WorkflowLogDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(714, 521);
            Controls.Add(gridControl);
            Name = "workflowLog";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
