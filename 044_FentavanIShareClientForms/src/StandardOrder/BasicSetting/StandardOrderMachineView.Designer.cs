namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    partial class StandardOrderMachineView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StandardOrderMachineView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sequence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MachineType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remark = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm14), true, true, typeof(System.Windows.Forms.UserControl));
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
            this.gridControl.Size = new System.Drawing.Size(1119, 630);
            this.gridControl.TabIndex = 17;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DataSourceChanged += new System.EventHandler(this.gridControl_DataSourceChanged);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sequence,
            this.OPCode,
            this.OPName,
            this.MDCode,
            this.MDName,
            this.MachineType,
            this.Remark});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView_CellMerge);
            // 
            // Sequence
            // 
            this.Sequence.Caption = "Sequence";
            this.Sequence.FieldName = "StandardOrderMachine.Sequence";
            this.Sequence.Name = "Sequence";
            this.Sequence.Visible = true;
            this.Sequence.VisibleIndex = 0;
            this.Sequence.Width = 100;
            // 
            // OPCode
            // 
            this.OPCode.Caption = "OPCode";
            this.OPCode.FieldName = "StandardOrderOperation.OPCode";
            this.OPCode.Name = "OPCode";
            this.OPCode.Visible = true;
            this.OPCode.VisibleIndex = 1;
            this.OPCode.Width = 120;
            // 
            // OPName
            // 
            this.OPName.Caption = "OPName";
            this.OPName.FieldName = "OpterationSettingMultilingual.Name";
            this.OPName.Name = "OPName";
            this.OPName.Visible = true;
            this.OPName.VisibleIndex = 2;
            this.OPName.Width = 160;
            // 
            // MDCode
            // 
            this.MDCode.Caption = "MDCode";
            this.MDCode.FieldName = "StandardOrderMachine.MDCode";
            this.MDCode.Name = "MDCode";
            this.MDCode.Visible = true;
            this.MDCode.VisibleIndex = 3;
            this.MDCode.Width = 120;
            // 
            // MDName
            // 
            this.MDName.Caption = "MDName";
            this.MDName.FieldName = "SettingMultilingual.Name";
            this.MDName.Name = "MDName";
            this.MDName.Visible = true;
            this.MDName.VisibleIndex = 4;
            this.MDName.Width = 160;
            // 
            // MachineType
            // 
            this.MachineType.Caption = "MachineType";
            this.MachineType.FieldName = "StandardOrderMachine.MachineType";
            this.MachineType.Name = "MachineType";
            this.MachineType.Visible = true;
            this.MachineType.VisibleIndex = 5;
            this.MachineType.Width = 200;
            // 
            // Remark
            // 
            this.Remark.Caption = "Remark";
            this.Remark.FieldName = "StandardOrderMachine.Remark";
            this.Remark.Name = "Remark";
            this.Remark.Visible = true;
            this.Remark.VisibleIndex = 6;
            this.Remark.Width = 200;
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
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOffice;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1119, 31);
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
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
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
            this.barImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barImport.ImageOptions.SvgImage")));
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
            this.ribbonPageGroup3});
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
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // StandardOrderMachineView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "StandardOrderMachineView";
            this.Size = new System.Drawing.Size(1119, 661);
            this.Load += new System.EventHandler(this.StandardOrderMachineView_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn MDCode;
        private DevExpress.XtraGrid.Columns.GridColumn MDName;
        private DevExpress.XtraGrid.Columns.GridColumn OPCode;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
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
        private DevExpress.XtraBars.BarButtonItem barImport;
        private DevExpress.XtraBars.BarButtonItem barExport;
        private DevExpress.XtraBars.BarButtonItem barImportData;
        private DevExpress.XtraBars.BarButtonItem barExportData;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn OPName;
        private DevExpress.XtraGrid.Columns.GridColumn Sequence;
        private DevExpress.XtraGrid.Columns.GridColumn MachineType;
        private DevExpress.XtraGrid.Columns.GridColumn Remark;
    }
}
