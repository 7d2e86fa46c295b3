namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    partial class ProductDialog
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.btnImage = new DevExpress.XtraEditors.SimpleButton();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.txtProductCode = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtProductHeight = new DevExpress.XtraEditors.SpinEdit();
            this.txtProductWidth = new DevExpress.XtraEditors.SpinEdit();
            this.txtProductDepth = new DevExpress.XtraEditors.SpinEdit();
            this.txtSpecialRouting = new DevExpress.XtraEditors.TextEdit();
            this.txtProductStyle = new DevExpress.XtraEditors.TextEdit();
            this.txtProductMaterial = new DevExpress.XtraEditors.TextEdit();
            this.txtDoorMaterial = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtBatchSize = new DevExpress.XtraEditors.SpinEdit();
            this.DoorColourTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CabinetColourTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DoorTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layProductCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layProductHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layProductDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.laySpecialRouting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layProductMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layProductName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layProductWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layBatchSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layProductStyle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layDoorMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.IsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDoorColour = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCabinetColour = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDoorType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialRouting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductStyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoorMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoorColourTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabinetColourTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoorTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laySpecialRouting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBatchSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layDoorMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDoorColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCabinetColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDoorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataLayoutControl1.Controls.Add(this.btnImage);
            this.dataLayoutControl1.Controls.Add(this.galleryControl1);
            this.dataLayoutControl1.Controls.Add(this.txtProductCode);
            this.dataLayoutControl1.Controls.Add(this.txtProductName);
            this.dataLayoutControl1.Controls.Add(this.txtProductHeight);
            this.dataLayoutControl1.Controls.Add(this.txtProductWidth);
            this.dataLayoutControl1.Controls.Add(this.txtProductDepth);
            this.dataLayoutControl1.Controls.Add(this.txtSpecialRouting);
            this.dataLayoutControl1.Controls.Add(this.txtProductStyle);
            this.dataLayoutControl1.Controls.Add(this.txtProductMaterial);
            this.dataLayoutControl1.Controls.Add(this.txtDoorMaterial);
            this.dataLayoutControl1.Controls.Add(this.txtRemark);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.txtBatchSize);
            this.dataLayoutControl1.Controls.Add(this.DoorColourTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CabinetColourTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DoorTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(24, 0);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1070, 272, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(927, 883);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(12, 484);
            this.btnImage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(206, 32);
            this.btnImage.StyleController = this.dataLayoutControl1;
            this.btnImage.TabIndex = 20;
            this.btnImage.Text = "ImageUpload";
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // galleryControl1
            // 
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(300, 200);
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl1.Gallery.ShowGroupCaption = false;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(222, 484);
            this.galleryControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(693, 387);
            this.galleryControl1.StyleController = this.dataLayoutControl1;
            this.galleryControl1.TabIndex = 23;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.galleryControlClient1.Size = new System.Drawing.Size(663, 383);
            // 
            // txtProductCode
            // 
            this.txtProductCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductCode", true));
            this.txtProductCode.Location = new System.Drawing.Point(12, 37);
            this.txtProductCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(448, 30);
            this.txtProductCode.StyleController = this.dataLayoutControl1;
            this.txtProductCode.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels.CatalogProductViewModel);
            // 
            // txtProductName
            // 
            this.txtProductName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductName", true));
            this.txtProductName.Location = new System.Drawing.Point(479, 37);
            this.txtProductName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(436, 30);
            this.txtProductName.StyleController = this.dataLayoutControl1;
            this.txtProductName.TabIndex = 5;
            // 
            // txtProductHeight
            // 
            this.txtProductHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductHeight", true));
            this.txtProductHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProductHeight.Location = new System.Drawing.Point(12, 96);
            this.txtProductHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductHeight.Name = "txtProductHeight";
            this.txtProductHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProductHeight.Size = new System.Drawing.Size(448, 30);
            this.txtProductHeight.StyleController = this.dataLayoutControl1;
            this.txtProductHeight.TabIndex = 6;
            // 
            // txtProductWidth
            // 
            this.txtProductWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductWidth", true));
            this.txtProductWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProductWidth.Location = new System.Drawing.Point(479, 96);
            this.txtProductWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductWidth.Name = "txtProductWidth";
            this.txtProductWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProductWidth.Size = new System.Drawing.Size(436, 30);
            this.txtProductWidth.StyleController = this.dataLayoutControl1;
            this.txtProductWidth.TabIndex = 7;
            // 
            // txtProductDepth
            // 
            this.txtProductDepth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductDepth", true));
            this.txtProductDepth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProductDepth.Location = new System.Drawing.Point(12, 155);
            this.txtProductDepth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductDepth.Name = "txtProductDepth";
            this.txtProductDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProductDepth.Size = new System.Drawing.Size(448, 30);
            this.txtProductDepth.StyleController = this.dataLayoutControl1;
            this.txtProductDepth.TabIndex = 8;
            // 
            // txtSpecialRouting
            // 
            this.txtSpecialRouting.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SpecialRouting", true));
            this.txtSpecialRouting.Location = new System.Drawing.Point(12, 214);
            this.txtSpecialRouting.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSpecialRouting.Name = "txtSpecialRouting";
            this.txtSpecialRouting.Size = new System.Drawing.Size(448, 30);
            this.txtSpecialRouting.StyleController = this.dataLayoutControl1;
            this.txtSpecialRouting.TabIndex = 10;
            // 
            // txtProductStyle
            // 
            this.txtProductStyle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductStyle", true));
            this.txtProductStyle.Location = new System.Drawing.Point(479, 214);
            this.txtProductStyle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductStyle.Name = "txtProductStyle";
            this.txtProductStyle.Size = new System.Drawing.Size(436, 30);
            this.txtProductStyle.StyleController = this.dataLayoutControl1;
            this.txtProductStyle.TabIndex = 11;
            // 
            // txtProductMaterial
            // 
            this.txtProductMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ProductMaterial", true));
            this.txtProductMaterial.Location = new System.Drawing.Point(12, 273);
            this.txtProductMaterial.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProductMaterial.Name = "txtProductMaterial";
            this.txtProductMaterial.Size = new System.Drawing.Size(448, 30);
            this.txtProductMaterial.StyleController = this.dataLayoutControl1;
            this.txtProductMaterial.TabIndex = 12;
            // 
            // txtDoorMaterial
            // 
            this.txtDoorMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DoorMaterial", true));
            this.txtDoorMaterial.Location = new System.Drawing.Point(479, 273);
            this.txtDoorMaterial.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDoorMaterial.Name = "txtDoorMaterial";
            this.txtDoorMaterial.Size = new System.Drawing.Size(436, 30);
            this.txtDoorMaterial.StyleController = this.dataLayoutControl1;
            this.txtDoorMaterial.TabIndex = 13;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Remark", true));
            this.txtRemark.Location = new System.Drawing.Point(479, 391);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(436, 30);
            this.txtRemark.StyleController = this.dataLayoutControl1;
            this.txtRemark.TabIndex = 14;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.checkEdit1.Location = new System.Drawing.Point(634, 425);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(281, 27);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 16;
            // 
            // txtBatchSize
            // 
            this.txtBatchSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BatchSize", true));
            this.txtBatchSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBatchSize.Location = new System.Drawing.Point(479, 155);
            this.txtBatchSize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBatchSize.Name = "txtBatchSize";
            this.txtBatchSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBatchSize.Size = new System.Drawing.Size(436, 30);
            this.txtBatchSize.StyleController = this.dataLayoutControl1;
            this.txtBatchSize.TabIndex = 22;
            // 
            // DoorColourTextEdit
            // 
            this.DoorColourTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DoorColour", true));
            this.DoorColourTextEdit.Location = new System.Drawing.Point(12, 332);
            this.DoorColourTextEdit.Name = "DoorColourTextEdit";
            this.DoorColourTextEdit.Size = new System.Drawing.Size(448, 30);
            this.DoorColourTextEdit.StyleController = this.dataLayoutControl1;
            this.DoorColourTextEdit.TabIndex = 24;
            // 
            // CabinetColourTextEdit
            // 
            this.CabinetColourTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CabinetColour", true));
            this.CabinetColourTextEdit.Location = new System.Drawing.Point(479, 332);
            this.CabinetColourTextEdit.Name = "CabinetColourTextEdit";
            this.CabinetColourTextEdit.Size = new System.Drawing.Size(436, 30);
            this.CabinetColourTextEdit.StyleController = this.dataLayoutControl1;
            this.CabinetColourTextEdit.TabIndex = 25;
            // 
            // DoorTypeTextEdit
            // 
            this.DoorTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DoorType", true));
            this.DoorTypeTextEdit.Location = new System.Drawing.Point(12, 391);
            this.DoorTypeTextEdit.Name = "DoorTypeTextEdit";
            this.DoorTypeTextEdit.Size = new System.Drawing.Size(448, 30);
            this.DoorTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.DoorTypeTextEdit.TabIndex = 26;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FCode", true));
            this.textEdit1.Location = new System.Drawing.Point(12, 450);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textEdit1.Size = new System.Drawing.Size(448, 30);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 27;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layProductCode,
            this.layProductHeight,
            this.layProductDepth,
            this.laySpecialRouting,
            this.layProductMaterial,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.emptySpaceItem4,
            this.layProductName,
            this.layProductWidth,
            this.layBatchSize,
            this.layProductStyle,
            this.layDoorMaterial,
            this.emptySpaceItem2,
            this.IsEnable,
            this.ItemForDoorColour,
            this.ItemForCabinetColour,
            this.ItemForDoorType,
            this.layRemark,
            this.layoutControlItem3,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(927, 883);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layProductCode
            // 
            this.layProductCode.Control = this.txtProductCode;
            this.layProductCode.Location = new System.Drawing.Point(0, 0);
            this.layProductCode.Name = "layProductCode";
            this.layProductCode.Size = new System.Drawing.Size(452, 59);
            this.layProductCode.Text = "ProductCode";
            this.layProductCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductCode.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layProductHeight
            // 
            this.layProductHeight.Control = this.txtProductHeight;
            this.layProductHeight.Location = new System.Drawing.Point(0, 59);
            this.layProductHeight.Name = "layProductHeight";
            this.layProductHeight.Size = new System.Drawing.Size(452, 59);
            this.layProductHeight.Text = "ProductHeight";
            this.layProductHeight.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductHeight.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layProductDepth
            // 
            this.layProductDepth.Control = this.txtProductDepth;
            this.layProductDepth.Location = new System.Drawing.Point(0, 118);
            this.layProductDepth.Name = "layProductDepth";
            this.layProductDepth.Size = new System.Drawing.Size(452, 59);
            this.layProductDepth.Text = "ProductDepth";
            this.layProductDepth.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductDepth.TextSize = new System.Drawing.Size(152, 22);
            // 
            // laySpecialRouting
            // 
            this.laySpecialRouting.Control = this.txtSpecialRouting;
            this.laySpecialRouting.Location = new System.Drawing.Point(0, 177);
            this.laySpecialRouting.Name = "laySpecialRouting";
            this.laySpecialRouting.Size = new System.Drawing.Size(452, 59);
            this.laySpecialRouting.Text = "SpecialRouting";
            this.laySpecialRouting.TextLocation = DevExpress.Utils.Locations.Top;
            this.laySpecialRouting.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layProductMaterial
            // 
            this.layProductMaterial.Control = this.txtProductMaterial;
            this.layProductMaterial.Location = new System.Drawing.Point(0, 236);
            this.layProductMaterial.Name = "layProductMaterial";
            this.layProductMaterial.Size = new System.Drawing.Size(452, 59);
            this.layProductMaterial.Text = "ProductMaterial";
            this.layProductMaterial.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductMaterial.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.galleryControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(210, 472);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(697, 391);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnImage;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 472);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(210, 36);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 508);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(210, 355);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layProductName
            // 
            this.layProductName.Control = this.txtProductName;
            this.layProductName.Location = new System.Drawing.Point(467, 0);
            this.layProductName.Name = "layProductName";
            this.layProductName.Size = new System.Drawing.Size(440, 59);
            this.layProductName.Text = "ProductName";
            this.layProductName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductName.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layProductWidth
            // 
            this.layProductWidth.Control = this.txtProductWidth;
            this.layProductWidth.Location = new System.Drawing.Point(467, 59);
            this.layProductWidth.Name = "layProductWidth";
            this.layProductWidth.Size = new System.Drawing.Size(440, 59);
            this.layProductWidth.Text = "ProductWidth";
            this.layProductWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductWidth.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layBatchSize
            // 
            this.layBatchSize.Control = this.txtBatchSize;
            this.layBatchSize.Location = new System.Drawing.Point(467, 118);
            this.layBatchSize.Name = "layBatchSize";
            this.layBatchSize.Size = new System.Drawing.Size(440, 59);
            this.layBatchSize.Text = "BatchSize";
            this.layBatchSize.TextLocation = DevExpress.Utils.Locations.Top;
            this.layBatchSize.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layProductStyle
            // 
            this.layProductStyle.Control = this.txtProductStyle;
            this.layProductStyle.Location = new System.Drawing.Point(467, 177);
            this.layProductStyle.Name = "layProductStyle";
            this.layProductStyle.Size = new System.Drawing.Size(440, 59);
            this.layProductStyle.Text = "ProductStyle";
            this.layProductStyle.TextLocation = DevExpress.Utils.Locations.Top;
            this.layProductStyle.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layDoorMaterial
            // 
            this.layDoorMaterial.Control = this.txtDoorMaterial;
            this.layDoorMaterial.Location = new System.Drawing.Point(467, 236);
            this.layDoorMaterial.Name = "layDoorMaterial";
            this.layDoorMaterial.Size = new System.Drawing.Size(440, 59);
            this.layDoorMaterial.Text = "DoorMaterial";
            this.layDoorMaterial.TextLocation = DevExpress.Utils.Locations.Top;
            this.layDoorMaterial.TextSize = new System.Drawing.Size(152, 22);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(452, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 472);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // IsEnable
            // 
            this.IsEnable.Control = this.checkEdit1;
            this.IsEnable.Location = new System.Drawing.Point(467, 413);
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Size = new System.Drawing.Size(440, 31);
            this.IsEnable.TextSize = new System.Drawing.Size(152, 22);
            // 
            // ItemForDoorColour
            // 
            this.ItemForDoorColour.Control = this.DoorColourTextEdit;
            this.ItemForDoorColour.Location = new System.Drawing.Point(0, 295);
            this.ItemForDoorColour.Name = "ItemForDoorColour";
            this.ItemForDoorColour.Size = new System.Drawing.Size(452, 59);
            this.ItemForDoorColour.Text = "Door Colour";
            this.ItemForDoorColour.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDoorColour.TextSize = new System.Drawing.Size(152, 22);
            // 
            // ItemForCabinetColour
            // 
            this.ItemForCabinetColour.Control = this.CabinetColourTextEdit;
            this.ItemForCabinetColour.Location = new System.Drawing.Point(467, 295);
            this.ItemForCabinetColour.Name = "ItemForCabinetColour";
            this.ItemForCabinetColour.Size = new System.Drawing.Size(440, 59);
            this.ItemForCabinetColour.Text = "Cabinet Colour";
            this.ItemForCabinetColour.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCabinetColour.TextSize = new System.Drawing.Size(152, 22);
            // 
            // ItemForDoorType
            // 
            this.ItemForDoorType.Control = this.DoorTypeTextEdit;
            this.ItemForDoorType.Location = new System.Drawing.Point(0, 354);
            this.ItemForDoorType.Name = "ItemForDoorType";
            this.ItemForDoorType.Size = new System.Drawing.Size(452, 59);
            this.ItemForDoorType.Text = "Door Type";
            this.ItemForDoorType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDoorType.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layRemark
            // 
            this.layRemark.Control = this.txtRemark;
            this.layRemark.Location = new System.Drawing.Point(467, 354);
            this.layRemark.Name = "layRemark";
            this.layRemark.Size = new System.Drawing.Size(440, 59);
            this.layRemark.Text = "Remark";
            this.layRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.layRemark.TextSize = new System.Drawing.Size(152, 22);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 413);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(452, 59);
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(152, 22);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(467, 444);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(440, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(787, 893);
            this.Close.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(122, 36);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(661, 893);
            this.Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(107, 36);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // ProductDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 946);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ProductDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CatalogDialog";
            this.Shown += new System.EventHandler(this.ProductDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialRouting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoorMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoorColourTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabinetColourTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoorTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laySpecialRouting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layBatchSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layProductStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layDoorMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDoorColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCabinetColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDoorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit txtProductCode;
        private DevExpress.XtraLayout.LayoutControlItem layProductCode;
        private DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.SpinEdit txtProductHeight;
        private DevExpress.XtraEditors.SpinEdit txtProductWidth;
        private DevExpress.XtraEditors.SpinEdit txtProductDepth;
        private DevExpress.XtraEditors.TextEdit txtSpecialRouting;
        private DevExpress.XtraEditors.TextEdit txtProductStyle;
        private DevExpress.XtraEditors.TextEdit txtProductMaterial;
        private DevExpress.XtraEditors.TextEdit txtDoorMaterial;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layProductName;
        private DevExpress.XtraLayout.LayoutControlItem layProductHeight;
        private DevExpress.XtraLayout.LayoutControlItem layProductWidth;
        private DevExpress.XtraLayout.LayoutControlItem layProductDepth;
        private DevExpress.XtraLayout.LayoutControlItem laySpecialRouting;
        private DevExpress.XtraLayout.LayoutControlItem layProductStyle;
        private DevExpress.XtraLayout.LayoutControlItem layProductMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layDoorMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layRemark;
        private DevExpress.XtraLayout.LayoutControlItem IsEnable;
        private DevExpress.XtraEditors.SimpleButton btnImage;
        private DevExpress.XtraEditors.SpinEdit txtBatchSize;
        private DevExpress.XtraLayout.LayoutControlItem layBatchSize;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit DoorColourTextEdit;
        private DevExpress.XtraEditors.TextEdit CabinetColourTextEdit;
        private DevExpress.XtraEditors.TextEdit DoorTypeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDoorColour;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCabinetColour;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDoorType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
