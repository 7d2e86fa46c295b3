namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche
{
    partial class StandardProductionBatcheView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardProductionBatcheView));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnBatchRelease = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMaterialPreparation = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cSolutionNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cPlanNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cProductionStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cProductionEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cIsRelease = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cReleaseHandler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cReleaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalOrderPartCnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalOrderPartArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOptimizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalColour1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalColour2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalColour3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalColour4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cTotalColour5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cSolutionConfigName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cOptimizeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cFCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cIsOrderUrgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cBatchReleaseRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barOrderNo = new DevExpress.XtraBars.BarEditItem();
            this.textOrderNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barFactory = new DevExpress.XtraBars.BarEditItem();
            this.lookupFactory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnBatchRelease,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btnMaterialPreparation,
            this.btnExportReport});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1058, 31);
            // 
            // btnBatchRelease
            // 
            this.btnBatchRelease.Caption = "btnBatchRelease";
            this.btnBatchRelease.Id = 1;
            this.btnBatchRelease.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.arrow_down_2;
            this.btnBatchRelease.Name = "btnBatchRelease";
            this.btnBatchRelease.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBatchRelease_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // btnMaterialPreparation
            // 
            this.btnMaterialPreparation.Caption = "MaterialPreparation";
            this.btnMaterialPreparation.Id = 4;
            this.btnMaterialPreparation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMaterialPreparation.ImageOptions.SvgImage")));
            this.btnMaterialPreparation.Name = "btnMaterialPreparation";
            this.btnMaterialPreparation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMaterialPreparation_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnBatchRelease);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnMaterialPreparation);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel1.Controls.Add(this.ribbonControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1058, 632);
            this.splitContainerControl1.SplitterPosition = 275;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1058, 244);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cSolutionNo,
            this.cPlanNo,
            this.cProductionStartDate,
            this.cProductionEndDate,
            this.cBatchStatus,
            this.cIsRelease,
            this.cReleaseHandler,
            this.cReleaseDate,
            this.cBatchType,
            this.cTotalOrderPartCnt,
            this.cTotalOrderPartArea,
            this.cOptimizationType,
            this.cTotalOrderNum,
            this.cTotalColour1,
            this.cTotalColour2,
            this.cTotalColour3,
            this.cTotalColour4,
            this.cTotalColour5,
            this.cSolutionConfigName,
            this.cOptimizeStatus,
            this.cRemark,
            this.cFCode,
            this.cIsOrderUrgent,
            this.cBatchReleaseRemark});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // cSolutionNo
            // 
            this.cSolutionNo.Caption = "gridColumn1";
            this.cSolutionNo.FieldName = "SolutionNo";
            this.cSolutionNo.MinWidth = 150;
            this.cSolutionNo.Name = "cSolutionNo";
            this.cSolutionNo.Visible = true;
            this.cSolutionNo.VisibleIndex = 0;
            this.cSolutionNo.Width = 150;
            // 
            // cPlanNo
            // 
            this.cPlanNo.Caption = "gridColumn1";
            this.cPlanNo.FieldName = "PlanNo";
            this.cPlanNo.MinWidth = 150;
            this.cPlanNo.Name = "cPlanNo";
            this.cPlanNo.Visible = true;
            this.cPlanNo.VisibleIndex = 1;
            this.cPlanNo.Width = 150;
            // 
            // cProductionStartDate
            // 
            this.cProductionStartDate.Caption = "gridColumn1";
            this.cProductionStartDate.FieldName = "ProductionStartDate";
            this.cProductionStartDate.MinWidth = 150;
            this.cProductionStartDate.Name = "cProductionStartDate";
            this.cProductionStartDate.Visible = true;
            this.cProductionStartDate.VisibleIndex = 2;
            this.cProductionStartDate.Width = 150;
            // 
            // cProductionEndDate
            // 
            this.cProductionEndDate.Caption = "gridColumn1";
            this.cProductionEndDate.FieldName = "ProductionEndDate";
            this.cProductionEndDate.MinWidth = 150;
            this.cProductionEndDate.Name = "cProductionEndDate";
            this.cProductionEndDate.Visible = true;
            this.cProductionEndDate.VisibleIndex = 3;
            this.cProductionEndDate.Width = 150;
            // 
            // cBatchStatus
            // 
            this.cBatchStatus.Caption = "gridColumn1";
            this.cBatchStatus.FieldName = "BatchStatus";
            this.cBatchStatus.MinWidth = 150;
            this.cBatchStatus.Name = "cBatchStatus";
            this.cBatchStatus.Visible = true;
            this.cBatchStatus.VisibleIndex = 4;
            this.cBatchStatus.Width = 150;
            // 
            // cIsRelease
            // 
            this.cIsRelease.Caption = "gridColumn1";
            this.cIsRelease.FieldName = "IsRelease";
            this.cIsRelease.MinWidth = 150;
            this.cIsRelease.Name = "cIsRelease";
            this.cIsRelease.Visible = true;
            this.cIsRelease.VisibleIndex = 5;
            this.cIsRelease.Width = 150;
            // 
            // cReleaseHandler
            // 
            this.cReleaseHandler.Caption = "gridColumn1";
            this.cReleaseHandler.FieldName = "ReleaseHandler";
            this.cReleaseHandler.MinWidth = 150;
            this.cReleaseHandler.Name = "cReleaseHandler";
            this.cReleaseHandler.Visible = true;
            this.cReleaseHandler.VisibleIndex = 6;
            this.cReleaseHandler.Width = 150;
            // 
            // cReleaseDate
            // 
            this.cReleaseDate.Caption = "gridColumn1";
            this.cReleaseDate.FieldName = "ReleaseDate";
            this.cReleaseDate.MinWidth = 150;
            this.cReleaseDate.Name = "cReleaseDate";
            this.cReleaseDate.Visible = true;
            this.cReleaseDate.VisibleIndex = 7;
            this.cReleaseDate.Width = 150;
            // 
            // cBatchType
            // 
            this.cBatchType.Caption = "gridColumn1";
            this.cBatchType.FieldName = "BatchType";
            this.cBatchType.MinWidth = 150;
            this.cBatchType.Name = "cBatchType";
            this.cBatchType.Visible = true;
            this.cBatchType.VisibleIndex = 8;
            this.cBatchType.Width = 150;
            // 
            // cTotalOrderPartCnt
            // 
            this.cTotalOrderPartCnt.Caption = "gridColumn1";
            this.cTotalOrderPartCnt.FieldName = "TotalOrderPartCnt";
            this.cTotalOrderPartCnt.MinWidth = 150;
            this.cTotalOrderPartCnt.Name = "cTotalOrderPartCnt";
            this.cTotalOrderPartCnt.Visible = true;
            this.cTotalOrderPartCnt.VisibleIndex = 9;
            this.cTotalOrderPartCnt.Width = 150;
            // 
            // cTotalOrderPartArea
            // 
            this.cTotalOrderPartArea.Caption = "gridColumn1";
            this.cTotalOrderPartArea.FieldName = "TotalOrderPartArea";
            this.cTotalOrderPartArea.MinWidth = 150;
            this.cTotalOrderPartArea.Name = "cTotalOrderPartArea";
            this.cTotalOrderPartArea.Visible = true;
            this.cTotalOrderPartArea.VisibleIndex = 10;
            this.cTotalOrderPartArea.Width = 150;
            // 
            // cOptimizationType
            // 
            this.cOptimizationType.Caption = "gridColumn1";
            this.cOptimizationType.FieldName = "OptimizationType";
            this.cOptimizationType.Name = "cOptimizationType";
            this.cOptimizationType.Visible = true;
            this.cOptimizationType.VisibleIndex = 11;
            this.cOptimizationType.Width = 150;
            // 
            // cTotalOrderNum
            // 
            this.cTotalOrderNum.Caption = "gridColumn1";
            this.cTotalOrderNum.FieldName = "TotalOrderNum";
            this.cTotalOrderNum.Name = "cTotalOrderNum";
            this.cTotalOrderNum.Visible = true;
            this.cTotalOrderNum.VisibleIndex = 12;
            this.cTotalOrderNum.Width = 150;
            // 
            // cTotalColour1
            // 
            this.cTotalColour1.Caption = "gridColumn1";
            this.cTotalColour1.FieldName = "TotalColour1";
            this.cTotalColour1.Name = "cTotalColour1";
            this.cTotalColour1.Visible = true;
            this.cTotalColour1.VisibleIndex = 13;
            this.cTotalColour1.Width = 150;
            // 
            // cTotalColour2
            // 
            this.cTotalColour2.Caption = "gridColumn1";
            this.cTotalColour2.FieldName = "TotalColour2";
            this.cTotalColour2.Name = "cTotalColour2";
            this.cTotalColour2.Visible = true;
            this.cTotalColour2.VisibleIndex = 14;
            this.cTotalColour2.Width = 150;
            // 
            // cTotalColour3
            // 
            this.cTotalColour3.Caption = "gridColumn1";
            this.cTotalColour3.FieldName = "TotalColour3";
            this.cTotalColour3.Name = "cTotalColour3";
            this.cTotalColour3.Visible = true;
            this.cTotalColour3.VisibleIndex = 15;
            this.cTotalColour3.Width = 150;
            // 
            // cTotalColour4
            // 
            this.cTotalColour4.Caption = "gridColumn1";
            this.cTotalColour4.FieldName = "TotalColour4";
            this.cTotalColour4.Name = "cTotalColour4";
            this.cTotalColour4.Visible = true;
            this.cTotalColour4.VisibleIndex = 16;
            this.cTotalColour4.Width = 150;
            // 
            // cTotalColour5
            // 
            this.cTotalColour5.Caption = "gridColumn1";
            this.cTotalColour5.FieldName = "TotalColour5";
            this.cTotalColour5.Name = "cTotalColour5";
            this.cTotalColour5.Visible = true;
            this.cTotalColour5.VisibleIndex = 17;
            this.cTotalColour5.Width = 150;
            // 
            // cSolutionConfigName
            // 
            this.cSolutionConfigName.Caption = "gridColumn1";
            this.cSolutionConfigName.FieldName = "SolutionConfigName";
            this.cSolutionConfigName.Name = "cSolutionConfigName";
            this.cSolutionConfigName.Visible = true;
            this.cSolutionConfigName.VisibleIndex = 18;
            this.cSolutionConfigName.Width = 150;
            // 
            // cOptimizeStatus
            // 
            this.cOptimizeStatus.Caption = "gridColumn1";
            this.cOptimizeStatus.FieldName = "OptimizeStatus";
            this.cOptimizeStatus.Name = "cOptimizeStatus";
            this.cOptimizeStatus.Visible = true;
            this.cOptimizeStatus.VisibleIndex = 19;
            this.cOptimizeStatus.Width = 150;
            // 
            // cRemark
            // 
            this.cRemark.Caption = "gridColumn1";
            this.cRemark.FieldName = "Remark";
            this.cRemark.Name = "cRemark";
            this.cRemark.Visible = true;
            this.cRemark.VisibleIndex = 20;
            this.cRemark.Width = 150;
            // 
            // cFCode
            // 
            this.cFCode.Caption = "gridColumn1";
            this.cFCode.FieldName = "FCode";
            this.cFCode.Name = "cFCode";
            this.cFCode.Visible = true;
            this.cFCode.VisibleIndex = 21;
            this.cFCode.Width = 150;
            // 
            // cIsOrderUrgent
            // 
            this.cIsOrderUrgent.Caption = "gridColumn1";
            this.cIsOrderUrgent.FieldName = "IsOrderUrgent";
            this.cIsOrderUrgent.Name = "cIsOrderUrgent";
            this.cIsOrderUrgent.Visible = true;
            this.cIsOrderUrgent.VisibleIndex = 22;
            this.cIsOrderUrgent.Width = 150;
            // 
            // cBatchReleaseRemark
            // 
            this.cBatchReleaseRemark.Caption = "gridColumn1";
            this.cBatchReleaseRemark.FieldName = "BatchReleaseRemark";
            this.cBatchReleaseRemark.Name = "cBatchReleaseRemark";
            this.cBatchReleaseRemark.Visible = true;
            this.cBatchReleaseRemark.VisibleIndex = 23;
            this.cBatchReleaseRemark.Width = 150;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.barOrderNo,
            this.barFactory,
            this.btnReload});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 4;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textOrderNo,
            this.lookupFactory});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.OfficeUniversal;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1058, 31);
            // 
            // barOrderNo
            // 
            this.barOrderNo.Edit = this.textOrderNo;
            this.barOrderNo.EditWidth = 160;
            this.barOrderNo.Id = 1;
            this.barOrderNo.Name = "barOrderNo";
            // 
            // textOrderNo
            // 
            this.textOrderNo.AutoHeight = false;
            this.textOrderNo.Name = "textOrderNo";
            // 
            // barFactory
            // 
            this.barFactory.Edit = this.lookupFactory;
            this.barFactory.EditWidth = 160;
            this.barFactory.Id = 2;
            this.barFactory.Name = "barFactory";
            // 
            // lookupFactory
            // 
            this.lookupFactory.AutoHeight = false;
            this.lookupFactory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupFactory.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.lookupFactory.Name = "lookupFactory";
            this.lookupFactory.NullText = "";
            // 
            // btnReload
            // 
            this.btnReload.Caption = "btnReload";
            this.btnReload.Id = 3;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barOrderNo);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barFactory);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl.Size = new System.Drawing.Size(1058, 347);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1056, 323);
            this.xtraTabPage1.Text = "xtraTabPage1";
            this.xtraTabPage1.TooltipTitle = "StandardProductionBatche";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1056, 323);
            this.xtraTabPage2.Text = "xtraTabPage2";
            this.xtraTabPage2.TooltipTitle = "StandardProductionBatchDetailPart";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1056, 323);
            this.xtraTabPage3.Text = "xtraTabPage3";
            this.xtraTabPage3.TooltipTitle = "StandardProductionBatchDetailMetal";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1056, 323);
            this.xtraTabPage4.Text = "xtraTabPage4";
            this.xtraTabPage4.TooltipTitle = "StandardProductionBatchCapacityStatistic";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1056, 323);
            this.xtraTabPage5.Text = "xtraTabPage5";
            this.xtraTabPage5.TooltipTitle = "StandardProductionBatchMaterialStatistics";
            // 
            // StandardProductionBatcheView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "StandardProductionBatcheView";
            this.Size = new System.Drawing.Size(1058, 663);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnBatchRelease;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn cSolutionNo;
        private DevExpress.XtraBars.BarEditItem barOrderNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textOrderNo;
        private DevExpress.XtraBars.BarEditItem barFactory;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookupFactory;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn cPlanNo;
        private DevExpress.XtraGrid.Columns.GridColumn cProductionStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn cProductionEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchStatus;
        private DevExpress.XtraGrid.Columns.GridColumn cIsRelease;
        private DevExpress.XtraGrid.Columns.GridColumn cReleaseHandler;
        private DevExpress.XtraGrid.Columns.GridColumn cReleaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchType;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalOrderPartCnt;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalOrderPartArea;
        private DevExpress.XtraGrid.Columns.GridColumn cOptimizationType;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalColour1;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalColour2;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalColour3;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalColour4;
        private DevExpress.XtraGrid.Columns.GridColumn cTotalColour5;
        private DevExpress.XtraGrid.Columns.GridColumn cSolutionConfigName;
        private DevExpress.XtraGrid.Columns.GridColumn cOptimizeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn cRemark;
        private DevExpress.XtraGrid.Columns.GridColumn cFCode;
        private DevExpress.XtraGrid.Columns.GridColumn cIsOrderUrgent;
        private DevExpress.XtraGrid.Columns.GridColumn cBatchReleaseRemark;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraBars.BarButtonItem btnMaterialPreparation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnExportReport;
    }
}
