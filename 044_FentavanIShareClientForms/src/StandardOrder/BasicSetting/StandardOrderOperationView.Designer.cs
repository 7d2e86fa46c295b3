namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    partial class StandardOrderOperationView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardOrderOperationView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sequence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WSCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OpGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CirculationWorkOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MaterialRequisitionLocationDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsPrintPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsProcessonvergencePoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsOperationPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnReload = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSettingLanguge = new DevExpress.XtraBars.BarButtonItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.barExport = new DevExpress.XtraBars.BarButtonItem();
            this.barImportData = new DevExpress.XtraBars.BarButtonItem();
            this.barExportData = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm14), true, true, typeof(System.Windows.Forms.UserControl));
            this.Coefficient = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1189, 732);
            this.gridControl.TabIndex = 17;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sequence,
            this.WSCode,
            this.WName,
            this.OPCode,
            this.WSName,
            this.OpGroup,
            this.CirculationWorkOrderType,
            this.MaterialRequisitionLocationDays,
            this.IsPrintPoint,
            this.IsProcessonvergencePoint,
            this.IsOperationPoint,
            this.gridColumn1,
            this.Coefficient});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // Sequence
            // 
            this.Sequence.AppearanceCell.Options.UseTextOptions = true;
            this.Sequence.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Sequence.AppearanceHeader.Options.UseTextOptions = true;
            this.Sequence.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Sequence.Caption = "Sequence";
            this.Sequence.FieldName = "StandardOrderOperation.Sequence";
            this.Sequence.Name = "Sequence";
            this.Sequence.Visible = true;
            this.Sequence.VisibleIndex = 0;
            this.Sequence.Width = 80;
            // 
            // WSCode
            // 
            this.WSCode.Caption = "WSCode";
            this.WSCode.FieldName = "StandardOrderWorkShop.WSCode";
            this.WSCode.Name = "WSCode";
            this.WSCode.Visible = true;
            this.WSCode.VisibleIndex = 1;
            // 
            // WName
            // 
            this.WName.Caption = "WName";
            this.WName.FieldName = "WorkShopSettingMultilingual.Name";
            this.WName.Name = "WName";
            this.WName.Visible = true;
            this.WName.VisibleIndex = 2;
            this.WName.Width = 130;
            // 
            // OPCode
            // 
            this.OPCode.Caption = "OPCode";
            this.OPCode.FieldName = "StandardOrderOperation.OPCode";
            this.OPCode.Name = "OPCode";
            this.OPCode.Visible = true;
            this.OPCode.VisibleIndex = 3;
            this.OPCode.Width = 100;
            // 
            // WSName
            // 
            this.WSName.Caption = "WSName";
            this.WSName.FieldName = "SettingMultilingual.Name";
            this.WSName.Name = "WSName";
            this.WSName.Visible = true;
            this.WSName.VisibleIndex = 4;
            this.WSName.Width = 180;
            // 
            // OpGroup
            // 
            this.OpGroup.Caption = "OpGroup";
            this.OpGroup.FieldName = "StandardOrderOperation.OpGroup";
            this.OpGroup.Name = "OpGroup";
            // 
            // CirculationWorkOrderType
            // 
            this.CirculationWorkOrderType.Caption = "CirculationWorkOrderType";
            this.CirculationWorkOrderType.FieldName = "StandardOrderOperation.CirculationWorkOrderType";
            this.CirculationWorkOrderType.Name = "CirculationWorkOrderType";
            this.CirculationWorkOrderType.Visible = true;
            this.CirculationWorkOrderType.VisibleIndex = 5;
            this.CirculationWorkOrderType.Width = 140;
            // 
            // MaterialRequisitionLocationDays
            // 
            this.MaterialRequisitionLocationDays.Caption = "MaterialRequisitionLocationDays";
            this.MaterialRequisitionLocationDays.FieldName = "StandardOrderOperation.MaterialRequisitionLocationDays";
            this.MaterialRequisitionLocationDays.Name = "MaterialRequisitionLocationDays";
            this.MaterialRequisitionLocationDays.Visible = true;
            this.MaterialRequisitionLocationDays.VisibleIndex = 6;
            this.MaterialRequisitionLocationDays.Width = 100;
            // 
            // IsPrintPoint
            // 
            this.IsPrintPoint.Caption = "IsPrintPoint";
            this.IsPrintPoint.FieldName = "StandardOrderOperation.IsPrintPoint";
            this.IsPrintPoint.Name = "IsPrintPoint";
            this.IsPrintPoint.Visible = true;
            this.IsPrintPoint.VisibleIndex = 7;
            this.IsPrintPoint.Width = 100;
            // 
            // IsProcessonvergencePoint
            // 
            this.IsProcessonvergencePoint.Caption = "IsProcessonvergencePoint";
            this.IsProcessonvergencePoint.FieldName = "StandardOrderOperation.IsProcessonvergencePoint";
            this.IsProcessonvergencePoint.Name = "IsProcessonvergencePoint";
            this.IsProcessonvergencePoint.Visible = true;
            this.IsProcessonvergencePoint.VisibleIndex = 8;
            this.IsProcessonvergencePoint.Width = 100;
            // 
            // IsOperationPoint
            // 
            this.IsOperationPoint.Caption = "IsOperationPoint";
            this.IsOperationPoint.FieldName = "StandardOrderOperation.IsOperationPoint";
            this.IsOperationPoint.Name = "IsOperationPoint";
            this.IsOperationPoint.Visible = true;
            this.IsOperationPoint.VisibleIndex = 9;
            this.IsOperationPoint.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "CirculationTime";
            this.gridColumn1.FieldName = "StandardOrderOperation.CirculationTime";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnReload,
            this.btnLayout,
            this.btnLayoutRestore,
            this.barSubItemLayout,
            this.barButtonItemSettingLanguge,
            this.barImport,
            this.barExport,
            this.barImportData,
            this.barExportData});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1189, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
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
            this.btnReload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReload_ItemClick_1);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 7;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // barButtonItemSettingLanguge
            // 
            this.barButtonItemSettingLanguge.Caption = "SettingLanguge";
            this.barButtonItemSettingLanguge.Id = 8;
            this.barButtonItemSettingLanguge.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.actions_options;
            this.barButtonItemSettingLanguge.Name = "barButtonItemSettingLanguge";
            this.barButtonItemSettingLanguge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSettingLanguge_ItemClick);
            // 
            // barImport
            // 
            this.barImport.Caption = "Import";
            this.barImport.Id = 9;
            this.barImport.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.import;
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImport_ItemClick);
            // 
            // barExport
            // 
            this.barExport.Caption = "Export";
            this.barExport.Id = 10;
            this.barExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barExport.ImageOptions.SvgImage")));
            this.barExport.Name = "barExport";
            this.barExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExport_ItemClick);
            // 
            // barImportData
            // 
            this.barImportData.Caption = "ImportData";
            this.barImportData.Id = 11;
            this.barImportData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barImportData.ImageOptions.SvgImage")));
            this.barImportData.Name = "barImportData";
            this.barImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barImportData_ItemClick);
            // 
            // barExportData
            // 
            this.barExportData.Caption = "ExportData";
            this.barExportData.Id = 12;
            this.barExportData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barExportData.ImageOptions.SvgImage")));
            this.barExportData.Name = "barExportData";
            this.barExportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExportData_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemSettingLanguge);
            this.ribbonPageGroup1.ItemLinks.Add(this.barImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barExport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barImportData);
            this.ribbonPageGroup1.ItemLinks.Add(this.barExportData);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // Coefficient
            // 
            this.Coefficient.Caption = "Coefficient";
            this.Coefficient.FieldName = "StandardOrderOperation.Coefficient";
            this.Coefficient.Name = "Coefficient";
            this.Coefficient.Visible = true;
            this.Coefficient.VisibleIndex = 11;
            // 
            // StandardOrderOperationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "StandardOrderOperationView";
            this.Size = new System.Drawing.Size(1189, 763);
            this.Load += new System.EventHandler(this.StandardOrderOperationView_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn OPCode;
        private DevExpress.XtraGrid.Columns.GridColumn WSName;
        private DevExpress.XtraGrid.Columns.GridColumn OpGroup;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnReload;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSettingLanguge;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn Sequence;
        private DevExpress.XtraGrid.Columns.GridColumn CirculationWorkOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn MaterialRequisitionLocationDays;
        private DevExpress.XtraGrid.Columns.GridColumn IsPrintPoint;
        private DevExpress.XtraGrid.Columns.GridColumn IsProcessonvergencePoint;
        private DevExpress.XtraGrid.Columns.GridColumn IsOperationPoint;
        private DevExpress.XtraGrid.Columns.GridColumn WSCode;
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.BarButtonItem barImportData;
        private DevExpress.XtraBars.BarButtonItem barExportData;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn WName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn Coefficient;
    }
}
