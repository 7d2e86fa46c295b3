namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    partial class AddNotStandardMaterialsDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barLayout = new DevExpress.XtraBars.BarButtonItem();
            this.barLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBaseMaterielCode = new DevExpress.XtraEditors.TextEdit();
            this.txtBaseMaterielName = new DevExpress.XtraEditors.TextEdit();
            this.txtBaseMaterielMappingName = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo4 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo5 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo6 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo7 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo8 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo9 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo10 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo11 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo12 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo13 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo14 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfo15 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtUpload = new DevExpress.XtraEditors.SimpleButton();
            this.txtLength = new DevExpress.XtraEditors.SpinEdit();
            this.txtWidth = new DevExpress.XtraEditors.SpinEdit();
            this.txtThk = new DevExpress.XtraEditors.SpinEdit();
            this.txtCnt = new DevExpress.XtraEditors.SpinEdit();
            this.txtType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemMappingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemCnt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemInfo13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielMappingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMappingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnRefresh,
            this.btnSave,
            this.barCancel,
            this.barLayout,
            this.barLayoutRestore});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl1.MaxItemId = 39;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1673, 45);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 12;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 21;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // barCancel
            // 
            this.barCancel.Caption = "Cancel";
            this.barCancel.Id = 33;
            this.barCancel.Name = "barCancel";
            this.barCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCancel_ItemClick);
            // 
            // barLayout
            // 
            this.barLayout.Caption = "Layout";
            this.barLayout.Id = 34;
            this.barLayout.Name = "barLayout";
            this.barLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayout_ItemClick);
            // 
            // barLayoutRestore
            // 
            this.barLayoutRestore.Caption = "LayoutRestore";
            this.barLayoutRestore.Id = 35;
            this.barLayoutRestore.Name = "barLayoutRestore";
            this.barLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayoutRestore_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barLayout);
            this.ribbonPageGroup2.ItemLinks.Add(this.barLayoutRestore);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Controls.Add(this.txtBaseMaterielCode);
            this.layoutControl1.Controls.Add(this.txtBaseMaterielName);
            this.layoutControl1.Controls.Add(this.txtBaseMaterielMappingName);
            this.layoutControl1.Controls.Add(this.txtInfo1);
            this.layoutControl1.Controls.Add(this.txtInfo2);
            this.layoutControl1.Controls.Add(this.txtInfo3);
            this.layoutControl1.Controls.Add(this.txtInfo4);
            this.layoutControl1.Controls.Add(this.txtInfo5);
            this.layoutControl1.Controls.Add(this.txtInfo6);
            this.layoutControl1.Controls.Add(this.txtInfo7);
            this.layoutControl1.Controls.Add(this.txtInfo8);
            this.layoutControl1.Controls.Add(this.txtInfo9);
            this.layoutControl1.Controls.Add(this.txtInfo10);
            this.layoutControl1.Controls.Add(this.txtInfo11);
            this.layoutControl1.Controls.Add(this.txtInfo12);
            this.layoutControl1.Controls.Add(this.txtInfo13);
            this.layoutControl1.Controls.Add(this.txtInfo14);
            this.layoutControl1.Controls.Add(this.txtInfo15);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.txtUpload);
            this.layoutControl1.Controls.Add(this.txtLength);
            this.layoutControl1.Controls.Add(this.txtWidth);
            this.layoutControl1.Controls.Add(this.txtThk);
            this.layoutControl1.Controls.Add(this.txtCnt);
            this.layoutControl1.Controls.Add(this.txtType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(879, 403, 975, 600);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1673, 942);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(811, 500);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 430);
            this.panel1.TabIndex = 37;
            // 
            // gridControl
            // 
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
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "", "FirstPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl2_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(11, 44);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(780, 886);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn17,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn15});
            this.gridView.DetailHeight = 550;
            this.gridView.FixedLineWidth = 3;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Code";
            this.gridColumn8.FieldName = "Code";
            this.gridColumn8.MinWidth = 29;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 187;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Name";
            this.gridColumn9.FieldName = "Name";
            this.gridColumn9.MinWidth = 29;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 197;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "MappingName";
            this.gridColumn10.FieldName = "MappingName";
            this.gridColumn10.MinWidth = 29;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 107;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "ItemTypeDesc";
            this.gridColumn17.FieldName = "ItemTypeDesc";
            this.gridColumn17.MinWidth = 30;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 3;
            this.gridColumn17.Width = 111;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Length";
            this.gridColumn11.FieldName = "Length";
            this.gridColumn11.MinWidth = 29;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            this.gridColumn11.Width = 107;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Width";
            this.gridColumn12.FieldName = "Width";
            this.gridColumn12.MinWidth = 29;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 5;
            this.gridColumn12.Width = 137;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Thk";
            this.gridColumn13.FieldName = "Thk";
            this.gridColumn13.MinWidth = 29;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Specifications";
            this.gridColumn15.FieldName = "Specifications";
            this.gridColumn15.MinWidth = 29;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn15.Width = 200;
            // 
            // txtBaseMaterielCode
            // 
            this.txtBaseMaterielCode.Location = new System.Drawing.Point(811, 70);
            this.txtBaseMaterielCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBaseMaterielCode.MenuManager = this.ribbonControl1;
            this.txtBaseMaterielCode.Name = "txtBaseMaterielCode";
            this.txtBaseMaterielCode.Properties.ReadOnly = true;
            this.txtBaseMaterielCode.Size = new System.Drawing.Size(209, 30);
            this.txtBaseMaterielCode.StyleController = this.layoutControl1;
            this.txtBaseMaterielCode.TabIndex = 10;
            // 
            // txtBaseMaterielName
            // 
            this.txtBaseMaterielName.Location = new System.Drawing.Point(1026, 70);
            this.txtBaseMaterielName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBaseMaterielName.MenuManager = this.ribbonControl1;
            this.txtBaseMaterielName.Name = "txtBaseMaterielName";
            this.txtBaseMaterielName.Properties.ReadOnly = true;
            this.txtBaseMaterielName.Size = new System.Drawing.Size(208, 30);
            this.txtBaseMaterielName.StyleController = this.layoutControl1;
            this.txtBaseMaterielName.TabIndex = 11;
            // 
            // txtBaseMaterielMappingName
            // 
            this.txtBaseMaterielMappingName.Location = new System.Drawing.Point(1240, 70);
            this.txtBaseMaterielMappingName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBaseMaterielMappingName.MenuManager = this.ribbonControl1;
            this.txtBaseMaterielMappingName.Name = "txtBaseMaterielMappingName";
            this.txtBaseMaterielMappingName.Properties.ReadOnly = true;
            this.txtBaseMaterielMappingName.Size = new System.Drawing.Size(209, 30);
            this.txtBaseMaterielMappingName.StyleController = this.layoutControl1;
            this.txtBaseMaterielMappingName.TabIndex = 12;
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(1455, 132);
            this.txtInfo1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo1.MenuManager = this.ribbonControl1;
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new System.Drawing.Size(207, 30);
            this.txtInfo1.StyleController = this.layoutControl1;
            this.txtInfo1.TabIndex = 18;
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new System.Drawing.Point(811, 194);
            this.txtInfo2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo2.MenuManager = this.ribbonControl1;
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new System.Drawing.Size(209, 30);
            this.txtInfo2.StyleController = this.layoutControl1;
            this.txtInfo2.TabIndex = 19;
            // 
            // txtInfo3
            // 
            this.txtInfo3.Location = new System.Drawing.Point(1026, 194);
            this.txtInfo3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo3.MenuManager = this.ribbonControl1;
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Size = new System.Drawing.Size(208, 30);
            this.txtInfo3.StyleController = this.layoutControl1;
            this.txtInfo3.TabIndex = 20;
            // 
            // txtInfo4
            // 
            this.txtInfo4.Location = new System.Drawing.Point(1240, 194);
            this.txtInfo4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo4.MenuManager = this.ribbonControl1;
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Size = new System.Drawing.Size(209, 30);
            this.txtInfo4.StyleController = this.layoutControl1;
            this.txtInfo4.TabIndex = 21;
            // 
            // txtInfo5
            // 
            this.txtInfo5.Location = new System.Drawing.Point(1455, 194);
            this.txtInfo5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo5.MenuManager = this.ribbonControl1;
            this.txtInfo5.Name = "txtInfo5";
            this.txtInfo5.Size = new System.Drawing.Size(207, 30);
            this.txtInfo5.StyleController = this.layoutControl1;
            this.txtInfo5.TabIndex = 22;
            // 
            // txtInfo6
            // 
            this.txtInfo6.Location = new System.Drawing.Point(811, 256);
            this.txtInfo6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo6.MenuManager = this.ribbonControl1;
            this.txtInfo6.Name = "txtInfo6";
            this.txtInfo6.Size = new System.Drawing.Size(209, 30);
            this.txtInfo6.StyleController = this.layoutControl1;
            this.txtInfo6.TabIndex = 23;
            // 
            // txtInfo7
            // 
            this.txtInfo7.Location = new System.Drawing.Point(1026, 256);
            this.txtInfo7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo7.MenuManager = this.ribbonControl1;
            this.txtInfo7.Name = "txtInfo7";
            this.txtInfo7.Size = new System.Drawing.Size(208, 30);
            this.txtInfo7.StyleController = this.layoutControl1;
            this.txtInfo7.TabIndex = 24;
            // 
            // txtInfo8
            // 
            this.txtInfo8.Location = new System.Drawing.Point(1240, 256);
            this.txtInfo8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo8.MenuManager = this.ribbonControl1;
            this.txtInfo8.Name = "txtInfo8";
            this.txtInfo8.Size = new System.Drawing.Size(209, 30);
            this.txtInfo8.StyleController = this.layoutControl1;
            this.txtInfo8.TabIndex = 25;
            // 
            // txtInfo9
            // 
            this.txtInfo9.Location = new System.Drawing.Point(1455, 256);
            this.txtInfo9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo9.MenuManager = this.ribbonControl1;
            this.txtInfo9.Name = "txtInfo9";
            this.txtInfo9.Size = new System.Drawing.Size(207, 30);
            this.txtInfo9.StyleController = this.layoutControl1;
            this.txtInfo9.TabIndex = 26;
            // 
            // txtInfo10
            // 
            this.txtInfo10.Location = new System.Drawing.Point(811, 318);
            this.txtInfo10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo10.MenuManager = this.ribbonControl1;
            this.txtInfo10.Name = "txtInfo10";
            this.txtInfo10.Size = new System.Drawing.Size(209, 30);
            this.txtInfo10.StyleController = this.layoutControl1;
            this.txtInfo10.TabIndex = 27;
            // 
            // txtInfo11
            // 
            this.txtInfo11.Location = new System.Drawing.Point(1026, 318);
            this.txtInfo11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo11.MenuManager = this.ribbonControl1;
            this.txtInfo11.Name = "txtInfo11";
            this.txtInfo11.Size = new System.Drawing.Size(208, 30);
            this.txtInfo11.StyleController = this.layoutControl1;
            this.txtInfo11.TabIndex = 28;
            // 
            // txtInfo12
            // 
            this.txtInfo12.Location = new System.Drawing.Point(1240, 318);
            this.txtInfo12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo12.MenuManager = this.ribbonControl1;
            this.txtInfo12.Name = "txtInfo12";
            this.txtInfo12.Size = new System.Drawing.Size(209, 30);
            this.txtInfo12.StyleController = this.layoutControl1;
            this.txtInfo12.TabIndex = 29;
            // 
            // txtInfo13
            // 
            this.txtInfo13.Location = new System.Drawing.Point(1455, 318);
            this.txtInfo13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo13.MenuManager = this.ribbonControl1;
            this.txtInfo13.Name = "txtInfo13";
            this.txtInfo13.Size = new System.Drawing.Size(207, 30);
            this.txtInfo13.StyleController = this.layoutControl1;
            this.txtInfo13.TabIndex = 30;
            // 
            // txtInfo14
            // 
            this.txtInfo14.Location = new System.Drawing.Point(811, 380);
            this.txtInfo14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo14.MenuManager = this.ribbonControl1;
            this.txtInfo14.Name = "txtInfo14";
            this.txtInfo14.Size = new System.Drawing.Size(209, 30);
            this.txtInfo14.StyleController = this.layoutControl1;
            this.txtInfo14.TabIndex = 31;
            // 
            // txtInfo15
            // 
            this.txtInfo15.Location = new System.Drawing.Point(1026, 380);
            this.txtInfo15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInfo15.MenuManager = this.ribbonControl1;
            this.txtInfo15.Name = "txtInfo15";
            this.txtInfo15.Size = new System.Drawing.Size(208, 30);
            this.txtInfo15.StyleController = this.layoutControl1;
            this.txtInfo15.TabIndex = 32;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(811, 462);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textEdit1.MenuManager = this.ribbonControl1;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(698, 30);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 34;
            // 
            // txtUpload
            // 
            this.txtUpload.Location = new System.Drawing.Point(1515, 462);
            this.txtUpload.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUpload.Name = "txtUpload";
            this.txtUpload.Size = new System.Drawing.Size(147, 32);
            this.txtUpload.StyleController = this.layoutControl1;
            this.txtUpload.TabIndex = 35;
            this.txtUpload.Text = "Upload";
            this.txtUpload.Click += new System.EventHandler(this.txtUpload_Click);
            // 
            // txtLength
            // 
            this.txtLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLength.Location = new System.Drawing.Point(811, 132);
            this.txtLength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLength.MenuManager = this.ribbonControl1;
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLength.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtLength.Size = new System.Drawing.Size(209, 30);
            this.txtLength.StyleController = this.layoutControl1;
            this.txtLength.TabIndex = 14;
            // 
            // txtWidth
            // 
            this.txtWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWidth.Location = new System.Drawing.Point(1026, 132);
            this.txtWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtWidth.MenuManager = this.ribbonControl1;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWidth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtWidth.Size = new System.Drawing.Size(208, 30);
            this.txtWidth.StyleController = this.layoutControl1;
            this.txtWidth.TabIndex = 15;
            // 
            // txtThk
            // 
            this.txtThk.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtThk.Location = new System.Drawing.Point(1240, 132);
            this.txtThk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtThk.MenuManager = this.ribbonControl1;
            this.txtThk.Name = "txtThk";
            this.txtThk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtThk.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtThk.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtThk.Size = new System.Drawing.Size(209, 30);
            this.txtThk.StyleController = this.layoutControl1;
            this.txtThk.TabIndex = 16;
            // 
            // txtCnt
            // 
            this.txtCnt.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCnt.Location = new System.Drawing.Point(1455, 70);
            this.txtCnt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCnt.MenuManager = this.ribbonControl1;
            this.txtCnt.Name = "txtCnt";
            this.txtCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCnt.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtCnt.Properties.MaxValue = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.txtCnt.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCnt.Size = new System.Drawing.Size(207, 30);
            this.txtCnt.StyleController = this.layoutControl1;
            this.txtCnt.TabIndex = 17;
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(1240, 380);
            this.txtType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtType.MenuManager = this.ribbonControl1;
            this.txtType.Name = "txtType";
            this.txtType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtType.Properties.PopupSizeable = true;
            this.txtType.Size = new System.Drawing.Size(209, 30);
            this.txtType.StyleController = this.layoutControl1;
            this.txtType.TabIndex = 33;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.Root.Size = new System.Drawing.Size(1673, 942);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 938);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(786, 892);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemCode,
            this.ItemName,
            this.ItemMappingName,
            this.ItemWidth,
            this.ItemLength,
            this.ItemInfo2,
            this.ItemInfo3,
            this.ItemInfo4,
            this.ItemInfo6,
            this.ItemInfo7,
            this.ItemInfo10,
            this.ItemThk,
            this.ItemInfo8,
            this.ItemInfo11,
            this.ItemInfo12,
            this.ItemInfo14,
            this.ItemInfo15,
            this.ItemType,
            this.ItemCnt,
            this.ItemInfo1,
            this.ItemInfo5,
            this.ItemInfo9,
            this.ItemInfo13,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(800, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(871, 418);
            // 
            // ItemCode
            // 
            this.ItemCode.Control = this.txtBaseMaterielCode;
            this.ItemCode.Location = new System.Drawing.Point(0, 0);
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Size = new System.Drawing.Size(215, 62);
            this.ItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCode.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemName
            // 
            this.ItemName.Control = this.txtBaseMaterielName;
            this.ItemName.Location = new System.Drawing.Point(215, 0);
            this.ItemName.Name = "ItemName";
            this.ItemName.Size = new System.Drawing.Size(214, 62);
            this.ItemName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemName.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemMappingName
            // 
            this.ItemMappingName.Control = this.txtBaseMaterielMappingName;
            this.ItemMappingName.Location = new System.Drawing.Point(429, 0);
            this.ItemMappingName.Name = "ItemMappingName";
            this.ItemMappingName.Size = new System.Drawing.Size(215, 62);
            this.ItemMappingName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemMappingName.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemWidth
            // 
            this.ItemWidth.Control = this.txtWidth;
            this.ItemWidth.Location = new System.Drawing.Point(215, 62);
            this.ItemWidth.Name = "ItemWidth";
            this.ItemWidth.Size = new System.Drawing.Size(214, 62);
            this.ItemWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemWidth.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemLength
            // 
            this.ItemLength.Control = this.txtLength;
            this.ItemLength.Location = new System.Drawing.Point(0, 62);
            this.ItemLength.Name = "ItemLength";
            this.ItemLength.Size = new System.Drawing.Size(215, 62);
            this.ItemLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemLength.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo2
            // 
            this.ItemInfo2.Control = this.txtInfo2;
            this.ItemInfo2.Location = new System.Drawing.Point(0, 124);
            this.ItemInfo2.Name = "ItemInfo2";
            this.ItemInfo2.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo2.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo2.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo3
            // 
            this.ItemInfo3.Control = this.txtInfo3;
            this.ItemInfo3.Location = new System.Drawing.Point(215, 124);
            this.ItemInfo3.Name = "ItemInfo3";
            this.ItemInfo3.Size = new System.Drawing.Size(214, 62);
            this.ItemInfo3.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo3.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo4
            // 
            this.ItemInfo4.Control = this.txtInfo4;
            this.ItemInfo4.Location = new System.Drawing.Point(429, 124);
            this.ItemInfo4.Name = "ItemInfo4";
            this.ItemInfo4.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo4.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo4.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo6
            // 
            this.ItemInfo6.Control = this.txtInfo6;
            this.ItemInfo6.Location = new System.Drawing.Point(0, 186);
            this.ItemInfo6.Name = "ItemInfo6";
            this.ItemInfo6.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo6.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo6.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo7
            // 
            this.ItemInfo7.Control = this.txtInfo7;
            this.ItemInfo7.Location = new System.Drawing.Point(215, 186);
            this.ItemInfo7.Name = "ItemInfo7";
            this.ItemInfo7.Size = new System.Drawing.Size(214, 62);
            this.ItemInfo7.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo7.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo10
            // 
            this.ItemInfo10.Control = this.txtInfo10;
            this.ItemInfo10.Location = new System.Drawing.Point(0, 248);
            this.ItemInfo10.Name = "ItemInfo10";
            this.ItemInfo10.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo10.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo10.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemThk
            // 
            this.ItemThk.Control = this.txtThk;
            this.ItemThk.Location = new System.Drawing.Point(429, 62);
            this.ItemThk.Name = "ItemThk";
            this.ItemThk.Size = new System.Drawing.Size(215, 62);
            this.ItemThk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemThk.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo8
            // 
            this.ItemInfo8.Control = this.txtInfo8;
            this.ItemInfo8.Location = new System.Drawing.Point(429, 186);
            this.ItemInfo8.Name = "ItemInfo8";
            this.ItemInfo8.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo8.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo8.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo11
            // 
            this.ItemInfo11.Control = this.txtInfo11;
            this.ItemInfo11.Location = new System.Drawing.Point(215, 248);
            this.ItemInfo11.Name = "ItemInfo11";
            this.ItemInfo11.Size = new System.Drawing.Size(214, 62);
            this.ItemInfo11.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo11.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo12
            // 
            this.ItemInfo12.Control = this.txtInfo12;
            this.ItemInfo12.Location = new System.Drawing.Point(429, 248);
            this.ItemInfo12.Name = "ItemInfo12";
            this.ItemInfo12.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo12.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo12.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo14
            // 
            this.ItemInfo14.Control = this.txtInfo14;
            this.ItemInfo14.Location = new System.Drawing.Point(0, 310);
            this.ItemInfo14.Name = "ItemInfo14";
            this.ItemInfo14.Size = new System.Drawing.Size(215, 62);
            this.ItemInfo14.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo14.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo15
            // 
            this.ItemInfo15.Control = this.txtInfo15;
            this.ItemInfo15.Location = new System.Drawing.Point(215, 310);
            this.ItemInfo15.Name = "ItemInfo15";
            this.ItemInfo15.Size = new System.Drawing.Size(214, 62);
            this.ItemInfo15.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo15.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemType
            // 
            this.ItemType.Control = this.txtType;
            this.ItemType.Location = new System.Drawing.Point(429, 310);
            this.ItemType.Name = "ItemType";
            this.ItemType.Size = new System.Drawing.Size(215, 62);
            this.ItemType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemType.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemCnt
            // 
            this.ItemCnt.Control = this.txtCnt;
            this.ItemCnt.Location = new System.Drawing.Point(644, 0);
            this.ItemCnt.Name = "ItemCnt";
            this.ItemCnt.Size = new System.Drawing.Size(213, 62);
            this.ItemCnt.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemCnt.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo1
            // 
            this.ItemInfo1.Control = this.txtInfo1;
            this.ItemInfo1.Location = new System.Drawing.Point(644, 62);
            this.ItemInfo1.Name = "ItemInfo1";
            this.ItemInfo1.Size = new System.Drawing.Size(213, 62);
            this.ItemInfo1.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo1.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo5
            // 
            this.ItemInfo5.Control = this.txtInfo5;
            this.ItemInfo5.Location = new System.Drawing.Point(644, 124);
            this.ItemInfo5.Name = "ItemInfo5";
            this.ItemInfo5.Size = new System.Drawing.Size(213, 62);
            this.ItemInfo5.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo5.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo9
            // 
            this.ItemInfo9.Control = this.txtInfo9;
            this.ItemInfo9.Location = new System.Drawing.Point(644, 186);
            this.ItemInfo9.Name = "ItemInfo9";
            this.ItemInfo9.Size = new System.Drawing.Size(213, 62);
            this.ItemInfo9.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo9.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemInfo13
            // 
            this.ItemInfo13.Control = this.txtInfo13;
            this.ItemInfo13.Location = new System.Drawing.Point(644, 248);
            this.ItemInfo13.Name = "ItemInfo13";
            this.ItemInfo13.Size = new System.Drawing.Size(213, 62);
            this.ItemInfo13.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemInfo13.TextSize = new System.Drawing.Size(149, 22);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(644, 310);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(213, 62);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10});
            this.layoutControlGroup3.Location = new System.Drawing.Point(800, 418);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup3.Size = new System.Drawing.Size(871, 520);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(704, 38);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtUpload;
            this.layoutControlItem8.Location = new System.Drawing.Point(704, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(153, 38);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.panel1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(857, 436);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // AddNotStandardMaterialsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1673, 987);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AddNotStandardMaterialsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NotStandardMaterialsDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NotStandardMaterialsDialog_FormClosed);
            this.Load += new System.EventHandler(this.NotStandardMaterialsDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseMaterielMappingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemMappingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemInfo13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraBars.BarButtonItem barCancel;
        private DevExpress.XtraBars.BarButtonItem barLayout;
        private DevExpress.XtraBars.BarButtonItem barLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.TextEdit txtBaseMaterielCode;
        private DevExpress.XtraEditors.TextEdit txtBaseMaterielName;
        private DevExpress.XtraEditors.TextEdit txtBaseMaterielMappingName;
        private DevExpress.XtraEditors.TextEdit txtInfo1;
        private DevExpress.XtraEditors.TextEdit txtInfo2;
        private DevExpress.XtraEditors.TextEdit txtInfo3;
        private DevExpress.XtraEditors.TextEdit txtInfo4;
        private DevExpress.XtraEditors.TextEdit txtInfo5;
        private DevExpress.XtraEditors.TextEdit txtInfo6;
        private DevExpress.XtraEditors.TextEdit txtInfo7;
        private DevExpress.XtraEditors.TextEdit txtInfo8;
        private DevExpress.XtraEditors.TextEdit txtInfo9;
        private DevExpress.XtraEditors.TextEdit txtInfo10;
        private DevExpress.XtraEditors.TextEdit txtInfo11;
        private DevExpress.XtraEditors.TextEdit txtInfo12;
        private DevExpress.XtraEditors.TextEdit txtInfo13;
        private DevExpress.XtraEditors.TextEdit txtInfo14;
        private DevExpress.XtraEditors.TextEdit txtInfo15;
        private DevExpress.XtraLayout.LayoutControlItem ItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemName;
        private DevExpress.XtraLayout.LayoutControlItem ItemMappingName;
        private DevExpress.XtraLayout.LayoutControlItem ItemLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo4;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo5;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo3;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo2;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo1;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo6;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo7;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo8;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo9;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo10;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo11;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo12;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo13;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo14;
        private DevExpress.XtraLayout.LayoutControlItem ItemInfo15;
        private DevExpress.XtraLayout.LayoutControlItem ItemType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton txtUpload;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SpinEdit txtLength;
        private DevExpress.XtraEditors.SpinEdit txtWidth;
        private DevExpress.XtraEditors.SpinEdit txtThk;
        private DevExpress.XtraEditors.SpinEdit txtCnt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit txtType;
    }
}
