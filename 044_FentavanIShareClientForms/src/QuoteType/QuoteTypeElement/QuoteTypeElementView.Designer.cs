namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement
{
    partial class QuoteTypeElementView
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteTypeElementView));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.barLayOut = new DevExpress.XtraBars.BarButtonItem();
            this.barLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gc_Exp = new DevExpress.XtraGrid.GridControl();
            this.gv_Exp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_ExpShowIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpMapExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpIsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddExp = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteExp = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportExp = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportExp = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteAllExp = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditExp = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gc_ExpDtl = new DevExpress.XtraGrid.GridControl();
            this.gv_ExpDtl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_ExpDtlShowIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpDtlFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpDtlCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ExpDtlCalcExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl3 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddExpDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteExpDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportExpDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportExpDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteAllExpDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditExpDtl = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetSpTitle = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Exp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Exp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ExpDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ExpDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1161, 753);
            this.splitContainerControl1.SplitterPosition = 264;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.listBoxControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(264, 753);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "QuoteType";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Appearance.Options.UseTextOptions = true;
            this.listBoxControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.listBoxControl1.DisplayMember = "QuoteTypeName";
            this.listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControl1.ItemHeight = 20;
            this.listBoxControl1.Location = new System.Drawing.Point(2, 23);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(260, 728);
            this.listBoxControl1.TabIndex = 0;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            templatedItemElement1.FieldName = "QuoteTypeCode";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            templatedItemElement1.Text = "QuoteTypeCode";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = "QuoteTypeName";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            templatedItemElement2.Text = "QuoteTypeName";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Elements.Add(templatedItemElement2);
            itemTemplateBase1.Name = "template1";
            tableRowDefinition1.Length.Value = 16D;
            itemTemplateBase1.Rows.Add(tableRowDefinition1);
            this.listBoxControl1.Templates.Add(itemTemplateBase1);
            this.listBoxControl1.SelectedValueChanged += new System.EventHandler(this.listBoxControl1_SelectedValueChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.dataLayoutControl1);
            this.splitContainerControl2.Panel1.Controls.Add(this.ribbonControl2);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(887, 753);
            this.splitContainerControl2.SplitterPosition = 387;
            this.splitContainerControl2.TabIndex = 9;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(490, 722);
            this.dataLayoutControl1.TabIndex = 8;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(486, 718);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.behaviorManager1.SetBehaviors(this.gridView1, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(490, 722);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(490, 722);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.ribbonControl2.SearchEditItem,
            this.btnUpdate,
            this.btnAdd,
            this.btnDelete,
            this.btnImport,
            this.btnExport,
            this.btnLayoutRestore,
            this.btnClear,
            this.barLayOut,
            this.barLayoutRestore});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 14;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(490, 31);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "Update";
            this.btnUpdate.Id = 1;
            this.btnUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdate.ImageOptions.SvgImage")));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add";
            this.btnAdd.Id = 6;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 7;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 8;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExport
            // 
            this.btnExport.Caption = "Export";
            this.btnExport.Id = 9;
            this.btnExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExport.ImageOptions.SvgImage")));
            this.btnExport.Name = "btnExport";
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 10;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            // 
            // btnClear
            // 
            this.btnClear.Caption = "DeleteAll";
            this.btnClear.Id = 11;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeleteAll_ItemClick);
            // 
            // barLayOut
            // 
            this.barLayOut.Caption = "barLayOut";
            this.barLayOut.Id = 12;
            this.barLayOut.Name = "barLayOut";
            this.barLayOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayOut_ItemClick);
            // 
            // barLayoutRestore
            // 
            this.barLayoutRestore.Caption = "barLayoutRestore";
            this.barLayoutRestore.Id = 13;
            this.barLayoutRestore.Name = "barLayoutRestore";
            this.barLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLayoutRestore_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnClear);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnUpdate);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExport);
            this.ribbonPageGroup2.ItemLinks.Add(this.barLayOut);
            this.ribbonPageGroup2.ItemLinks.Add(this.barLayoutRestore);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            // 
            // splitContainerControl3.Panel1
            // 
            this.splitContainerControl3.Panel1.Controls.Add(this.gc_Exp);
            this.splitContainerControl3.Panel1.Controls.Add(this.ribbonControl1);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            // 
            // splitContainerControl3.Panel2
            // 
            this.splitContainerControl3.Panel2.Controls.Add(this.gc_ExpDtl);
            this.splitContainerControl3.Panel2.Controls.Add(this.ribbonControl3);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(387, 753);
            this.splitContainerControl3.SplitterPosition = 264;
            this.splitContainerControl3.TabIndex = 0;
            // 
            // gc_Exp
            // 
            this.gc_Exp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Exp.Location = new System.Drawing.Point(0, 31);
            this.gc_Exp.MainView = this.gv_Exp;
            this.gc_Exp.Name = "gc_Exp";
            this.gc_Exp.Size = new System.Drawing.Size(387, 233);
            this.gc_Exp.TabIndex = 3;
            this.gc_Exp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Exp});
            // 
            // gv_Exp
            // 
            this.gv_Exp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_ExpShowIndex,
            this.gc_ExpTitle,
            this.gc_ExpMapExp,
            this.gc_ExpIsEnable});
            this.gv_Exp.GridControl = this.gc_Exp;
            this.gv_Exp.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gv_Exp.Name = "gv_Exp";
            this.gv_Exp.OptionsBehavior.ReadOnly = true;
            this.gv_Exp.OptionsCustomization.AllowSort = false;
            this.gv_Exp.OptionsView.ColumnAutoWidth = false;
            this.gv_Exp.OptionsView.ShowGroupPanel = false;
            this.gv_Exp.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_Exp_CustomDrawCell);
            this.gv_Exp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Exp_FocusedRowChanged);
            // 
            // gc_ExpShowIndex
            // 
            this.gc_ExpShowIndex.Caption = "序号";
            this.gc_ExpShowIndex.FieldName = "ShowIndex";
            this.gc_ExpShowIndex.Name = "gc_ExpShowIndex";
            this.gc_ExpShowIndex.Visible = true;
            this.gc_ExpShowIndex.VisibleIndex = 0;
            this.gc_ExpShowIndex.Width = 35;
            // 
            // gc_ExpTitle
            // 
            this.gc_ExpTitle.Caption = "规则名称";
            this.gc_ExpTitle.FieldName = "Title";
            this.gc_ExpTitle.Name = "gc_ExpTitle";
            this.gc_ExpTitle.Visible = true;
            this.gc_ExpTitle.VisibleIndex = 1;
            // 
            // gc_ExpMapExp
            // 
            this.gc_ExpMapExp.Caption = "匹配条件";
            this.gc_ExpMapExp.FieldName = "MapExp";
            this.gc_ExpMapExp.Name = "gc_ExpMapExp";
            this.gc_ExpMapExp.Visible = true;
            this.gc_ExpMapExp.VisibleIndex = 2;
            // 
            // gc_ExpIsEnable
            // 
            this.gc_ExpIsEnable.Caption = "状态";
            this.gc_ExpIsEnable.FieldName = "IsEnable";
            this.gc_ExpIsEnable.Name = "gc_ExpIsEnable";
            this.gc_ExpIsEnable.Visible = true;
            this.gc_ExpIsEnable.VisibleIndex = 3;
            this.gc_ExpIsEnable.Width = 90;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnAddExp,
            this.btnDeleteExp,
            this.btnImportExp,
            this.btnExportExp,
            this.btnDeleteAllExp,
            this.btnEditExp});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(387, 31);
            // 
            // btnAddExp
            // 
            this.btnAddExp.Caption = "Add";
            this.btnAddExp.Id = 6;
            this.btnAddExp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddExp.ImageOptions.SvgImage")));
            this.btnAddExp.Name = "btnAddExp";
            this.btnAddExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddExp_ItemClick);
            // 
            // btnDeleteExp
            // 
            this.btnDeleteExp.Caption = "Delete";
            this.btnDeleteExp.Id = 7;
            this.btnDeleteExp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteExp.ImageOptions.SvgImage")));
            this.btnDeleteExp.Name = "btnDeleteExp";
            this.btnDeleteExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteExp_ItemClick);
            // 
            // btnImportExp
            // 
            this.btnImportExp.Caption = "Import";
            this.btnImportExp.Id = 8;
            this.btnImportExp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportExp.ImageOptions.SvgImage")));
            this.btnImportExp.Name = "btnImportExp";
            this.btnImportExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportExp_ItemClick);
            // 
            // btnExportExp
            // 
            this.btnExportExp.Caption = "Export";
            this.btnExportExp.Id = 9;
            this.btnExportExp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportExp.ImageOptions.SvgImage")));
            this.btnExportExp.Name = "btnExportExp";
            this.btnExportExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportExp_ItemClick);
            // 
            // btnDeleteAllExp
            // 
            this.btnDeleteAllExp.Caption = "DeleteAll";
            this.btnDeleteAllExp.Id = 11;
            this.btnDeleteAllExp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteAllExp.ImageOptions.SvgImage")));
            this.btnDeleteAllExp.Name = "btnDeleteAllExp";
            this.btnDeleteAllExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteAllExp_ItemClick);
            // 
            // btnEditExp
            // 
            this.btnEditExp.Caption = "Edit";
            this.btnEditExp.Id = 12;
            this.btnEditExp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditExp.ImageOptions.SvgImage")));
            this.btnEditExp.Name = "btnEditExp";
            this.btnEditExp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditExp_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnAddExp);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnEditExp);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnDeleteExp);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnDeleteAllExp);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnImportExp);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnExportExp);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "ribbonPageGroup2";
            this.ribbonPageGroup6.Visible = false;
            // 
            // gc_ExpDtl
            // 
            this.gc_ExpDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ExpDtl.Location = new System.Drawing.Point(0, 31);
            this.gc_ExpDtl.MainView = this.gv_ExpDtl;
            this.gc_ExpDtl.Name = "gc_ExpDtl";
            this.gc_ExpDtl.Size = new System.Drawing.Size(387, 448);
            this.gc_ExpDtl.TabIndex = 4;
            this.gc_ExpDtl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ExpDtl});
            // 
            // gv_ExpDtl
            // 
            this.gv_ExpDtl.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_ExpDtlShowIndex,
            this.gc_ExpDtlFieldName,
            this.gc_ExpDtlCaption,
            this.gc_ExpDtlCalcExp});
            this.gv_ExpDtl.GridControl = this.gc_ExpDtl;
            this.gv_ExpDtl.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gv_ExpDtl.Name = "gv_ExpDtl";
            this.gv_ExpDtl.OptionsBehavior.ReadOnly = true;
            this.gv_ExpDtl.OptionsCustomization.AllowSort = false;
            this.gv_ExpDtl.OptionsView.ColumnAutoWidth = false;
            this.gv_ExpDtl.OptionsView.ShowGroupPanel = false;
            this.gv_ExpDtl.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_ExpDtl_CustomDrawCell);
            // 
            // gc_ExpDtlShowIndex
            // 
            this.gc_ExpDtlShowIndex.Caption = "序号";
            this.gc_ExpDtlShowIndex.FieldName = "ShowIndex";
            this.gc_ExpDtlShowIndex.Name = "gc_ExpDtlShowIndex";
            this.gc_ExpDtlShowIndex.Visible = true;
            this.gc_ExpDtlShowIndex.VisibleIndex = 0;
            this.gc_ExpDtlShowIndex.Width = 35;
            // 
            // gc_ExpDtlFieldName
            // 
            this.gc_ExpDtlFieldName.Caption = "字段";
            this.gc_ExpDtlFieldName.FieldName = "FieldName";
            this.gc_ExpDtlFieldName.Name = "gc_ExpDtlFieldName";
            this.gc_ExpDtlFieldName.Visible = true;
            this.gc_ExpDtlFieldName.VisibleIndex = 1;
            this.gc_ExpDtlFieldName.Width = 100;
            // 
            // gc_ExpDtlCaption
            // 
            this.gc_ExpDtlCaption.Caption = "标题";
            this.gc_ExpDtlCaption.FieldName = "FieldCaption";
            this.gc_ExpDtlCaption.Name = "gc_ExpDtlCaption";
            this.gc_ExpDtlCaption.Visible = true;
            this.gc_ExpDtlCaption.VisibleIndex = 2;
            // 
            // gc_ExpDtlCalcExp
            // 
            this.gc_ExpDtlCalcExp.Caption = "计算公式";
            this.gc_ExpDtlCalcExp.FieldName = "CalcExp";
            this.gc_ExpDtlCalcExp.Name = "gc_ExpDtlCalcExp";
            this.gc_ExpDtlCalcExp.Visible = true;
            this.gc_ExpDtlCalcExp.VisibleIndex = 3;
            this.gc_ExpDtlCalcExp.Width = 130;
            // 
            // ribbonControl3
            // 
            this.ribbonControl3.ExpandCollapseItem.Id = 0;
            this.ribbonControl3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl3.ExpandCollapseItem,
            this.ribbonControl3.SearchEditItem,
            this.btnAddExpDtl,
            this.btnDeleteExpDtl,
            this.btnImportExpDtl,
            this.btnExportExpDtl,
            this.btnDeleteAllExpDtl,
            this.btnEditExpDtl,
            this.btnSetSpTitle});
            this.ribbonControl3.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl3.MaxItemId = 14;
            this.ribbonControl3.Name = "ribbonControl3";
            this.ribbonControl3.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribbonControl3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl3.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl3.Size = new System.Drawing.Size(387, 31);
            // 
            // btnAddExpDtl
            // 
            this.btnAddExpDtl.Caption = "Add";
            this.btnAddExpDtl.Id = 6;
            this.btnAddExpDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddExpDtl.ImageOptions.SvgImage")));
            this.btnAddExpDtl.Name = "btnAddExpDtl";
            this.btnAddExpDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddExpDtl_ItemClick);
            // 
            // btnDeleteExpDtl
            // 
            this.btnDeleteExpDtl.Caption = "Delete";
            this.btnDeleteExpDtl.Id = 7;
            this.btnDeleteExpDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteExpDtl.ImageOptions.SvgImage")));
            this.btnDeleteExpDtl.Name = "btnDeleteExpDtl";
            this.btnDeleteExpDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteExpDtl_ItemClick);
            // 
            // btnImportExpDtl
            // 
            this.btnImportExpDtl.Caption = "Import";
            this.btnImportExpDtl.Id = 8;
            this.btnImportExpDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImportExpDtl.ImageOptions.SvgImage")));
            this.btnImportExpDtl.Name = "btnImportExpDtl";
            // 
            // btnExportExpDtl
            // 
            this.btnExportExpDtl.Caption = "Export";
            this.btnExportExpDtl.Id = 9;
            this.btnExportExpDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExportExpDtl.ImageOptions.SvgImage")));
            this.btnExportExpDtl.Name = "btnExportExpDtl";
            // 
            // btnDeleteAllExpDtl
            // 
            this.btnDeleteAllExpDtl.Caption = "DeleteAll";
            this.btnDeleteAllExpDtl.Id = 11;
            this.btnDeleteAllExpDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteAllExpDtl.ImageOptions.SvgImage")));
            this.btnDeleteAllExpDtl.Name = "btnDeleteAllExpDtl";
            this.btnDeleteAllExpDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteAllExpDtl_ItemClick);
            // 
            // btnEditExpDtl
            // 
            this.btnEditExpDtl.Caption = "Edit";
            this.btnEditExpDtl.Id = 12;
            this.btnEditExpDtl.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditExpDtl.ImageOptions.SvgImage")));
            this.btnEditExpDtl.Name = "btnEditExpDtl";
            this.btnEditExpDtl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditExpDtl_ItemClick);
            // 
            // btnSetSpTitle
            // 
            this.btnSetSpTitle.Caption = "SetSpTitle";
            this.btnSetSpTitle.Id = 13;
            this.btnSetSpTitle.Name = "btnSetSpTitle";
            this.btnSetSpTitle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetSpTitle_ItemClick);
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "ribbonPage1";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAddExpDtl);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnEditExpDtl);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDeleteExpDtl);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDeleteAllExpDtl);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnSetSpTitle);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnImportExpDtl);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnExportExpDtl);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ribbonPageGroup2";
            this.ribbonPageGroup9.Visible = false;
            // 
            // dragDropEvents1
            // 
            this.dragDropEvents1.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.dragDropEvents1_DragOver);
            this.dragDropEvents1.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEvents1_DragDrop);
            // 
            // QuoteTypeElementView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "QuoteTypeElementView";
            this.Size = new System.Drawing.Size(1161, 753);
            this.Load += new System.EventHandler(this.QuoteTypeElementView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Exp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Exp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ExpDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ExpDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gc_Exp;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Exp;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnAddExp;
        private DevExpress.XtraBars.BarButtonItem btnDeleteExp;
        private DevExpress.XtraBars.BarButtonItem btnImportExp;
        private DevExpress.XtraBars.BarButtonItem btnExportExp;
        private DevExpress.XtraBars.BarButtonItem btnDeleteAllExp;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraGrid.GridControl gc_ExpDtl;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ExpDtl;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl3;
        private DevExpress.XtraBars.BarButtonItem btnAddExpDtl;
        private DevExpress.XtraBars.BarButtonItem btnDeleteExpDtl;
        private DevExpress.XtraBars.BarButtonItem btnImportExpDtl;
        private DevExpress.XtraBars.BarButtonItem btnExportExpDtl;
        private DevExpress.XtraBars.BarButtonItem btnDeleteAllExpDtl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnEditExp;
        private DevExpress.XtraBars.BarButtonItem btnEditExpDtl;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpShowIndex;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpMapExp;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpIsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpDtlShowIndex;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpDtlFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpDtlCalcExp;
        private DevExpress.XtraBars.BarButtonItem barLayOut;
        private DevExpress.XtraBars.BarButtonItem barLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnSetSpTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExpDtlCaption;
    }
}
