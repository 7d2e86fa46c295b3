namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    partial class PackageOutView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackageOutView));
            this.OrderCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PackageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSalesOrder = new DevExpress.XtraEditors.TextEdit();
            this.txtShippingDate = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.txtOutBoundStatus = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtOrderNum = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barDeliveryShow = new DevExpress.XtraBars.BarButtonItem();
            this.barConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.barTrayOutBound = new DevExpress.XtraBars.BarButtonItem();
            this.btnReset = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.btnLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.OrderToutalPackageCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtOrderToutalPackageCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.warehousedPackageCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtwarehousedPackageCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.packageTotalCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtpackageTotalCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.packageOutCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtpackageOutCnt = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.OrderCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutBoundStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderToutalPackageCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderToutalPackageCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousedPackageCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwarehousedPackageCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageTotalCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageTotalCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageOutCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageOutCnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // OrderCheckedComboBoxEdit
            // 
            this.OrderCheckedComboBoxEdit.EditValue = "";
            this.OrderCheckedComboBoxEdit.Location = new System.Drawing.Point(3, 4);
            this.OrderCheckedComboBoxEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.OrderCheckedComboBoxEdit.Name = "OrderCheckedComboBoxEdit";
            this.OrderCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("销售单号", "销售单号"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("生产单号", "生产单号"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("包装号", "包装号")});
            this.OrderCheckedComboBoxEdit.Size = new System.Drawing.Size(153, 30);
            this.OrderCheckedComboBoxEdit.StyleController = this.layoutControl2;
            this.OrderCheckedComboBoxEdit.TabIndex = 25;
            this.OrderCheckedComboBoxEdit.EditValueChanged += new System.EventHandler(this.OrderCheckedComboBoxEdit_EditValueChanged);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl2);
            this.layoutControl2.Controls.Add(this.gridControl3);
            this.layoutControl2.Controls.Add(this.txtSalesOrder);
            this.layoutControl2.Controls.Add(this.txtShippingDate);
            this.layoutControl2.Controls.Add(this.txtCustomer);
            this.layoutControl2.Controls.Add(this.txtOutBoundStatus);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.btnSearch);
            this.layoutControl2.Controls.Add(this.txtOrderNum);
            this.layoutControl2.Controls.Add(this.OrderCheckedComboBoxEdit);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 45);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1190, 448, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1691, 1107);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl2
            // 
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.gridControl2.Location = new System.Drawing.Point(788, 478);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(897, 622);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderId,
            this.PackageCode,
            this.gridColumn7,
            this.gridColumn10,
            this.gridColumn12});
            this.gridView2.DetailHeight = 550;
            this.gridView2.FixedLineWidth = 3;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // OrderId
            // 
            this.OrderId.FieldName = "OrderId";
            this.OrderId.MinWidth = 29;
            this.OrderId.Name = "OrderId";
            this.OrderId.Visible = true;
            this.OrderId.VisibleIndex = 0;
            this.OrderId.Width = 107;
            // 
            // PackageCode
            // 
            this.PackageCode.FieldName = "PackageCode";
            this.PackageCode.MinWidth = 29;
            this.PackageCode.Name = "PackageCode";
            this.PackageCode.Visible = true;
            this.PackageCode.VisibleIndex = 1;
            this.PackageCode.Width = 107;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "OutOperator";
            this.gridColumn7.MinWidth = 29;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 107;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "StoreHouseCode";
            this.gridColumn10.FieldName = "StoreHouseCode";
            this.gridColumn10.MinWidth = 29;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 107;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "OutBoundDateTime";
            this.gridColumn12.FieldName = "OutBoundDateTime";
            this.gridColumn12.MinWidth = 29;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            this.gridColumn12.Width = 107;
            // 
            // gridControl3
            // 
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.gridControl3.Location = new System.Drawing.Point(6, 478);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(772, 622);
            this.gridControl3.TabIndex = 0;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn13});
            this.gridView3.DetailHeight = 550;
            this.gridView3.FixedLineWidth = 3;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "[IsScanOutBound] = 1";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gridView3.FormatRules.Add(gridFormatRule1);
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView3_CustomColumnDisplayText);
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "OrderId";
            this.gridColumn4.MinWidth = 29;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 107;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "PackageCode";
            this.gridColumn5.MinWidth = 29;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 107;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "StoreHouseCode";
            this.gridColumn6.MinWidth = 29;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 107;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "InOperator";
            this.gridColumn8.MinWidth = 29;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 107;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "IsScanOutBound";
            this.gridColumn9.MinWidth = 29;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 107;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "InBoundDateTime";
            this.gridColumn11.FieldName = "InBoundDateTime";
            this.gridColumn11.MinWidth = 29;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 107;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "ExceptionStatus";
            this.gridColumn13.FieldName = "ExceptionStatus";
            this.gridColumn13.MinWidth = 30;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 107;
            // 
            // txtSalesOrder
            // 
            this.txtSalesOrder.Location = new System.Drawing.Point(1399, 137);
            this.txtSalesOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSalesOrder.Name = "txtSalesOrder";
            this.txtSalesOrder.Properties.ReadOnly = true;
            this.txtSalesOrder.Size = new System.Drawing.Size(280, 30);
            this.txtSalesOrder.StyleController = this.layoutControl2;
            this.txtSalesOrder.TabIndex = 10;
            // 
            // txtShippingDate
            // 
            this.txtShippingDate.Location = new System.Drawing.Point(1399, 171);
            this.txtShippingDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtShippingDate.Name = "txtShippingDate";
            this.txtShippingDate.Properties.ReadOnly = true;
            this.txtShippingDate.Size = new System.Drawing.Size(280, 30);
            this.txtShippingDate.StyleController = this.layoutControl2;
            this.txtShippingDate.TabIndex = 13;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(1399, 205);
            this.txtCustomer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(280, 30);
            this.txtCustomer.StyleController = this.layoutControl2;
            this.txtCustomer.TabIndex = 12;
            // 
            // txtOutBoundStatus
            // 
            this.txtOutBoundStatus.Location = new System.Drawing.Point(1399, 239);
            this.txtOutBoundStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOutBoundStatus.Name = "txtOutBoundStatus";
            this.txtOutBoundStatus.Properties.ReadOnly = true;
            this.txtOutBoundStatus.Size = new System.Drawing.Size(280, 30);
            this.txtOutBoundStatus.StyleController = this.layoutControl2;
            this.txtOutBoundStatus.TabIndex = 9;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.gridControl1.Location = new System.Drawing.Point(3, 128);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1226, 311);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn14});
            this.gridView1.DetailHeight = 550;
            this.gridView1.FixedLineWidth = 3;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "OrderId";
            this.gridColumn1.MinWidth = 29;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 107;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "OutBoundPackageCnt";
            this.gridColumn2.MinWidth = 29;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 107;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "OutwarehouseStatus";
            this.gridColumn3.MinWidth = 29;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 107;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.key2;
            this.btnSearch.Location = new System.Drawing.Point(483, 4);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(92, 32);
            this.btnSearch.StyleController = this.layoutControl2;
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtOrderNum
            // 
            this.txtOrderNum.Location = new System.Drawing.Point(160, 4);
            this.txtOrderNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderNum.Name = "txtOrderNum";
            this.txtOrderNum.Size = new System.Drawing.Size(319, 30);
            this.txtOrderNum.StyleController = this.layoutControl2;
            this.txtOrderNum.TabIndex = 5;
            this.txtOrderNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrderNum_KeyPress);
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(1542, 4);
            this.checkEdit1.MenuManager = this.ribbonControl1;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(146, 28);
            this.checkEdit1.StyleController = this.layoutControl2;
            this.checkEdit1.TabIndex = 26;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.barDeliveryShow,
            this.barConfirm,
            this.barTrayOutBound,
            this.btnReset,
            this.barButtonGroup1,
            this.btnLayout,
            this.btnLayoutRestore});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ribbonControl1.MaxItemId = 45;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1691, 45);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barDeliveryShow
            // 
            this.barDeliveryShow.Caption = "DeliveryShow";
            this.barDeliveryShow.Id = 33;
            this.barDeliveryShow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barDeliveryShow.ImageOptions.Image")));
            this.barDeliveryShow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barDeliveryShow.ImageOptions.LargeImage")));
            this.barDeliveryShow.Name = "barDeliveryShow";
            this.barDeliveryShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryShow_ItemClick);
            // 
            // barConfirm
            // 
            this.barConfirm.Caption = "Confirm";
            this.barConfirm.Id = 34;
            this.barConfirm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barConfirm.ImageOptions.Image")));
            this.barConfirm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barConfirm.ImageOptions.LargeImage")));
            this.barConfirm.Name = "barConfirm";
            this.barConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barConfirm_ItemClick);
            // 
            // barTrayOutBound
            // 
            this.barTrayOutBound.Caption = "TrayOutBound";
            this.barTrayOutBound.Id = 35;
            this.barTrayOutBound.Name = "barTrayOutBound";
            this.barTrayOutBound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTrayOutBound_ItemClick);
            // 
            // btnReset
            // 
            this.btnReset.Caption = "Reset";
            this.btnReset.Id = 36;
            this.btnReset.Name = "btnReset";
            this.btnReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReset_ItemClick);
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 40;
            this.barButtonGroup1.ItemLinks.Add(this.btnLayout);
            this.barButtonGroup1.ItemLinks.Add(this.btnLayoutRestore);
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 41;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 42;
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.barDeliveryShow);
            this.ribbonPageGroup1.ItemLinks.Add(this.barConfirm);
            this.ribbonPageGroup1.ItemLinks.Add(this.barTrayOutBound);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReset);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem7,
            this.layoutControlGroup2,
            this.emptySpaceItem12,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlItem1,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlItem11});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1691, 1107);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.OrderCheckedComboBoxEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(157, 36);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtOrderNum;
            this.layoutControlItem2.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(323, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSearch;
            this.layoutControlItem3.Location = new System.Drawing.Point(480, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(96, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(576, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(963, 36);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OrderToutalPackageCnt,
            this.txtOrderToutalPackageCnt});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 36);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(184, 88);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // OrderToutalPackageCnt
            // 
            this.OrderToutalPackageCnt.AllowHotTrack = false;
            this.OrderToutalPackageCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderToutalPackageCnt.AppearanceItemCaption.Options.UseFont = true;
            this.OrderToutalPackageCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.OrderToutalPackageCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderToutalPackageCnt.Location = new System.Drawing.Point(0, 0);
            this.OrderToutalPackageCnt.Name = "OrderToutalPackageCnt";
            this.OrderToutalPackageCnt.Size = new System.Drawing.Size(160, 32);
            this.OrderToutalPackageCnt.Text = " ";
            this.OrderToutalPackageCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.OrderToutalPackageCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // txtOrderToutalPackageCnt
            // 
            this.txtOrderToutalPackageCnt.AllowHotTrack = false;
            this.txtOrderToutalPackageCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderToutalPackageCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtOrderToutalPackageCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtOrderToutalPackageCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOrderToutalPackageCnt.Location = new System.Drawing.Point(0, 32);
            this.txtOrderToutalPackageCnt.Name = "txtOrderToutalPackageCnt";
            this.txtOrderToutalPackageCnt.Size = new System.Drawing.Size(160, 32);
            this.txtOrderToutalPackageCnt.Text = " ";
            this.txtOrderToutalPackageCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.txtOrderToutalPackageCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(734, 36);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(955, 88);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.warehousedPackageCnt,
            this.txtwarehousedPackageCnt});
            this.layoutControlGroup3.Location = new System.Drawing.Point(184, 36);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(180, 88);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // warehousedPackageCnt
            // 
            this.warehousedPackageCnt.AllowHotTrack = false;
            this.warehousedPackageCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warehousedPackageCnt.AppearanceItemCaption.Options.UseFont = true;
            this.warehousedPackageCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.warehousedPackageCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehousedPackageCnt.Location = new System.Drawing.Point(0, 0);
            this.warehousedPackageCnt.Name = "warehousedPackageCnt";
            this.warehousedPackageCnt.Size = new System.Drawing.Size(156, 32);
            this.warehousedPackageCnt.Text = " ";
            this.warehousedPackageCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.warehousedPackageCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // txtwarehousedPackageCnt
            // 
            this.txtwarehousedPackageCnt.AllowHotTrack = false;
            this.txtwarehousedPackageCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtwarehousedPackageCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtwarehousedPackageCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtwarehousedPackageCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtwarehousedPackageCnt.Location = new System.Drawing.Point(0, 32);
            this.txtwarehousedPackageCnt.Name = "txtwarehousedPackageCnt";
            this.txtwarehousedPackageCnt.Size = new System.Drawing.Size(156, 32);
            this.txtwarehousedPackageCnt.Text = " ";
            this.txtwarehousedPackageCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.txtwarehousedPackageCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.packageTotalCnt,
            this.txtpackageTotalCnt});
            this.layoutControlGroup4.Location = new System.Drawing.Point(364, 36);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(184, 88);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // packageTotalCnt
            // 
            this.packageTotalCnt.AllowHotTrack = false;
            this.packageTotalCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.packageTotalCnt.AppearanceItemCaption.Options.UseFont = true;
            this.packageTotalCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.packageTotalCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.packageTotalCnt.Location = new System.Drawing.Point(0, 0);
            this.packageTotalCnt.Name = "packageTotalCnt";
            this.packageTotalCnt.Size = new System.Drawing.Size(160, 32);
            this.packageTotalCnt.Text = " ";
            this.packageTotalCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.packageTotalCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // txtpackageTotalCnt
            // 
            this.txtpackageTotalCnt.AllowHotTrack = false;
            this.txtpackageTotalCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpackageTotalCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtpackageTotalCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtpackageTotalCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtpackageTotalCnt.Location = new System.Drawing.Point(0, 32);
            this.txtpackageTotalCnt.Name = "txtpackageTotalCnt";
            this.txtpackageTotalCnt.Size = new System.Drawing.Size(160, 32);
            this.txtpackageTotalCnt.Text = " ";
            this.txtpackageTotalCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.txtpackageTotalCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.packageOutCnt,
            this.txtpackageOutCnt});
            this.layoutControlGroup5.Location = new System.Drawing.Point(548, 36);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(186, 88);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // packageOutCnt
            // 
            this.packageOutCnt.AllowHotTrack = false;
            this.packageOutCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.packageOutCnt.AppearanceItemCaption.Options.UseFont = true;
            this.packageOutCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.packageOutCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.packageOutCnt.Location = new System.Drawing.Point(0, 0);
            this.packageOutCnt.Name = "packageOutCnt";
            this.packageOutCnt.Size = new System.Drawing.Size(162, 32);
            this.packageOutCnt.Text = " ";
            this.packageOutCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.packageOutCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // txtpackageOutCnt
            // 
            this.txtpackageOutCnt.AllowHotTrack = false;
            this.txtpackageOutCnt.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpackageOutCnt.AppearanceItemCaption.Options.UseFont = true;
            this.txtpackageOutCnt.AppearanceItemCaption.Options.UseTextOptions = true;
            this.txtpackageOutCnt.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtpackageOutCnt.Location = new System.Drawing.Point(0, 32);
            this.txtpackageOutCnt.Name = "txtpackageOutCnt";
            this.txtpackageOutCnt.Size = new System.Drawing.Size(162, 32);
            this.txtpackageOutCnt.Text = " ";
            this.txtpackageOutCnt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.txtpackageOutCnt.TextSize = new System.Drawing.Size(6, 28);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1230, 315);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem9,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem5});
            this.layoutControlGroup6.Location = new System.Drawing.Point(1230, 124);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup6.Size = new System.Drawing.Size(459, 315);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(441, 161);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtOutBoundStatus;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(441, 34);
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(152, 22);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSalesOrder;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(441, 34);
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(152, 22);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtShippingDate;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(441, 34);
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(152, 22);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtCustomer;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(441, 34);
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(152, 22);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 439);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(782, 664);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridControl3;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(776, 626);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup8.Location = new System.Drawing.Point(782, 439);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(907, 664);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridControl2;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(901, 626);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkEdit1;
            this.layoutControlItem11.Location = new System.Drawing.Point(1539, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(150, 36);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "ERPStorageStatus";
            this.gridColumn14.FieldName = "ERPStorageStatus";
            this.gridColumn14.MinWidth = 30;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Width = 112;
            // 
            // PackageOutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PackageOutView";
            this.Size = new System.Drawing.Size(1691, 1152);
            this.Load += new System.EventHandler(this.PackageOutView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OrderCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutBoundStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderToutalPackageCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderToutalPackageCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousedPackageCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtwarehousedPackageCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageTotalCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageTotalCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.packageOutCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpackageOutCnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtOrderNum;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtSalesOrder;
        private DevExpress.XtraEditors.TextEdit txtOutBoundStatus;
        private DevExpress.XtraEditors.TextEdit txtShippingDate;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn OrderId;
        private DevExpress.XtraGrid.Columns.GridColumn PackageCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.CheckedComboBoxEdit OrderCheckedComboBoxEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barDeliveryShow;
        private DevExpress.XtraBars.BarButtonItem barConfirm;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.SimpleLabelItem OrderToutalPackageCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtOrderToutalPackageCnt;
        private DevExpress.XtraLayout.SimpleLabelItem warehousedPackageCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtwarehousedPackageCnt;
        private DevExpress.XtraLayout.SimpleLabelItem packageTotalCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtpackageTotalCnt;
        private DevExpress.XtraLayout.SimpleLabelItem packageOutCnt;
        private DevExpress.XtraLayout.SimpleLabelItem txtpackageOutCnt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraBars.BarButtonItem barTrayOutBound;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.BarButtonItem btnReset;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonItem btnLayout;
        private DevExpress.XtraBars.BarButtonItem btnLayoutRestore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    }
}
