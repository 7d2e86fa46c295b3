namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls;

partial class AuditingSettingControl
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditingSettingControl));
        DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
        this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
        this.btnSave = new DevExpress.XtraBars.BarButtonItem();
        this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
        this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        this.chkIsApproveOrder = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsAddDrawingReview = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsAddFinalReview = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsComputePartCapacity = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsAfterSalesOrderModified = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsAuditBySalesOrder = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsRemedyOrderJoinHardware = new DevExpress.XtraEditors.CheckEdit();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colEnable = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPath = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gbMapBoard = new System.Windows.Forms.GroupBox();
        this.txtMatFieldName = new DevExpress.XtraEditors.TextEdit();
        this.txtCutEdgeV = new DevExpress.XtraEditors.SpinEdit();
        this.lblCutEdgeV = new System.Windows.Forms.Label();
        this.lblCutEdgeH = new System.Windows.Forms.Label();
        this.lblMatFieldName = new System.Windows.Forms.Label();
        this.chkIsMapBoard = new DevExpress.XtraEditors.CheckEdit();
        this.txtCutEdgeH = new DevExpress.XtraEditors.SpinEdit();
        this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
        this.chkIsApproveOrderNoRouting = new DevExpress.XtraEditors.CheckEdit();
        this.chkSwitchDataBaseByOrder = new DevExpress.XtraEditors.CheckEdit();
        this.chkReportExportBySalesOrder = new DevExpress.XtraEditors.CheckEdit();
        this.chkIxCheckResultSaveAsFile = new DevExpress.XtraEditors.CheckEdit();
        this.chkJsonCheckAtClient = new DevExpress.XtraEditors.CheckEdit();
        this.gbPartNameFilter = new System.Windows.Forms.GroupBox();
        this.gdPartNameFilter = new DevExpress.XtraGrid.GridControl();
        this.gvPartNameFilter = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colFilterValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ApprovedSettingsBox = new System.Windows.Forms.GroupBox();
        this.chkIsCamMustSuccess = new DevExpress.XtraEditors.CheckEdit();
        this.AuditProcessSettingsBox = new System.Windows.Forms.GroupBox();
        this.chkIsSalesOrderCheckFlow = new DevExpress.XtraEditors.CheckEdit();
        this.SpecialAuditSettingsBox = new System.Windows.Forms.GroupBox();
        this.chkIsAllowOnlyReworkWorkpiece = new DevExpress.XtraEditors.CheckEdit();
        this.checkEdit_IsPreOccupancyOfMaterials = new DevExpress.XtraEditors.CheckEdit();
        this.edtProhibitPassLevel = new DevExpress.XtraEditors.SpinEdit();
        this.lblProhibitPassLevel = new System.Windows.Forms.Label();
        this.chkIxCheckAtClient = new DevExpress.XtraEditors.CheckEdit();
        this.chkIsMustHaveMaterials = new DevExpress.XtraEditors.CheckEdit();
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsApproveOrder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAddDrawingReview.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAddFinalReview.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsComputePartCapacity.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAfterSalesOrderModified.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAuditBySalesOrder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsRemedyOrderJoinHardware.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        this.gbMapBoard.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtMatFieldName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCutEdgeV.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsMapBoard.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCutEdgeH.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsApproveOrderNoRouting.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSwitchDataBaseByOrder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkReportExportBySalesOrder.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIxCheckResultSaveAsFile.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkJsonCheckAtClient.Properties)).BeginInit();
        this.gbPartNameFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gdPartNameFilter)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPartNameFilter)).BeginInit();
        this.ApprovedSettingsBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsCamMustSuccess.Properties)).BeginInit();
        this.AuditProcessSettingsBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesOrderCheckFlow.Properties)).BeginInit();
        this.SpecialAuditSettingsBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowOnlyReworkWorkpiece.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsPreOccupancyOfMaterials.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtProhibitPassLevel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIxCheckAtClient.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsMustHaveMaterials.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // ribbonControl1
        // 
        this.ribbonControl1.ExpandCollapseItem.Id = 0;
        this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this.ribbonControl1.ExpandCollapseItem,
        this.ribbonControl1.SearchEditItem,
        this.btnSave});
        this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
        this.ribbonControl1.MaxItemId = 2;
        this.ribbonControl1.Name = "ribbonControl1";
        this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
        this.ribbonPage1});
        this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
        this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
        this.ribbonControl1.Size = new System.Drawing.Size(1513, 31);
        // 
        // btnSave
        // 
        this.btnSave.Caption = "Save";
        this.btnSave.Id = 1;
        this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
        this.btnSave.Name = "btnSave";
        this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
        // 
        // ribbonPage1
        // 
        this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
        this.ribbonPageGroup1});
        this.ribbonPage1.Name = "ribbonPage1";
        this.ribbonPage1.Text = "ribbonPage1";
        // 
        // ribbonPageGroup1
        // 
        this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
        this.ribbonPageGroup1.Name = "ribbonPageGroup1";
        this.ribbonPageGroup1.Text = "ribbonPageGroup1";
        // 
        // chkIsApproveOrder
        // 
        this.chkIsApproveOrder.Location = new System.Drawing.Point(6, 21);
        this.chkIsApproveOrder.MenuManager = this.ribbonControl1;
        this.chkIsApproveOrder.Name = "chkIsApproveOrder";
        this.chkIsApproveOrder.Properties.Caption = "IsApproveOrder";
        this.chkIsApproveOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsApproveOrder.Size = new System.Drawing.Size(276, 18);
        this.chkIsApproveOrder.TabIndex = 1;
        // 
        // chkIsAddDrawingReview
        // 
        this.chkIsAddDrawingReview.Location = new System.Drawing.Point(8, 21);
        this.chkIsAddDrawingReview.MenuManager = this.ribbonControl1;
        this.chkIsAddDrawingReview.Name = "chkIsAddDrawingReview";
        this.chkIsAddDrawingReview.Properties.Caption = "IsAddDrawingReview";
        this.chkIsAddDrawingReview.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsAddDrawingReview.Size = new System.Drawing.Size(260, 18);
        this.chkIsAddDrawingReview.TabIndex = 3;
        // 
        // chkIsAddFinalReview
        // 
        this.chkIsAddFinalReview.Location = new System.Drawing.Point(8, 45);
        this.chkIsAddFinalReview.MenuManager = this.ribbonControl1;
        this.chkIsAddFinalReview.Name = "chkIsAddFinalReview";
        this.chkIsAddFinalReview.Properties.Caption = "IsAddFinalReview";
        this.chkIsAddFinalReview.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsAddFinalReview.Size = new System.Drawing.Size(260, 18);
        this.chkIsAddFinalReview.TabIndex = 4;
        // 
        // chkIsComputePartCapacity
        // 
        this.chkIsComputePartCapacity.Location = new System.Drawing.Point(6, 21);
        this.chkIsComputePartCapacity.MenuManager = this.ribbonControl1;
        this.chkIsComputePartCapacity.Name = "chkIsComputePartCapacity";
        this.chkIsComputePartCapacity.Properties.Caption = "IsComputePartCapacity";
        this.chkIsComputePartCapacity.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsComputePartCapacity.Size = new System.Drawing.Size(239, 18);
        this.chkIsComputePartCapacity.TabIndex = 6;
        // 
        // chkIsAfterSalesOrderModified
        // 
        this.chkIsAfterSalesOrderModified.Location = new System.Drawing.Point(6, 69);
        this.chkIsAfterSalesOrderModified.MenuManager = this.ribbonControl1;
        this.chkIsAfterSalesOrderModified.Name = "chkIsAfterSalesOrderModified";
        this.chkIsAfterSalesOrderModified.Properties.Caption = "IsAfterSalesOrderModified";
        this.chkIsAfterSalesOrderModified.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsAfterSalesOrderModified.Size = new System.Drawing.Size(239, 18);
        this.chkIsAfterSalesOrderModified.TabIndex = 9;
        // 
        // chkIsAuditBySalesOrder
        // 
        this.chkIsAuditBySalesOrder.Location = new System.Drawing.Point(6, 45);
        this.chkIsAuditBySalesOrder.MenuManager = this.ribbonControl1;
        this.chkIsAuditBySalesOrder.Name = "chkIsAuditBySalesOrder";
        this.chkIsAuditBySalesOrder.Properties.Caption = "IsAuditBySalesOrder";
        this.chkIsAuditBySalesOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsAuditBySalesOrder.Size = new System.Drawing.Size(239, 18);
        this.chkIsAuditBySalesOrder.TabIndex = 8;
        // 
        // chkIsRemedyOrderJoinHardware
        // 
        this.chkIsRemedyOrderJoinHardware.Location = new System.Drawing.Point(6, 93);
        this.chkIsRemedyOrderJoinHardware.MenuManager = this.ribbonControl1;
        this.chkIsRemedyOrderJoinHardware.Name = "chkIsRemedyOrderJoinHardware";
        this.chkIsRemedyOrderJoinHardware.Properties.Caption = "IsRemedyOrderJoinHardware";
        this.chkIsRemedyOrderJoinHardware.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsRemedyOrderJoinHardware.Size = new System.Drawing.Size(239, 18);
        this.chkIsRemedyOrderJoinHardware.TabIndex = 11;
        // 
        // gridControl1
        // 
        this.gridControl1.Location = new System.Drawing.Point(8, 173);
        this.gridControl1.MainView = this.gridView1;
        this.gridControl1.MenuManager = this.ribbonControl1;
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.Size = new System.Drawing.Size(626, 218);
        this.gridControl1.TabIndex = 13;
        this.gridControl1.UseEmbeddedNavigator = true;
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView1});
        // 
        // gridView1
        // 
        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colEnable,
        this.colPath});
        this.gridView1.GridControl = this.gridControl1;
        this.gridView1.Name = "gridView1";
        this.gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // colEnable
        // 
        this.colEnable.Caption = "IsEnable";
        this.colEnable.FieldName = "Enable";
        this.colEnable.Name = "colEnable";
        this.colEnable.Visible = true;
        this.colEnable.VisibleIndex = 0;
        this.colEnable.Width = 56;
        // 
        // colPath
        // 
        this.colPath.Caption = "ImorderPath";
        this.colPath.FieldName = "Path";
        this.colPath.Name = "colPath";
        this.colPath.Visible = true;
        this.colPath.VisibleIndex = 1;
        this.colPath.Width = 505;
        // 
        // gbMapBoard
        // 
        this.gbMapBoard.Controls.Add(this.txtMatFieldName);
        this.gbMapBoard.Controls.Add(this.txtCutEdgeV);
        this.gbMapBoard.Controls.Add(this.lblCutEdgeV);
        this.gbMapBoard.Controls.Add(this.lblCutEdgeH);
        this.gbMapBoard.Controls.Add(this.lblMatFieldName);
        this.gbMapBoard.Controls.Add(this.chkIsMapBoard);
        this.gbMapBoard.Controls.Add(this.txtCutEdgeH);
        this.gbMapBoard.Location = new System.Drawing.Point(26, 164);
        this.gbMapBoard.Name = "gbMapBoard";
        this.gbMapBoard.Size = new System.Drawing.Size(763, 112);
        this.gbMapBoard.TabIndex = 15;
        this.gbMapBoard.TabStop = false;
        this.gbMapBoard.Text = "mapBoard";
        // 
        // txtMatFieldName
        // 
        this.txtMatFieldName.Location = new System.Drawing.Point(116, 47);
        this.txtMatFieldName.MenuManager = this.ribbonControl1;
        this.txtMatFieldName.Name = "txtMatFieldName";
        this.txtMatFieldName.Size = new System.Drawing.Size(267, 20);
        this.txtMatFieldName.TabIndex = 21;
        conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
        conditionValidationRule1.ErrorText = "This value is not valid";
        this.dxValidationProvider1.SetValidationRule(this.txtMatFieldName, conditionValidationRule1);
        // 
        // txtCutEdgeV
        // 
        this.txtCutEdgeV.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtCutEdgeV.Location = new System.Drawing.Point(116, 79);
        this.txtCutEdgeV.MenuManager = this.ribbonControl1;
        this.txtCutEdgeV.Name = "txtCutEdgeV";
        this.txtCutEdgeV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtCutEdgeV.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.txtCutEdgeV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        this.txtCutEdgeV.Size = new System.Drawing.Size(267, 20);
        this.txtCutEdgeV.TabIndex = 20;
        // 
        // lblCutEdgeV
        // 
        this.lblCutEdgeV.AutoSize = true;
        this.lblCutEdgeV.Location = new System.Drawing.Point(8, 82);
        this.lblCutEdgeV.Name = "lblCutEdgeV";
        this.lblCutEdgeV.Size = new System.Drawing.Size(73, 14);
        this.lblCutEdgeV.TabIndex = 18;
        this.lblCutEdgeV.Text = "lblCutEdgeV";
        // 
        // lblCutEdgeH
        // 
        this.lblCutEdgeH.AutoSize = true;
        this.lblCutEdgeH.Location = new System.Drawing.Point(396, 50);
        this.lblCutEdgeH.Name = "lblCutEdgeH";
        this.lblCutEdgeH.Size = new System.Drawing.Size(73, 14);
        this.lblCutEdgeH.TabIndex = 16;
        this.lblCutEdgeH.Text = "lblCutEdgeH";
        // 
        // lblMatFieldName
        // 
        this.lblMatFieldName.AutoSize = true;
        this.lblMatFieldName.Location = new System.Drawing.Point(6, 50);
        this.lblMatFieldName.Name = "lblMatFieldName";
        this.lblMatFieldName.Size = new System.Drawing.Size(93, 14);
        this.lblMatFieldName.TabIndex = 14;
        this.lblMatFieldName.Text = "lblMatFieldName";
        // 
        // chkIsMapBoard
        // 
        this.chkIsMapBoard.Location = new System.Drawing.Point(9, 21);
        this.chkIsMapBoard.MenuManager = this.ribbonControl1;
        this.chkIsMapBoard.Name = "chkIsMapBoard";
        this.chkIsMapBoard.Properties.Caption = "IsMapBoard";
        this.chkIsMapBoard.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsMapBoard.Size = new System.Drawing.Size(273, 18);
        this.chkIsMapBoard.TabIndex = 12;
        // 
        // txtCutEdgeH
        // 
        this.txtCutEdgeH.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txtCutEdgeH.Location = new System.Drawing.Point(488, 47);
        this.txtCutEdgeH.MenuManager = this.ribbonControl1;
        this.txtCutEdgeH.Name = "txtCutEdgeH";
        this.txtCutEdgeH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtCutEdgeH.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.txtCutEdgeH.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        this.txtCutEdgeH.Size = new System.Drawing.Size(259, 20);
        this.txtCutEdgeH.TabIndex = 19;
        // 
        // chkIsApproveOrderNoRouting
        // 
        this.chkIsApproveOrderNoRouting.Location = new System.Drawing.Point(6, 45);
        this.chkIsApproveOrderNoRouting.MenuManager = this.ribbonControl1;
        this.chkIsApproveOrderNoRouting.Name = "chkIsApproveOrderNoRouting";
        this.chkIsApproveOrderNoRouting.Properties.Caption = "IsApproveOrderNoRouting";
        this.chkIsApproveOrderNoRouting.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsApproveOrderNoRouting.Size = new System.Drawing.Size(276, 18);
        this.chkIsApproveOrderNoRouting.TabIndex = 17;
        // 
        // chkSwitchDataBaseByOrder
        // 
        this.chkSwitchDataBaseByOrder.Location = new System.Drawing.Point(307, 21);
        this.chkSwitchDataBaseByOrder.MenuManager = this.ribbonControl1;
        this.chkSwitchDataBaseByOrder.Name = "chkSwitchDataBaseByOrder";
        this.chkSwitchDataBaseByOrder.Properties.Caption = "SwitchDataBaseByOrder";
        this.chkSwitchDataBaseByOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkSwitchDataBaseByOrder.Size = new System.Drawing.Size(224, 18);
        this.chkSwitchDataBaseByOrder.TabIndex = 19;
        // 
        // chkReportExportBySalesOrder
        // 
        this.chkReportExportBySalesOrder.Location = new System.Drawing.Point(307, 45);
        this.chkReportExportBySalesOrder.MenuManager = this.ribbonControl1;
        this.chkReportExportBySalesOrder.Name = "chkReportExportBySalesOrder";
        this.chkReportExportBySalesOrder.Properties.Caption = "ReportExportBySalesOrder";
        this.chkReportExportBySalesOrder.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkReportExportBySalesOrder.Size = new System.Drawing.Size(224, 18);
        this.chkReportExportBySalesOrder.TabIndex = 21;
        // 
        // chkIxCheckResultSaveAsFile
        // 
        this.chkIxCheckResultSaveAsFile.Location = new System.Drawing.Point(307, 69);
        this.chkIxCheckResultSaveAsFile.MenuManager = this.ribbonControl1;
        this.chkIxCheckResultSaveAsFile.Name = "chkIxCheckResultSaveAsFile";
        this.chkIxCheckResultSaveAsFile.Properties.Caption = "IxCheckResultSaveAsFile";
        this.chkIxCheckResultSaveAsFile.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIxCheckResultSaveAsFile.Size = new System.Drawing.Size(224, 18);
        this.chkIxCheckResultSaveAsFile.TabIndex = 23;
        // 
        // chkJsonCheckAtClient
        // 
        this.chkJsonCheckAtClient.Location = new System.Drawing.Point(307, 93);
        this.chkJsonCheckAtClient.MenuManager = this.ribbonControl1;
        this.chkJsonCheckAtClient.Name = "chkJsonCheckAtClient";
        this.chkJsonCheckAtClient.Properties.Caption = "JsonCheckAtClient";
        this.chkJsonCheckAtClient.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkJsonCheckAtClient.Size = new System.Drawing.Size(224, 18);
        this.chkJsonCheckAtClient.TabIndex = 25;
        // 
        // gbPartNameFilter
        // 
        this.gbPartNameFilter.Controls.Add(this.gdPartNameFilter);
        this.gbPartNameFilter.Location = new System.Drawing.Point(23, 282);
        this.gbPartNameFilter.Name = "gbPartNameFilter";
        this.gbPartNameFilter.Size = new System.Drawing.Size(763, 200);
        this.gbPartNameFilter.TabIndex = 27;
        this.gbPartNameFilter.TabStop = false;
        this.gbPartNameFilter.Text = "PartNameFilter";
        // 
        // gdPartNameFilter
        // 
        this.gdPartNameFilter.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gdPartNameFilter.Location = new System.Drawing.Point(3, 18);
        this.gdPartNameFilter.MainView = this.gvPartNameFilter;
        this.gdPartNameFilter.Name = "gdPartNameFilter";
        this.gdPartNameFilter.Size = new System.Drawing.Size(757, 179);
        this.gdPartNameFilter.TabIndex = 15;
        this.gdPartNameFilter.UseEmbeddedNavigator = true;
        this.gdPartNameFilter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvPartNameFilter});
        // 
        // gvPartNameFilter
        // 
        this.gvPartNameFilter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colFilterValue1});
        this.gvPartNameFilter.DetailHeight = 408;
        this.gvPartNameFilter.GridControl = this.gdPartNameFilter;
        this.gvPartNameFilter.Name = "gvPartNameFilter";
        this.gvPartNameFilter.OptionsView.ShowGroupPanel = false;
        // 
        // colFilterValue1
        // 
        this.colFilterValue1.Caption = "FieldName";
        this.colFilterValue1.FieldName = "FilterValue";
        this.colFilterValue1.MinWidth = 23;
        this.colFilterValue1.Name = "colFilterValue1";
        this.colFilterValue1.Visible = true;
        this.colFilterValue1.VisibleIndex = 0;
        this.colFilterValue1.Width = 589;
        // 
        // ApprovedSettingsBox
        // 
        this.ApprovedSettingsBox.Controls.Add(this.chkIsMustHaveMaterials);
        this.ApprovedSettingsBox.Controls.Add(this.chkIsCamMustSuccess);
        this.ApprovedSettingsBox.Controls.Add(this.chkIsApproveOrder);
        this.ApprovedSettingsBox.Controls.Add(this.chkIsApproveOrderNoRouting);
        this.ApprovedSettingsBox.Location = new System.Drawing.Point(23, 37);
        this.ApprovedSettingsBox.Name = "ApprovedSettingsBox";
        this.ApprovedSettingsBox.Size = new System.Drawing.Size(383, 121);
        this.ApprovedSettingsBox.TabIndex = 29;
        this.ApprovedSettingsBox.TabStop = false;
        this.ApprovedSettingsBox.Text = "ApprovedSettings";
        // 
        // chkIsCamMustSuccess
        // 
        this.chkIsCamMustSuccess.Location = new System.Drawing.Point(6, 69);
        this.chkIsCamMustSuccess.MenuManager = this.ribbonControl1;
        this.chkIsCamMustSuccess.Name = "chkIsCamMustSuccess";
        this.chkIsCamMustSuccess.Properties.Caption = "IsCamMustSuccess";
        this.chkIsCamMustSuccess.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsCamMustSuccess.Size = new System.Drawing.Size(276, 18);
        this.chkIsCamMustSuccess.TabIndex = 18;
        // 
        // AuditProcessSettingsBox
        // 
        this.AuditProcessSettingsBox.Controls.Add(this.chkIsSalesOrderCheckFlow);
        this.AuditProcessSettingsBox.Controls.Add(this.chkIsAddDrawingReview);
        this.AuditProcessSettingsBox.Controls.Add(this.chkIsAddFinalReview);
        this.AuditProcessSettingsBox.Location = new System.Drawing.Point(412, 37);
        this.AuditProcessSettingsBox.Name = "AuditProcessSettingsBox";
        this.AuditProcessSettingsBox.Size = new System.Drawing.Size(374, 121);
        this.AuditProcessSettingsBox.TabIndex = 30;
        this.AuditProcessSettingsBox.TabStop = false;
        this.AuditProcessSettingsBox.Text = "AuditProcessSettings";
        // 
        // chkIsSalesOrderCheckFlow
        // 
        this.chkIsSalesOrderCheckFlow.Location = new System.Drawing.Point(8, 69);
        this.chkIsSalesOrderCheckFlow.MenuManager = this.ribbonControl1;
        this.chkIsSalesOrderCheckFlow.Name = "chkIsSalesOrderCheckFlow";
        this.chkIsSalesOrderCheckFlow.Properties.Caption = "IsSalesOrderCheckFlow";
        this.chkIsSalesOrderCheckFlow.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsSalesOrderCheckFlow.Size = new System.Drawing.Size(260, 18);
        this.chkIsSalesOrderCheckFlow.TabIndex = 5;
        // 
        // SpecialAuditSettingsBox
        // 
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIsAllowOnlyReworkWorkpiece);
        this.SpecialAuditSettingsBox.Controls.Add(this.checkEdit_IsPreOccupancyOfMaterials);
        this.SpecialAuditSettingsBox.Controls.Add(this.edtProhibitPassLevel);
        this.SpecialAuditSettingsBox.Controls.Add(this.lblProhibitPassLevel);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIxCheckAtClient);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIsComputePartCapacity);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIsAuditBySalesOrder);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIsAfterSalesOrderModified);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIsRemedyOrderJoinHardware);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkJsonCheckAtClient);
        this.SpecialAuditSettingsBox.Controls.Add(this.gridControl1);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkSwitchDataBaseByOrder);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkIxCheckResultSaveAsFile);
        this.SpecialAuditSettingsBox.Controls.Add(this.chkReportExportBySalesOrder);
        this.SpecialAuditSettingsBox.Location = new System.Drawing.Point(792, 37);
        this.SpecialAuditSettingsBox.Name = "SpecialAuditSettingsBox";
        this.SpecialAuditSettingsBox.Size = new System.Drawing.Size(640, 442);
        this.SpecialAuditSettingsBox.TabIndex = 31;
        this.SpecialAuditSettingsBox.TabStop = false;
        this.SpecialAuditSettingsBox.Text = "SpecialAuditSettings";
        // 
        // chkIsAllowOnlyReworkWorkpiece
        // 
        this.chkIsAllowOnlyReworkWorkpiece.Location = new System.Drawing.Point(309, 141);
        this.chkIsAllowOnlyReworkWorkpiece.MenuManager = this.ribbonControl1;
        this.chkIsAllowOnlyReworkWorkpiece.Name = "chkIsAllowOnlyReworkWorkpiece";
        this.chkIsAllowOnlyReworkWorkpiece.Properties.Caption = "IsAllowOnlyReworkWorkpiece";
        this.chkIsAllowOnlyReworkWorkpiece.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsAllowOnlyReworkWorkpiece.Size = new System.Drawing.Size(222, 18);
        this.chkIsAllowOnlyReworkWorkpiece.TabIndex = 30;
        // 
        // checkEdit_IsPreOccupancyOfMaterials
        // 
        this.checkEdit_IsPreOccupancyOfMaterials.Location = new System.Drawing.Point(8, 141);
        this.checkEdit_IsPreOccupancyOfMaterials.MenuManager = this.ribbonControl1;
        this.checkEdit_IsPreOccupancyOfMaterials.Name = "checkEdit_IsPreOccupancyOfMaterials";
        this.checkEdit_IsPreOccupancyOfMaterials.Properties.Caption = "IsPreOccupancyOfMaterials";
        this.checkEdit_IsPreOccupancyOfMaterials.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.checkEdit_IsPreOccupancyOfMaterials.Size = new System.Drawing.Size(237, 18);
        this.checkEdit_IsPreOccupancyOfMaterials.TabIndex = 29;
        // 
        // edtProhibitPassLevel
        // 
        this.edtProhibitPassLevel.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.edtProhibitPassLevel.Location = new System.Drawing.Point(515, 118);
        this.edtProhibitPassLevel.MenuManager = this.ribbonControl1;
        this.edtProhibitPassLevel.Name = "edtProhibitPassLevel";
        this.edtProhibitPassLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.edtProhibitPassLevel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtProhibitPassLevel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtProhibitPassLevel.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
        this.edtProhibitPassLevel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
        this.edtProhibitPassLevel.Size = new System.Drawing.Size(119, 20);
        this.edtProhibitPassLevel.TabIndex = 28;
        // 
        // lblProhibitPassLevel
        // 
        this.lblProhibitPassLevel.AutoSize = true;
        this.lblProhibitPassLevel.Location = new System.Drawing.Point(306, 119);
        this.lblProhibitPassLevel.Name = "lblProhibitPassLevel";
        this.lblProhibitPassLevel.Size = new System.Drawing.Size(110, 14);
        this.lblProhibitPassLevel.TabIndex = 27;
        this.lblProhibitPassLevel.Text = "lblProhibitPassLevel";
        // 
        // chkIxCheckAtClient
        // 
        this.chkIxCheckAtClient.Location = new System.Drawing.Point(8, 117);
        this.chkIxCheckAtClient.MenuManager = this.ribbonControl1;
        this.chkIxCheckAtClient.Name = "chkIxCheckAtClient";
        this.chkIxCheckAtClient.Properties.Caption = "IxCheckAtClient";
        this.chkIxCheckAtClient.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIxCheckAtClient.Size = new System.Drawing.Size(237, 18);
        this.chkIxCheckAtClient.TabIndex = 26;
        // 
        // chkIsMustHaveMaterials
        // 
        this.chkIsMustHaveMaterials.Location = new System.Drawing.Point(6, 93);
        this.chkIsMustHaveMaterials.MenuManager = this.ribbonControl1;
        this.chkIsMustHaveMaterials.Name = "chkIsMustHaveMaterials";
        this.chkIsMustHaveMaterials.Properties.Caption = "IsMustHaveMaterials";
        this.chkIsMustHaveMaterials.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.chkIsMustHaveMaterials.Size = new System.Drawing.Size(276, 18);
        this.chkIsMustHaveMaterials.TabIndex = 19;
        // 
        // AuditingSettingControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.Controls.Add(this.SpecialAuditSettingsBox);
        this.Controls.Add(this.AuditProcessSettingsBox);
        this.Controls.Add(this.ApprovedSettingsBox);
        this.Controls.Add(this.gbPartNameFilter);
        this.Controls.Add(this.gbMapBoard);
        this.Controls.Add(this.ribbonControl1);
        this.Name = "AuditingSettingControl";
        this.Size = new System.Drawing.Size(1513, 583);
        ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsApproveOrder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAddDrawingReview.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAddFinalReview.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsComputePartCapacity.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAfterSalesOrderModified.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAuditBySalesOrder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsRemedyOrderJoinHardware.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        this.gbMapBoard.ResumeLayout(false);
        this.gbMapBoard.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtMatFieldName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCutEdgeV.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsMapBoard.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCutEdgeH.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsApproveOrderNoRouting.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkSwitchDataBaseByOrder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkReportExportBySalesOrder.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIxCheckResultSaveAsFile.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkJsonCheckAtClient.Properties)).EndInit();
        this.gbPartNameFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gdPartNameFilter)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvPartNameFilter)).EndInit();
        this.ApprovedSettingsBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkIsCamMustSuccess.Properties)).EndInit();
        this.AuditProcessSettingsBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkIsSalesOrderCheckFlow.Properties)).EndInit();
        this.SpecialAuditSettingsBox.ResumeLayout(false);
        this.SpecialAuditSettingsBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowOnlyReworkWorkpiece.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit_IsPreOccupancyOfMaterials.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtProhibitPassLevel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIxCheckAtClient.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkIsMustHaveMaterials.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.BarButtonItem btnSave;
    private DevExpress.XtraEditors.CheckEdit chkIsApproveOrder;
    private DevExpress.XtraEditors.CheckEdit chkIsAddDrawingReview;
    private DevExpress.XtraEditors.CheckEdit chkIsAddFinalReview;
    private DevExpress.XtraEditors.CheckEdit chkIsComputePartCapacity;
    private DevExpress.XtraEditors.CheckEdit chkIsAfterSalesOrderModified;
    private DevExpress.XtraEditors.CheckEdit chkIsAuditBySalesOrder;
    private DevExpress.XtraEditors.CheckEdit chkIsRemedyOrderJoinHardware;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colEnable;
    private DevExpress.XtraGrid.Columns.GridColumn colPath;
    private System.Windows.Forms.GroupBox gbMapBoard;
    private System.Windows.Forms.Label lblCutEdgeV;
    private System.Windows.Forms.Label lblCutEdgeH;
    private System.Windows.Forms.Label lblMatFieldName;
    private DevExpress.XtraEditors.CheckEdit chkIsMapBoard;
    private DevExpress.XtraEditors.SpinEdit txtCutEdgeV;
    private DevExpress.XtraEditors.SpinEdit txtCutEdgeH;
    private DevExpress.XtraEditors.TextEdit txtMatFieldName;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    private DevExpress.XtraEditors.CheckEdit chkIsApproveOrderNoRouting;
    private DevExpress.XtraEditors.CheckEdit chkSwitchDataBaseByOrder;
    private DevExpress.XtraEditors.CheckEdit chkReportExportBySalesOrder;
    private DevExpress.XtraEditors.CheckEdit chkIxCheckResultSaveAsFile;
    private DevExpress.XtraEditors.CheckEdit chkJsonCheckAtClient;
    private System.Windows.Forms.GroupBox gbPartNameFilter;
    private DevExpress.XtraGrid.GridControl gdPartNameFilter;
    private DevExpress.XtraGrid.Views.Grid.GridView gvPartNameFilter;
    private DevExpress.XtraGrid.Columns.GridColumn colFilterValue1;
    private System.Windows.Forms.GroupBox ApprovedSettingsBox;
    private System.Windows.Forms.GroupBox AuditProcessSettingsBox;
    private System.Windows.Forms.GroupBox SpecialAuditSettingsBox;
    private DevExpress.XtraEditors.CheckEdit chkIxCheckAtClient;
    private DevExpress.XtraEditors.SpinEdit edtProhibitPassLevel;
    private System.Windows.Forms.Label lblProhibitPassLevel;
    private DevExpress.XtraEditors.CheckEdit checkEdit_IsPreOccupancyOfMaterials;
    private DevExpress.XtraEditors.CheckEdit chkIsAllowOnlyReworkWorkpiece;
    private DevExpress.XtraEditors.CheckEdit chkIsSalesOrderCheckFlow;
    private DevExpress.XtraEditors.CheckEdit chkIsCamMustSuccess;
    private DevExpress.XtraEditors.CheckEdit chkIsMustHaveMaterials;
}
