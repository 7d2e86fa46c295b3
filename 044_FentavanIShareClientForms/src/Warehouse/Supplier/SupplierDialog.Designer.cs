using Fentavan.Warehouse.Supplier;

namespace Fentavan.iShare.Client.Forms.Warehouse.Supplier
{
    partial class SupplierDialog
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
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SupplierCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_Supplier = new System.Windows.Forms.BindingSource(this.components);
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LegalRepresentativeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyTelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyFaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContactTelTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.InvoiceTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.InvoiceTaxRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSupplierCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLegalRepresentative = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompanyFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContactTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCompanyTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvoiceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInvoiceTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegalRepresentativeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyFaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactTelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceTaxRateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLegalRepresentative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContactTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.SupplierCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LegalRepresentativeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CompanyTelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CompanyFaxTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContactTelTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.InvoiceTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.InvoiceTaxRateTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_Supplier;
            this.dataLayoutControl1.Location = new System.Drawing.Point(14, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 90, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(556, 310);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // SupplierCodeTextEdit
            // 
            this.SupplierCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "SupplierCode", true));
            this.SupplierCodeTextEdit.Location = new System.Drawing.Point(7, 24);
            this.SupplierCodeTextEdit.Name = "SupplierCodeTextEdit";
            this.SupplierCodeTextEdit.Size = new System.Drawing.Size(255, 20);
            this.SupplierCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierCodeTextEdit.TabIndex = 4;
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "SupplierName", true));
            this.SupplierNameTextEdit.Location = new System.Drawing.Point(290, 24);
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Size = new System.Drawing.Size(259, 20);
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierNameTextEdit.TabIndex = 5;
            // 
            // LegalRepresentativeTextEdit
            // 
            this.LegalRepresentativeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "LegalRepresentative", true));
            this.LegalRepresentativeTextEdit.Location = new System.Drawing.Point(7, 65);
            this.LegalRepresentativeTextEdit.Name = "LegalRepresentativeTextEdit";
            this.LegalRepresentativeTextEdit.Size = new System.Drawing.Size(255, 20);
            this.LegalRepresentativeTextEdit.StyleController = this.dataLayoutControl1;
            this.LegalRepresentativeTextEdit.TabIndex = 6;
            // 
            // CompanyTelTextEdit
            // 
            this.CompanyTelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "CompanyTel", true));
            this.CompanyTelTextEdit.Location = new System.Drawing.Point(290, 65);
            this.CompanyTelTextEdit.Name = "CompanyTelTextEdit";
            this.CompanyTelTextEdit.Size = new System.Drawing.Size(259, 20);
            this.CompanyTelTextEdit.StyleController = this.dataLayoutControl1;
            this.CompanyTelTextEdit.TabIndex = 7;
            // 
            // CompanyFaxTextEdit
            // 
            this.CompanyFaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "CompanyFax", true));
            this.CompanyFaxTextEdit.Location = new System.Drawing.Point(7, 106);
            this.CompanyFaxTextEdit.Name = "CompanyFaxTextEdit";
            this.CompanyFaxTextEdit.Size = new System.Drawing.Size(255, 20);
            this.CompanyFaxTextEdit.StyleController = this.dataLayoutControl1;
            this.CompanyFaxTextEdit.TabIndex = 8;
            // 
            // ContactTextEdit
            // 
            this.ContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "Contact", true));
            this.ContactTextEdit.Location = new System.Drawing.Point(290, 106);
            this.ContactTextEdit.Name = "ContactTextEdit";
            this.ContactTextEdit.Size = new System.Drawing.Size(259, 20);
            this.ContactTextEdit.StyleController = this.dataLayoutControl1;
            this.ContactTextEdit.TabIndex = 9;
            // 
            // ContactTelTextEdit
            // 
            this.ContactTelTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "ContactTel", true));
            this.ContactTelTextEdit.Location = new System.Drawing.Point(7, 147);
            this.ContactTelTextEdit.Name = "ContactTelTextEdit";
            this.ContactTelTextEdit.Size = new System.Drawing.Size(255, 20);
            this.ContactTelTextEdit.StyleController = this.dataLayoutControl1;
            this.ContactTelTextEdit.TabIndex = 10;
            // 
            // AddressTextEdit
            // 
            this.AddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "Address", true));
            this.AddressTextEdit.Location = new System.Drawing.Point(290, 147);
            this.AddressTextEdit.Name = "AddressTextEdit";
            this.AddressTextEdit.Size = new System.Drawing.Size(259, 20);
            this.AddressTextEdit.StyleController = this.dataLayoutControl1;
            this.AddressTextEdit.TabIndex = 11;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(7, 188);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(255, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 12;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(124, 262);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(138, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 13;
            // 
            // InvoiceTypeImageComboBoxEdit
            // 
            this.InvoiceTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "InvoiceType", true));
            this.InvoiceTypeImageComboBoxEdit.Location = new System.Drawing.Point(290, 188);
            this.InvoiceTypeImageComboBoxEdit.Name = "InvoiceTypeImageComboBoxEdit";
            this.InvoiceTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.InvoiceTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.InvoiceTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InvoiceTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("不开发票", InvoiceType.不开发票, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("普通发票", InvoiceType.普通发票, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("专用发票", InvoiceType.专用发票, 2)});
            this.InvoiceTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.InvoiceTypeImageComboBoxEdit.Properties.SelectedValueChanged += new System.EventHandler(this.InvoiceTypeImageComboBoxEdit_Properties_SelectedValueChanged);
            this.InvoiceTypeImageComboBoxEdit.Size = new System.Drawing.Size(259, 20);
            this.InvoiceTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.InvoiceTypeImageComboBoxEdit.TabIndex = 14;
            // 
            // InvoiceTaxRateTextEdit
            // 
            this.InvoiceTaxRateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_Supplier, "InvoiceTaxRate", true));
            this.InvoiceTaxRateTextEdit.Location = new System.Drawing.Point(290, 229);
            this.InvoiceTaxRateTextEdit.Name = "InvoiceTaxRateTextEdit";
            this.InvoiceTaxRateTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.InvoiceTaxRateTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.InvoiceTaxRateTextEdit.Properties.Mask.EditMask = "G";
            this.InvoiceTaxRateTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.InvoiceTaxRateTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.InvoiceTaxRateTextEdit.Size = new System.Drawing.Size(259, 20);
            this.InvoiceTaxRateTextEdit.StyleController = this.dataLayoutControl1;
            this.InvoiceTaxRateTextEdit.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(556, 310);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSupplierCode,
            this.ItemForLegalRepresentative,
            this.ItemForCompanyFax,
            this.ItemForContactTel,
            this.ItemForRemark,
            this.ItemForIsEnable,
            this.ItemForSupplierName,
            this.ItemForCompanyTel,
            this.ItemForContact,
            this.ItemForAddress,
            this.ItemForInvoiceType,
            this.ItemForInvoiceTaxRate,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.simpleSeparator1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(546, 300);
            // 
            // ItemForSupplierCode
            // 
            this.ItemForSupplierCode.Control = this.SupplierCodeTextEdit;
            this.ItemForSupplierCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForSupplierCode.Name = "ItemForSupplierCode";
            this.ItemForSupplierCode.Size = new System.Drawing.Size(259, 41);
            this.ItemForSupplierCode.Text = "Supplier Code";
            this.ItemForSupplierCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierCode.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForLegalRepresentative
            // 
            this.ItemForLegalRepresentative.Control = this.LegalRepresentativeTextEdit;
            this.ItemForLegalRepresentative.Location = new System.Drawing.Point(0, 41);
            this.ItemForLegalRepresentative.Name = "ItemForLegalRepresentative";
            this.ItemForLegalRepresentative.Size = new System.Drawing.Size(259, 41);
            this.ItemForLegalRepresentative.Text = "Legal Representative";
            this.ItemForLegalRepresentative.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLegalRepresentative.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForCompanyFax
            // 
            this.ItemForCompanyFax.Control = this.CompanyFaxTextEdit;
            this.ItemForCompanyFax.Location = new System.Drawing.Point(0, 82);
            this.ItemForCompanyFax.Name = "ItemForCompanyFax";
            this.ItemForCompanyFax.Size = new System.Drawing.Size(259, 41);
            this.ItemForCompanyFax.Text = "Company Fax";
            this.ItemForCompanyFax.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCompanyFax.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForContactTel
            // 
            this.ItemForContactTel.Control = this.ContactTelTextEdit;
            this.ItemForContactTel.Location = new System.Drawing.Point(0, 123);
            this.ItemForContactTel.Name = "ItemForContactTel";
            this.ItemForContactTel.Size = new System.Drawing.Size(259, 41);
            this.ItemForContactTel.Text = "Contact Tel";
            this.ItemForContactTel.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForContactTel.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 164);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(259, 41);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 219);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.ItemForIsEnable.Size = new System.Drawing.Size(259, 56);
            this.ItemForIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 36, 0);
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            this.ItemForSupplierName.Location = new System.Drawing.Point(283, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(263, 41);
            this.ItemForSupplierName.Text = "Supplier Name";
            this.ItemForSupplierName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForCompanyTel
            // 
            this.ItemForCompanyTel.Control = this.CompanyTelTextEdit;
            this.ItemForCompanyTel.Location = new System.Drawing.Point(283, 41);
            this.ItemForCompanyTel.Name = "ItemForCompanyTel";
            this.ItemForCompanyTel.Size = new System.Drawing.Size(263, 41);
            this.ItemForCompanyTel.Text = "Company Tel";
            this.ItemForCompanyTel.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCompanyTel.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForContact
            // 
            this.ItemForContact.Control = this.ContactTextEdit;
            this.ItemForContact.Location = new System.Drawing.Point(283, 82);
            this.ItemForContact.Name = "ItemForContact";
            this.ItemForContact.Size = new System.Drawing.Size(263, 41);
            this.ItemForContact.Text = "Contact";
            this.ItemForContact.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForContact.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForAddress
            // 
            this.ItemForAddress.Control = this.AddressTextEdit;
            this.ItemForAddress.Location = new System.Drawing.Point(283, 123);
            this.ItemForAddress.Name = "ItemForAddress";
            this.ItemForAddress.Size = new System.Drawing.Size(263, 41);
            this.ItemForAddress.Text = "Address";
            this.ItemForAddress.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAddress.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForInvoiceType
            // 
            this.ItemForInvoiceType.Control = this.InvoiceTypeImageComboBoxEdit;
            this.ItemForInvoiceType.Location = new System.Drawing.Point(283, 164);
            this.ItemForInvoiceType.Name = "ItemForInvoiceType";
            this.ItemForInvoiceType.Size = new System.Drawing.Size(263, 41);
            this.ItemForInvoiceType.Text = "Invoice Type";
            this.ItemForInvoiceType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInvoiceType.TextSize = new System.Drawing.Size(114, 14);
            // 
            // ItemForInvoiceTaxRate
            // 
            this.ItemForInvoiceTaxRate.Control = this.InvoiceTaxRateTextEdit;
            this.ItemForInvoiceTaxRate.Location = new System.Drawing.Point(283, 205);
            this.ItemForInvoiceTaxRate.Name = "ItemForInvoiceTaxRate";
            this.ItemForInvoiceTaxRate.Size = new System.Drawing.Size(263, 95);
            this.ItemForInvoiceTaxRate.Text = "Invoice Tax Rate";
            this.ItemForInvoiceTaxRate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInvoiceTaxRate.TextSize = new System.Drawing.Size(114, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(259, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(24, 300);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 205);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 4);
            this.emptySpaceItem3.Size = new System.Drawing.Size(259, 14);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 276);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(259, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 275);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(259, 1);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(490, 329);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(382, 329);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // SupplierDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupplierDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SupplierCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegalRepresentativeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyFaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactTelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceTaxRateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLegalRepresentative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContactTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInvoiceTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource bindingSource_Supplier;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit SupplierCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraEditors.TextEdit LegalRepresentativeTextEdit;
        private DevExpress.XtraEditors.TextEdit CompanyTelTextEdit;
        private DevExpress.XtraEditors.TextEdit CompanyFaxTextEdit;
        private DevExpress.XtraEditors.TextEdit ContactTextEdit;
        private DevExpress.XtraEditors.TextEdit ContactTelTextEdit;
        private DevExpress.XtraEditors.TextEdit AddressTextEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit InvoiceTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit InvoiceTaxRateTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLegalRepresentative;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyFax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContactTel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvoiceType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInvoiceTaxRate;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
