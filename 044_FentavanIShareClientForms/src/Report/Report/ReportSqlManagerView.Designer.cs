namespace Fentavan.iShare.Client.Forms.Report.Report
{
    partial class ReportSqlManagerView
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSqlManagerView));
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnSqlQueryBuild = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReportSql = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditSql = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnSequenceNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstNoDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsSupportFunction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCreationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrintReportSql = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEditPrintReportSql = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnFieldKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrinter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditPrinter = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageFilterField = new DevExpress.XtraTab.XtraTabPage();
            this.reportFilterFieldView = new ReportFilterFieldView();
            this.xtraTabPageFilter = new DevExpress.XtraTab.XtraTabPage();
            this.reportFilterView = new ReportFilterView();
            this.xtraTabPageChild = new DevExpress.XtraTab.XtraTabPage();
            this.reportChildView = new ReportChildView();
            this.xtraTabPageFormatCondition = new DevExpress.XtraTab.XtraTabPage();
            this.reportFormatConditionView = new ReportFormatConditionView();
            this.gridColumnCheckMultipleParameter = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditPrintReportSql)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageFilterField.SuspendLayout();
            this.xtraTabPageFilter.SuspendLayout();
            this.xtraTabPageChild.SuspendLayout();
            this.xtraTabPageFormatCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnSqlQueryBuild});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 8;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1074, 31);
            this.ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "AddNew";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnSqlQueryBuild
            // 
            this.btnSqlQueryBuild.Caption = "Sql编辑器";
            this.btnSqlQueryBuild.Id = 7;
            this.btnSqlQueryBuild.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSqlQueryBuild.ImageOptions.Image")));
            this.btnSqlQueryBuild.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSqlQueryBuild.ImageOptions.LargeImage")));
            this.btnSqlQueryBuild.Name = "btnSqlQueryBuild";
            this.btnSqlQueryBuild.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSqlQueryBuild_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9,
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSqlQueryBuild);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEditSql,
            this.repositoryItemMemoEditPrintReportSql,
            this.repositoryItemLookUpEditPrinter});
            this.gridControl.Size = new System.Drawing.Size(1074, 703);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnReportSql,
            this.gridColumnSequenceNo,
            this.gridColumnFirstNoDisplay,
            this.gridColumnIsSupportFunction,
            this.gridColumnIsEnabled,
            this.gridColumnCreationTime,
            this.gridColumnPrintReportSql,
            this.gridColumnFieldKey,
            this.gridColumnPrinter,
            this.gridColumnCheckMultipleParameter});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "gridColumnName";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnReportSql
            // 
            this.gridColumnReportSql.Caption = "gridColumnReportSql";
            this.gridColumnReportSql.ColumnEdit = this.repositoryItemMemoEditSql;
            this.gridColumnReportSql.FieldName = "ReportSql";
            this.gridColumnReportSql.Name = "gridColumnReportSql";
            this.gridColumnReportSql.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemMemoEditSql
            // 
            this.repositoryItemMemoEditSql.Name = "repositoryItemMemoEditSql";
            this.repositoryItemMemoEditSql.NullText = "例子：exec  存储过程名 {{参数}}";
            // 
            // gridColumnSequenceNo
            // 
            this.gridColumnSequenceNo.Caption = "SequenceNo";
            this.gridColumnSequenceNo.FieldName = "SequenceNo";
            this.gridColumnSequenceNo.Name = "gridColumnSequenceNo";
            this.gridColumnSequenceNo.Visible = true;
            this.gridColumnSequenceNo.VisibleIndex = 1;
            // 
            // gridColumnFirstNoDisplay
            // 
            this.gridColumnFirstNoDisplay.Caption = "gridColumnFirstNoDisplay";
            this.gridColumnFirstNoDisplay.FieldName = "FirstNoDisplay";
            this.gridColumnFirstNoDisplay.Name = "gridColumnFirstNoDisplay";
            this.gridColumnFirstNoDisplay.Visible = true;
            this.gridColumnFirstNoDisplay.VisibleIndex = 2;
            // 
            // gridColumnIsSupportFunction
            // 
            this.gridColumnIsSupportFunction.Caption = "gridColumnIsSupportFunction";
            this.gridColumnIsSupportFunction.FieldName = "IsSupportFunction";
            this.gridColumnIsSupportFunction.Name = "gridColumnIsSupportFunction";
            this.gridColumnIsSupportFunction.Visible = true;
            this.gridColumnIsSupportFunction.VisibleIndex = 3;
            // 
            // gridColumnIsEnabled
            // 
            this.gridColumnIsEnabled.Caption = "gridColumnIsEnabled";
            this.gridColumnIsEnabled.FieldName = "IsEnabled";
            this.gridColumnIsEnabled.Name = "gridColumnIsEnabled";
            this.gridColumnIsEnabled.Visible = true;
            this.gridColumnIsEnabled.VisibleIndex = 4;
            // 
            // gridColumnCreationTime
            // 
            this.gridColumnCreationTime.Caption = "gridColumnCreationTime";
            this.gridColumnCreationTime.FieldName = "CreationTime";
            this.gridColumnCreationTime.Name = "gridColumnCreationTime";
            this.gridColumnCreationTime.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCreationTime.Visible = true;
            this.gridColumnCreationTime.VisibleIndex = 5;
            // 
            // gridColumnPrintReportSql
            // 
            this.gridColumnPrintReportSql.Caption = "gridColumnPrintReportSql";
            this.gridColumnPrintReportSql.ColumnEdit = this.repositoryItemMemoEditPrintReportSql;
            this.gridColumnPrintReportSql.FieldName = "PrintReportSql";
            this.gridColumnPrintReportSql.Name = "gridColumnPrintReportSql";
            this.gridColumnPrintReportSql.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemMemoEditPrintReportSql
            // 
            this.repositoryItemMemoEditPrintReportSql.Name = "repositoryItemMemoEditPrintReportSql";
            // 
            // gridColumnFieldKey
            // 
            this.gridColumnFieldKey.Caption = "gridColumnFieldKey";
            this.gridColumnFieldKey.FieldName = "FieldKey";
            this.gridColumnFieldKey.Name = "gridColumnFieldKey";
            this.gridColumnFieldKey.Visible = true;
            this.gridColumnFieldKey.VisibleIndex = 6;
            // 
            // gridColumnPrinter
            // 
            this.gridColumnPrinter.Caption = "gridColumnPrinter";
            this.gridColumnPrinter.ColumnEdit = this.repositoryItemLookUpEditPrinter;
            this.gridColumnPrinter.FieldName = "Printer";
            this.gridColumnPrinter.Name = "gridColumnPrinter";
            this.gridColumnPrinter.Visible = true;
            this.gridColumnPrinter.VisibleIndex = 7;
            // 
            // repositoryItemLookUpEditPrinter
            // 
            this.repositoryItemLookUpEditPrinter.AutoHeight = false;
            this.repositoryItemLookUpEditPrinter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPrinter.Name = "repositoryItemLookUpEditPrinter";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 434);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageFilterField;
            this.xtraTabControl.Size = new System.Drawing.Size(1074, 300);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageFilterField,
            this.xtraTabPageFilter,
            this.xtraTabPageChild,
            this.xtraTabPageFormatCondition});
            this.xtraTabControl.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);
            // 
            // xtraTabPageFilterField
            // 
            this.xtraTabPageFilterField.Controls.Add(this.reportFilterFieldView);
            this.xtraTabPageFilterField.Name = "xtraTabPageFilterField";
            this.xtraTabPageFilterField.Size = new System.Drawing.Size(1072, 276);
            this.xtraTabPageFilterField.Text = "条件字段";
            // 
            // reportFilterFieldView
            // 
            this.reportFilterFieldView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportFilterFieldView.Location = new System.Drawing.Point(0, 0);
            this.reportFilterFieldView.Name = "reportFilterFieldView";
            this.reportFilterFieldView.Size = new System.Drawing.Size(1072, 276);
            this.reportFilterFieldView.TabIndex = 0;
            // 
            // xtraTabPageFilter
            // 
            this.xtraTabPageFilter.Controls.Add(this.reportFilterView);
            this.xtraTabPageFilter.Name = "xtraTabPageFilter";
            this.xtraTabPageFilter.Size = new System.Drawing.Size(1072, 276);
            this.xtraTabPageFilter.Text = "条件过滤";
            // 
            // reportFilterView
            // 
            this.reportFilterView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportFilterView.Location = new System.Drawing.Point(0, 0);
            this.reportFilterView.Name = "reportFilterView";
            this.reportFilterView.Size = new System.Drawing.Size(1072, 276);
            this.reportFilterView.TabIndex = 0;
            // 
            // xtraTabPageChild
            // 
            this.xtraTabPageChild.Controls.Add(this.reportChildView);
            this.xtraTabPageChild.Name = "xtraTabPageChild";
            this.xtraTabPageChild.Size = new System.Drawing.Size(1072, 276);
            this.xtraTabPageChild.Text = "子报表管理";
            // 
            // reportChildView
            // 
            this.reportChildView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportChildView.Location = new System.Drawing.Point(0, 0);
            this.reportChildView.Name = "reportChildView";
            this.reportChildView.Size = new System.Drawing.Size(1072, 276);
            this.reportChildView.TabIndex = 0;
            // 
            // xtraTabPageFormatCondition
            // 
            this.xtraTabPageFormatCondition.Controls.Add(this.reportFormatConditionView);
            this.xtraTabPageFormatCondition.Name = "xtraTabPageFormatCondition";
            this.xtraTabPageFormatCondition.Size = new System.Drawing.Size(1072, 276);
            this.xtraTabPageFormatCondition.Text = "数据行颜色";
            // 
            // reportFormatConditionView
            // 
            this.reportFormatConditionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportFormatConditionView.Location = new System.Drawing.Point(0, 0);
            this.reportFormatConditionView.Name = "reportFormatConditionView";
            this.reportFormatConditionView.Size = new System.Drawing.Size(1072, 276);
            this.reportFormatConditionView.TabIndex = 0;
            // 
            // gridColumnCheckMultipleParameter
            // 
            this.gridColumnCheckMultipleParameter.Caption = "gridColumnCheckMultipleParameter";
            this.gridColumnCheckMultipleParameter.FieldName = "CheckMultipleParameter";
            this.gridColumnCheckMultipleParameter.Name = "gridColumnCheckMultipleParameter";
            this.gridColumnCheckMultipleParameter.Visible = true;
            this.gridColumnCheckMultipleParameter.VisibleIndex = 8;
            // 
            // ReportSqlManagerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 734);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "ReportSqlManagerView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReportSqlManagerView";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditPrintReportSql)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPrinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageFilterField.ResumeLayout(false);
            this.xtraTabPageFilter.ResumeLayout(false);
            this.xtraTabPageChild.ResumeLayout(false);
            this.xtraTabPageFormatCondition.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnSqlQueryBuild;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReportSql;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstNoDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCreationTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditSql;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilterField;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChild;
        private ReportFilterFieldView reportFilterFieldView;
        private ReportFilterView reportFilterView;
        private ReportChildView reportChildView;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditPrintReportSql;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrintReportSql;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFieldKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsSupportFunction;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrinter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSequenceNo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFormatCondition;
        private ReportFormatConditionView reportFormatConditionView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheckMultipleParameter;
    }
}
