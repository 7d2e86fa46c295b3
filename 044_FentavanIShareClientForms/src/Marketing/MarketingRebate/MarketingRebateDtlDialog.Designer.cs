namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    partial class MarketingRebateDtlDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketingRebateDtlDialog));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gc_Qte = new DevExpress.XtraGrid.GridControl();
            this.gv_Qte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSelQte = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayoutQte = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRestoreQte = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutQte = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gc_Ladder = new DevExpress.XtraGrid.GridControl();
            this.gv_Ladder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRebateThreshold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRebateThreshold = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRebateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookupEdtRebateDtlType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRebateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRebateValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbCtrl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.edtRuleName = new DevExpress.XtraEditors.TextEdit();
            this.edtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItem_RuleName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Lader = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Qte = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnDeleteQte = new DevExpress.XtraBars.BarButtonItem();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Qte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Qte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Ladder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Ladder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRebateThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEdtRebateDtlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRebateValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRuleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RuleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Lader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Qte)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 591);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(930, 43);
            this.panel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(741, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(189, 43);
            this.panel5.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(18, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 22);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 22);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.layoutControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(930, 591);
            this.panel2.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel4);
            this.layoutControl1.Controls.Add(this.panel3);
            this.layoutControl1.Controls.Add(this.edtRuleName);
            this.layoutControl1.Controls.Add(this.edtRemark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(930, 591);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gc_Qte);
            this.panel4.Controls.Add(this.ribbonControl1);
            this.panel4.Location = new System.Drawing.Point(12, 407);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(906, 172);
            this.panel4.TabIndex = 11;
            // 
            // gc_Qte
            // 
            this.gc_Qte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Qte.Location = new System.Drawing.Point(0, 31);
            this.gc_Qte.MainView = this.gv_Qte;
            this.gc_Qte.Name = "gc_Qte";
            this.gc_Qte.Size = new System.Drawing.Size(906, 141);
            this.gc_Qte.TabIndex = 16;
            this.gc_Qte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Qte});
            // 
            // gv_Qte
            // 
            this.gv_Qte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTitle});
            this.gv_Qte.DetailHeight = 408;
            this.gv_Qte.GridControl = this.gc_Qte;
            this.gv_Qte.Name = "gv_Qte";
            this.gv_Qte.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "名称";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnSelQte,
            this.barSubItemLayoutQte,
            this.btnLayoutRestoreQte,
            this.btnLayoutQte,
            this.btnDeleteQte});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(906, 31);
            // 
            // btnSelQte
            // 
            this.btnSelQte.Caption = "Add";
            this.btnSelQte.Id = 1;
            this.btnSelQte.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelQte.ImageOptions.SvgImage")));
            this.btnSelQte.Name = "btnSelQte";
            this.btnSelQte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelQte_ItemClick);
            // 
            // barSubItemLayoutQte
            // 
            this.barSubItemLayoutQte.Caption = "Layout";
            this.barSubItemLayoutQte.Id = 6;
            this.barSubItemLayoutQte.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayoutQte.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayoutQte.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestoreQte),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutQte)});
            this.barSubItemLayoutQte.Name = "barSubItemLayoutQte";
            // 
            // btnLayoutRestoreQte
            // 
            this.btnLayoutRestoreQte.Caption = "LayoutRestore";
            this.btnLayoutRestoreQte.Id = 7;
            this.btnLayoutRestoreQte.Name = "btnLayoutRestoreQte";
            this.btnLayoutRestoreQte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestoreQte_ItemClick);
            // 
            // btnLayoutQte
            // 
            this.btnLayoutQte.Caption = "Layout";
            this.btnLayoutQte.Id = 8;
            this.btnLayoutQte.Name = "btnLayoutQte";
            this.btnLayoutQte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutQte_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSelQte);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDeleteQte);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayoutQte);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup5";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gc_Ladder);
            this.panel3.Controls.Add(this.rbCtrl_Main);
            this.panel3.Location = new System.Drawing.Point(12, 163);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(906, 223);
            this.panel3.TabIndex = 10;
            // 
            // gc_Ladder
            // 
            this.gc_Ladder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Ladder.Location = new System.Drawing.Point(0, 31);
            this.gc_Ladder.MainView = this.gv_Ladder;
            this.gc_Ladder.Name = "gc_Ladder";
            this.gc_Ladder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookupEdtRebateDtlType,
            this.edtRebateThreshold,
            this.edtRebateValue});
            this.gc_Ladder.Size = new System.Drawing.Size(906, 192);
            this.gc_Ladder.TabIndex = 16;
            this.gc_Ladder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Ladder});
            // 
            // gv_Ladder
            // 
            this.gv_Ladder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRebateThreshold,
            this.colRebateType,
            this.colRebateValue,
            this.colRemark});
            this.gv_Ladder.DetailHeight = 408;
            this.gv_Ladder.GridControl = this.gc_Ladder;
            this.gv_Ladder.Name = "gv_Ladder";
            this.gv_Ladder.OptionsView.ShowGroupPanel = false;
            this.gv_Ladder.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gv_Ladder_CustomRowCellEdit);
            // 
            // colRebateThreshold
            // 
            this.colRebateThreshold.Caption = "门槛金额";
            this.colRebateThreshold.ColumnEdit = this.edtRebateThreshold;
            this.colRebateThreshold.FieldName = "RebateThreshold";
            this.colRebateThreshold.MinWidth = 23;
            this.colRebateThreshold.Name = "colRebateThreshold";
            this.colRebateThreshold.Visible = true;
            this.colRebateThreshold.VisibleIndex = 0;
            this.colRebateThreshold.Width = 200;
            // 
            // edtRebateThreshold
            // 
            this.edtRebateThreshold.AutoHeight = false;
            this.edtRebateThreshold.EditFormat.FormatString = "{0:0.##}";
            this.edtRebateThreshold.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtRebateThreshold.Name = "edtRebateThreshold";
            // 
            // colRebateType
            // 
            this.colRebateType.Caption = "类型";
            this.colRebateType.ColumnEdit = this.lookupEdtRebateDtlType;
            this.colRebateType.FieldName = "RebateType";
            this.colRebateType.Name = "colRebateType";
            this.colRebateType.Visible = true;
            this.colRebateType.VisibleIndex = 1;
            this.colRebateType.Width = 200;
            // 
            // lookupEdtRebateDtlType
            // 
            this.lookupEdtRebateDtlType.AutoHeight = false;
            this.lookupEdtRebateDtlType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEdtRebateDtlType.Name = "lookupEdtRebateDtlType";
            // 
            // colRebateValue
            // 
            this.colRebateValue.Caption = "返利值(固定金额/比例)";
            this.colRebateValue.ColumnEdit = this.edtRebateValue;
            this.colRebateValue.FieldName = "RebateValue";
            this.colRebateValue.Name = "colRebateValue";
            this.colRebateValue.Visible = true;
            this.colRebateValue.VisibleIndex = 2;
            this.colRebateValue.Width = 200;
            // 
            // edtRebateValue
            // 
            this.edtRebateValue.AutoHeight = false;
            this.edtRebateValue.Mask.EditMask = "p";
            this.edtRebateValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRebateValue.Mask.UseMaskAsDisplayFormat = true;
            this.edtRebateValue.Name = "edtRebateValue";
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 281;
            // 
            // rbCtrl_Main
            // 
            this.rbCtrl_Main.ExpandCollapseItem.Id = 0;
            this.rbCtrl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbCtrl_Main.ExpandCollapseItem,
            this.rbCtrl_Main.SearchEditItem,
            this.btnAdd,
            this.btnDelete,
            this.barSubItemLayout,
            this.btnLayoutRestore,
            this.btnLayout});
            this.rbCtrl_Main.Location = new System.Drawing.Point(0, 0);
            this.rbCtrl_Main.MaxItemId = 9;
            this.rbCtrl_Main.Name = "rbCtrl_Main";
            this.rbCtrl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbCtrl_Main.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbCtrl_Main.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbCtrl_Main.Size = new System.Drawing.Size(906, 31);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "Layout";
            this.barSubItemLayout.Id = 6;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_32x32;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 7;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 8;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // edtRuleName
            // 
            this.edtRuleName.Location = new System.Drawing.Point(12, 29);
            this.edtRuleName.Name = "edtRuleName";
            this.edtRuleName.Size = new System.Drawing.Size(906, 20);
            this.edtRuleName.StyleController = this.layoutControl1;
            this.edtRuleName.TabIndex = 4;
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(12, 70);
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Size = new System.Drawing.Size(906, 72);
            this.edtRemark.StyleController = this.layoutControl1;
            this.edtRemark.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItem_RuleName,
            this.lcItem_Remark,
            this.lcItem_Lader,
            this.lcItem_Qte});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(930, 591);
            this.Root.TextVisible = false;
            // 
            // lcItem_RuleName
            // 
            this.lcItem_RuleName.Control = this.edtRuleName;
            this.lcItem_RuleName.Location = new System.Drawing.Point(0, 0);
            this.lcItem_RuleName.Name = "lcItem_RuleName";
            this.lcItem_RuleName.Size = new System.Drawing.Size(910, 41);
            this.lcItem_RuleName.Text = "规则名称";
            this.lcItem_RuleName.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_RuleName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcItem_Remark
            // 
            this.lcItem_Remark.Control = this.edtRemark;
            this.lcItem_Remark.Location = new System.Drawing.Point(0, 41);
            this.lcItem_Remark.Name = "lcItem_Remark";
            this.lcItem_Remark.Size = new System.Drawing.Size(910, 93);
            this.lcItem_Remark.Text = "备注";
            this.lcItem_Remark.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Remark.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcItem_Lader
            // 
            this.lcItem_Lader.Control = this.panel3;
            this.lcItem_Lader.Location = new System.Drawing.Point(0, 134);
            this.lcItem_Lader.Name = "lcItem_Lader";
            this.lcItem_Lader.Size = new System.Drawing.Size(910, 244);
            this.lcItem_Lader.Text = "阶梯价";
            this.lcItem_Lader.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Lader.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lcItem_Qte
            // 
            this.lcItem_Qte.Control = this.panel4;
            this.lcItem_Qte.Location = new System.Drawing.Point(0, 378);
            this.lcItem_Qte.Name = "lcItem_Qte";
            this.lcItem_Qte.Size = new System.Drawing.Size(910, 193);
            this.lcItem_Qte.Text = "物料";
            this.lcItem_Qte.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcItem_Qte.TextSize = new System.Drawing.Size(48, 14);
            // 
            // btnDeleteQte
            // 
            this.btnDeleteQte.Caption = "Delete";
            this.btnDeleteQte.Id = 9;
            this.btnDeleteQte.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteQte.ImageOptions.SvgImage")));
            this.btnDeleteQte.Name = "btnDeleteQte";
            this.btnDeleteQte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteQte_ItemClick);
            // 
            // MarketingRebateDtlDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 634);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "MarketingRebateDtlDialog";
            this.Text = "MarketingRebateDtlDialog";
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Qte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Qte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Ladder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Ladder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRebateThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEdtRebateDtlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRebateValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbCtrl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRuleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_RuleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Lader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Qte)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit edtRuleName;
        private DevExpress.XtraEditors.MemoEdit edtRemark;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_RuleName;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Remark;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Lader;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Qte;
        private DevExpress.XtraGrid.GridControl gc_Qte;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Qte;
        private DevExpress.XtraGrid.GridControl gc_Ladder;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Ladder;
        private DevExpress.XtraGrid.Columns.GridColumn colRebateThreshold;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbCtrl_Main;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarSubItem barSubItemLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSelQte;
        private DevExpress.XtraBars.BarSubItem barSubItemLayoutQte;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestoreQte;
        private DevExpress.XtraBars.BarButtonItem btnLayoutQte;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn colRebateType;
        private DevExpress.XtraGrid.Columns.GridColumn colRebateValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookupEdtRebateDtlType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRebateThreshold;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRebateValue;
        private DevExpress.XtraBars.BarButtonItem btnDeleteQte;
    }
}
