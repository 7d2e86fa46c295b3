namespace Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans
{
    partial class CreateTrayDeliveryPlanDialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ConsigneeAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConsigneeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConsigneeTelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DriverNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DriverTelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsManualCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LicensePlateNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogisticsInfoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShippingDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.CarTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.PlatformLocationTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLogisticsInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsigneeTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLicensePlateNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDriverName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPlatformLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsigneeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConsigneeAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCarType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShippingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDriverTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsManual = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeTelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverTelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsManualCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicensePlateNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogisticsInfoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatformLocationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLicensePlateNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlatformLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShippingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels.TrayDeliveryPlanViewModel);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl);
            this.dataLayoutControl1.Controls.Add(this.ConsigneeAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ConsigneeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ConsigneeTelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DriverNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DriverTelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsManualCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.LicensePlateNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LogisticsInfoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ShippingDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.btnCancel);
            this.dataLayoutControl1.Controls.Add(this.Save);
            this.dataLayoutControl1.Controls.Add(this.CarTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PlatformLocationTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1185, 402, 975, 600);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1996, 986);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gridControl.Location = new System.Drawing.Point(802, 22);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 5);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1172, 906);
            this.gridControl.TabIndex = 26;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView.DetailHeight = 641;
            this.gridView.FixedLineWidth = 3;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "StoreCode";
            this.gridColumn1.FieldName = "StoreCode";
            this.gridColumn1.MinWidth = 30;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 107;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "TrayCode";
            this.gridColumn2.FieldName = "TrayCode";
            this.gridColumn2.MinWidth = 30;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 107;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "TrayInfoCode";
            this.gridColumn3.FieldName = "TrayInfoCode";
            this.gridColumn3.MinWidth = 30;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 107;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CatalogPackageCode";
            this.gridColumn4.FieldName = "CatalogPackageCode";
            this.gridColumn4.MinWidth = 30;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 107;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "OrderId";
            this.gridColumn5.FieldName = "OrderId";
            this.gridColumn5.MinWidth = 30;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 107;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "ProductName";
            this.gridColumn7.FieldName = "ProductName";
            this.gridColumn7.MinWidth = 30;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 107;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "TrayPlanPackCnt";
            this.gridColumn9.FieldName = "TrayPlanPackCnt";
            this.gridColumn9.MinWidth = 30;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Width = 107;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "OutBoundPackCnt";
            this.gridColumn10.FieldName = "OutBoundPackCnt";
            this.gridColumn10.MinWidth = 30;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 107;
            // 
            // ConsigneeAddressTextEdit
            // 
            this.ConsigneeAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ConsigneeAddress", true));
            this.ConsigneeAddressTextEdit.Location = new System.Drawing.Point(174, 124);
            this.ConsigneeAddressTextEdit.Name = "ConsigneeAddressTextEdit";
            this.ConsigneeAddressTextEdit.Size = new System.Drawing.Size(624, 30);
            this.ConsigneeAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.ConsigneeAddressTextEdit.TabIndex = 8;
            // 
            // ConsigneeNameTextEdit
            // 
            this.ConsigneeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ConsigneeName", true));
            this.ConsigneeNameTextEdit.Location = new System.Drawing.Point(174, 56);
            this.ConsigneeNameTextEdit.Name = "ConsigneeNameTextEdit";
            this.ConsigneeNameTextEdit.Size = new System.Drawing.Size(624, 30);
            this.ConsigneeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ConsigneeNameTextEdit.TabIndex = 9;
            // 
            // ConsigneeTelTextEdit
            // 
            this.ConsigneeTelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ConsigneeTel", true));
            this.ConsigneeTelTextEdit.Location = new System.Drawing.Point(174, 90);
            this.ConsigneeTelTextEdit.Name = "ConsigneeTelTextEdit";
            this.ConsigneeTelTextEdit.Size = new System.Drawing.Size(624, 30);
            this.ConsigneeTelTextEdit.StyleController = this.dataLayoutControl1;
            this.ConsigneeTelTextEdit.TabIndex = 10;
            // 
            // DriverNameTextEdit
            // 
            this.DriverNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DriverName", true));
            this.DriverNameTextEdit.Location = new System.Drawing.Point(174, 226);
            this.DriverNameTextEdit.Name = "DriverNameTextEdit";
            this.DriverNameTextEdit.Size = new System.Drawing.Size(624, 30);
            this.DriverNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DriverNameTextEdit.TabIndex = 11;
            // 
            // DriverTelTextEdit
            // 
            this.DriverTelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DriverTel", true));
            this.DriverTelTextEdit.Location = new System.Drawing.Point(174, 260);
            this.DriverTelTextEdit.Name = "DriverTelTextEdit";
            this.DriverTelTextEdit.Size = new System.Drawing.Size(624, 30);
            this.DriverTelTextEdit.StyleController = this.dataLayoutControl1;
            this.DriverTelTextEdit.TabIndex = 12;
            // 
            // IsManualCheckEdit
            // 
            this.IsManualCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsManual", true));
            this.IsManualCheckEdit.Location = new System.Drawing.Point(574, 328);
            this.IsManualCheckEdit.Name = "IsManualCheckEdit";
            this.IsManualCheckEdit.Properties.Caption = "";
            this.IsManualCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsManualCheckEdit.Size = new System.Drawing.Size(224, 27);
            this.IsManualCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsManualCheckEdit.TabIndex = 16;
            // 
            // LicensePlateNoTextEdit
            // 
            this.LicensePlateNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LicensePlateNo", true));
            this.LicensePlateNoTextEdit.Location = new System.Drawing.Point(174, 158);
            this.LicensePlateNoTextEdit.Name = "LicensePlateNoTextEdit";
            this.LicensePlateNoTextEdit.Size = new System.Drawing.Size(624, 30);
            this.LicensePlateNoTextEdit.StyleController = this.dataLayoutControl1;
            this.LicensePlateNoTextEdit.TabIndex = 17;
            // 
            // LogisticsInfoTextEdit
            // 
            this.LogisticsInfoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LogisticsInfo", true));
            this.LogisticsInfoTextEdit.Location = new System.Drawing.Point(174, 22);
            this.LogisticsInfoTextEdit.Name = "LogisticsInfoTextEdit";
            this.LogisticsInfoTextEdit.Size = new System.Drawing.Size(624, 30);
            this.LogisticsInfoTextEdit.StyleController = this.dataLayoutControl1;
            this.LogisticsInfoTextEdit.TabIndex = 20;
            // 
            // ShippingDateDateEdit
            // 
            this.ShippingDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ShippingDate", true));
            this.ShippingDateDateEdit.EditValue = null;
            this.ShippingDateDateEdit.Location = new System.Drawing.Point(174, 328);
            this.ShippingDateDateEdit.Name = "ShippingDateDateEdit";
            this.ShippingDateDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ShippingDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ShippingDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ShippingDateDateEdit.Size = new System.Drawing.Size(234, 30);
            this.ShippingDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ShippingDateDateEdit.TabIndex = 25;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(174, 362);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(624, 566);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 24;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1794, 932);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 32);
            this.btnCancel.StyleController = this.dataLayoutControl1;
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(1610, 932);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(180, 32);
            this.Save.StyleController = this.dataLayoutControl1;
            this.Save.TabIndex = 28;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // CarTypeTextEdit
            // 
            this.CarTypeTextEdit.Location = new System.Drawing.Point(174, 192);
            this.CarTypeTextEdit.Name = "CarTypeTextEdit";
            this.CarTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CarTypeTextEdit.Properties.NullText = "";
            this.CarTypeTextEdit.Size = new System.Drawing.Size(624, 30);
            this.CarTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.CarTypeTextEdit.TabIndex = 7;
            // 
            // PlatformLocationTextEdit
            // 
            this.PlatformLocationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PlatformLocation", true));
            this.PlatformLocationTextEdit.Location = new System.Drawing.Point(174, 294);
            this.PlatformLocationTextEdit.Name = "PlatformLocationTextEdit";
            this.PlatformLocationTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PlatformLocationTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PlatformLocationTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PlatformLocationTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PlatformLocationTextEdit.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.PlatformLocationTextEdit.Properties.PopupSizeable = true;
            this.PlatformLocationTextEdit.Size = new System.Drawing.Size(624, 30);
            this.PlatformLocationTextEdit.StyleController = this.dataLayoutControl1;
            this.PlatformLocationTextEdit.TabIndex = 23;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1996, 986);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForRemark,
            this.ItemForLogisticsInfo,
            this.ItemForConsigneeTel,
            this.ItemForLicensePlateNo,
            this.ItemForDriverName,
            this.ItemForPlatformLocation,
            this.layoutControlItem1,
            this.ItemForConsigneeName,
            this.ItemForConsigneeAddress,
            this.ItemForCarType,
            this.ItemForShippingDate,
            this.ItemForDriverTel,
            this.ItemForIsManual,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1956, 946);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 340);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(780, 570);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForLogisticsInfo
            // 
            this.ItemForLogisticsInfo.Control = this.LogisticsInfoTextEdit;
            this.ItemForLogisticsInfo.Location = new System.Drawing.Point(0, 0);
            this.ItemForLogisticsInfo.Name = "ItemForLogisticsInfo";
            this.ItemForLogisticsInfo.Size = new System.Drawing.Size(780, 34);
            this.ItemForLogisticsInfo.Text = "Logistics Info";
            this.ItemForLogisticsInfo.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForConsigneeTel
            // 
            this.ItemForConsigneeTel.Control = this.ConsigneeTelTextEdit;
            this.ItemForConsigneeTel.Location = new System.Drawing.Point(0, 68);
            this.ItemForConsigneeTel.Name = "ItemForConsigneeTel";
            this.ItemForConsigneeTel.Size = new System.Drawing.Size(780, 34);
            this.ItemForConsigneeTel.Text = "Consignee Tel";
            this.ItemForConsigneeTel.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForLicensePlateNo
            // 
            this.ItemForLicensePlateNo.Control = this.LicensePlateNoTextEdit;
            this.ItemForLicensePlateNo.Location = new System.Drawing.Point(0, 136);
            this.ItemForLicensePlateNo.Name = "ItemForLicensePlateNo";
            this.ItemForLicensePlateNo.Size = new System.Drawing.Size(780, 34);
            this.ItemForLicensePlateNo.Text = "License Plate No";
            this.ItemForLicensePlateNo.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForDriverName
            // 
            this.ItemForDriverName.Control = this.DriverNameTextEdit;
            this.ItemForDriverName.Location = new System.Drawing.Point(0, 204);
            this.ItemForDriverName.Name = "ItemForDriverName";
            this.ItemForDriverName.Size = new System.Drawing.Size(780, 34);
            this.ItemForDriverName.Text = "Driver Name";
            this.ItemForDriverName.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForPlatformLocation
            // 
            this.ItemForPlatformLocation.Control = this.PlatformLocationTextEdit;
            this.ItemForPlatformLocation.Location = new System.Drawing.Point(0, 272);
            this.ItemForPlatformLocation.Name = "ItemForPlatformLocation";
            this.ItemForPlatformLocation.Size = new System.Drawing.Size(780, 34);
            this.ItemForPlatformLocation.Text = "Platform Location";
            this.ItemForPlatformLocation.TextSize = new System.Drawing.Size(149, 22);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(780, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1176, 910);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForConsigneeName
            // 
            this.ItemForConsigneeName.Control = this.ConsigneeNameTextEdit;
            this.ItemForConsigneeName.Location = new System.Drawing.Point(0, 34);
            this.ItemForConsigneeName.Name = "ItemForConsigneeName";
            this.ItemForConsigneeName.Size = new System.Drawing.Size(780, 34);
            this.ItemForConsigneeName.Text = "Consignee Name";
            this.ItemForConsigneeName.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForConsigneeAddress
            // 
            this.ItemForConsigneeAddress.Control = this.ConsigneeAddressTextEdit;
            this.ItemForConsigneeAddress.Location = new System.Drawing.Point(0, 102);
            this.ItemForConsigneeAddress.Name = "ItemForConsigneeAddress";
            this.ItemForConsigneeAddress.Size = new System.Drawing.Size(780, 34);
            this.ItemForConsigneeAddress.Text = "Consignee Address";
            this.ItemForConsigneeAddress.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForCarType
            // 
            this.ItemForCarType.Control = this.CarTypeTextEdit;
            this.ItemForCarType.Location = new System.Drawing.Point(0, 170);
            this.ItemForCarType.Name = "ItemForCarType";
            this.ItemForCarType.Size = new System.Drawing.Size(780, 34);
            this.ItemForCarType.Text = "Car Type";
            this.ItemForCarType.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForShippingDate
            // 
            this.ItemForShippingDate.Control = this.ShippingDateDateEdit;
            this.ItemForShippingDate.Location = new System.Drawing.Point(0, 306);
            this.ItemForShippingDate.Name = "ItemForShippingDate";
            this.ItemForShippingDate.Size = new System.Drawing.Size(390, 34);
            this.ItemForShippingDate.Text = "Shipping Date";
            this.ItemForShippingDate.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForDriverTel
            // 
            this.ItemForDriverTel.Control = this.DriverTelTextEdit;
            this.ItemForDriverTel.Location = new System.Drawing.Point(0, 238);
            this.ItemForDriverTel.Name = "ItemForDriverTel";
            this.ItemForDriverTel.Size = new System.Drawing.Size(780, 34);
            this.ItemForDriverTel.Text = "Driver Tel";
            this.ItemForDriverTel.TextSize = new System.Drawing.Size(149, 22);
            // 
            // ItemForIsManual
            // 
            this.ItemForIsManual.Control = this.IsManualCheckEdit;
            this.ItemForIsManual.Location = new System.Drawing.Point(400, 306);
            this.ItemForIsManual.Name = "ItemForIsManual";
            this.ItemForIsManual.Size = new System.Drawing.Size(380, 34);
            this.ItemForIsManual.Text = "Is Manual";
            this.ItemForIsManual.TextSize = new System.Drawing.Size(149, 22);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCancel;
            this.layoutControlItem2.Location = new System.Drawing.Point(1772, 910);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(184, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 910);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1588, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Save;
            this.layoutControlItem3.Location = new System.Drawing.Point(1588, 910);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(184, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(390, 306);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 34);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CreateTrayDeliveryPlanDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1996, 986);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CreateTrayDeliveryPlanDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CreateTrayDeliveryPlanDialog";
            this.Load += new System.EventHandler(this.CreateTrayDeliveryPlanDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeTelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriverTelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsManualCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LicensePlateNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogisticsInfoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlatformLocationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLogisticsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLicensePlateNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPlatformLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConsigneeAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShippingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriverTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsManual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit ConsigneeAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsigneeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ConsigneeTelTextEdit;
        private DevExpress.XtraEditors.TextEdit DriverNameTextEdit;
        private DevExpress.XtraEditors.TextEdit DriverTelTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsManualCheckEdit;
        private DevExpress.XtraEditors.TextEdit LicensePlateNoTextEdit;
        private DevExpress.XtraEditors.TextEdit LogisticsInfoTextEdit;
        private DevExpress.XtraEditors.DateEdit ShippingDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsManual;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLogisticsInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneeTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConsigneeAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLicensePlateNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCarType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDriverName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDriverTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPlatformLocation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShippingDate;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MemoEdit RemarkTextEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit CarTypeTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit PlatformLocationTextEdit;
    }
}
