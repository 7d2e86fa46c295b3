using DevExpress.XtraBars.Ribbon;
namespace Fentavan.iShare.Client.Forms.Shipment
{
    partial class ExceptionUploadDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionUploadDialog));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.OrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.UpiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DiscriminatorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DetailNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ThkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MatnameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SalesOrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OtherImgJsonImageEdit = new DevExpress.XtraEditors.ImageEdit();
            this.ExceptionMsgMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ExceptionTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.HandleUserTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOtherImgJson = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDetailName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForThk = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExceptionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExceptionMsg = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUpi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDiscriminator = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMatname = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSalesOrderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandleUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscriminatorTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatnameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalesOrderIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherImgJsonImageEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionMsgMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleUserTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtherImgJson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetailName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExceptionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExceptionMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDiscriminator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSalesOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandleUser)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataLayoutControl1.Controls.Add(this.galleryControl1);
            this.dataLayoutControl1.Controls.Add(this.OrderIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UpiTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DiscriminatorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DetailNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ThkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MatnameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SalesOrderIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OtherImgJsonImageEdit);
            this.dataLayoutControl1.Controls.Add(this.ExceptionMsgMemoEdit);
            this.dataLayoutControl1.Controls.Add(this.ExceptionTypeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.HandleUserTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOtherImgJson});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 429, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1296, 646);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // galleryControl1
            // 
            // 
            // 
            // 
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.FontSizeDelta = -1;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            galleryItemGroup1.Caption = "ExceptionImg";
            galleryItem1.Caption = "Item1";
            galleryItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            galleryItem1.Tag = "Add";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1});
            this.galleryControl1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(100, 100);
            this.galleryControl1.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemRightClick);
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Location = new System.Drawing.Point(12, 135);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(1272, 499);
            this.galleryControl1.StyleController = this.dataLayoutControl1;
            this.galleryControl1.TabIndex = 19;
            this.galleryControl1.Text = "galleryControl1";
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(1251, 495);
            // 
            // OrderIdTextEdit
            // 
            this.OrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderId", true));
            this.OrderIdTextEdit.Enabled = false;
            this.OrderIdTextEdit.Location = new System.Drawing.Point(247, 29);
            this.OrderIdTextEdit.Name = "OrderIdTextEdit";
            this.OrderIdTextEdit.Size = new System.Drawing.Size(248, 20);
            this.OrderIdTextEdit.StyleController = this.dataLayoutControl1;
            this.OrderIdTextEdit.TabIndex = 5;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Shipment.ViewModels.ExceptionUploadViewModel);
            // 
            // UpiTextEdit
            // 
            this.UpiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Upi", true));
            this.UpiTextEdit.Enabled = false;
            this.UpiTextEdit.Location = new System.Drawing.Point(499, 29);
            this.UpiTextEdit.Name = "UpiTextEdit";
            this.UpiTextEdit.Size = new System.Drawing.Size(256, 20);
            this.UpiTextEdit.StyleController = this.dataLayoutControl1;
            this.UpiTextEdit.TabIndex = 6;
            // 
            // DiscriminatorTextEdit
            // 
            this.DiscriminatorTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Discriminator", true));
            this.DiscriminatorTextEdit.Enabled = false;
            this.DiscriminatorTextEdit.Location = new System.Drawing.Point(759, 29);
            this.DiscriminatorTextEdit.Name = "DiscriminatorTextEdit";
            this.DiscriminatorTextEdit.Size = new System.Drawing.Size(252, 20);
            this.DiscriminatorTextEdit.StyleController = this.dataLayoutControl1;
            this.DiscriminatorTextEdit.TabIndex = 7;
            // 
            // DetailNameTextEdit
            // 
            this.DetailNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DetailName", true));
            this.DetailNameTextEdit.Enabled = false;
            this.DetailNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.DetailNameTextEdit.Name = "DetailNameTextEdit";
            this.DetailNameTextEdit.Size = new System.Drawing.Size(231, 20);
            this.DetailNameTextEdit.StyleController = this.dataLayoutControl1;
            this.DetailNameTextEdit.TabIndex = 8;
            // 
            // LengthTextEdit
            // 
            this.LengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Length", true));
            this.LengthTextEdit.Enabled = false;
            this.LengthTextEdit.Location = new System.Drawing.Point(247, 70);
            this.LengthTextEdit.Name = "LengthTextEdit";
            this.LengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthTextEdit.Properties.Mask.EditMask = "F";
            this.LengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthTextEdit.Size = new System.Drawing.Size(248, 20);
            this.LengthTextEdit.StyleController = this.dataLayoutControl1;
            this.LengthTextEdit.TabIndex = 9;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Width", true));
            this.WidthTextEdit.Enabled = false;
            this.WidthTextEdit.Location = new System.Drawing.Point(499, 70);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "F";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Size = new System.Drawing.Size(256, 20);
            this.WidthTextEdit.StyleController = this.dataLayoutControl1;
            this.WidthTextEdit.TabIndex = 10;
            // 
            // ThkTextEdit
            // 
            this.ThkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Thk", true));
            this.ThkTextEdit.Enabled = false;
            this.ThkTextEdit.Location = new System.Drawing.Point(759, 70);
            this.ThkTextEdit.Name = "ThkTextEdit";
            this.ThkTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThkTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThkTextEdit.Properties.Mask.EditMask = "F";
            this.ThkTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ThkTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThkTextEdit.Size = new System.Drawing.Size(252, 20);
            this.ThkTextEdit.StyleController = this.dataLayoutControl1;
            this.ThkTextEdit.TabIndex = 11;
            // 
            // MatnameTextEdit
            // 
            this.MatnameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Matname", true));
            this.MatnameTextEdit.Enabled = false;
            this.MatnameTextEdit.Location = new System.Drawing.Point(1015, 70);
            this.MatnameTextEdit.Name = "MatnameTextEdit";
            this.MatnameTextEdit.Size = new System.Drawing.Size(269, 20);
            this.MatnameTextEdit.StyleController = this.dataLayoutControl1;
            this.MatnameTextEdit.TabIndex = 12;
            // 
            // SalesOrderIdTextEdit
            // 
            this.SalesOrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SalesOrderId", true));
            this.SalesOrderIdTextEdit.Enabled = false;
            this.SalesOrderIdTextEdit.Location = new System.Drawing.Point(12, 29);
            this.SalesOrderIdTextEdit.Name = "SalesOrderIdTextEdit";
            this.SalesOrderIdTextEdit.Size = new System.Drawing.Size(231, 20);
            this.SalesOrderIdTextEdit.StyleController = this.dataLayoutControl1;
            this.SalesOrderIdTextEdit.TabIndex = 13;
            // 
            // OtherImgJsonImageEdit
            // 
            this.OtherImgJsonImageEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OtherImgJson", true));
            this.OtherImgJsonImageEdit.Location = new System.Drawing.Point(101, 656);
            this.OtherImgJsonImageEdit.Name = "OtherImgJsonImageEdit";
            this.OtherImgJsonImageEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OtherImgJsonImageEdit.Size = new System.Drawing.Size(1183, 20);
            this.OtherImgJsonImageEdit.StyleController = this.dataLayoutControl1;
            this.OtherImgJsonImageEdit.TabIndex = 17;
            // 
            // ExceptionMsgMemoEdit
            // 
            this.ExceptionMsgMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ExceptionMsg", true));
            this.ExceptionMsgMemoEdit.Location = new System.Drawing.Point(247, 111);
            this.ExceptionMsgMemoEdit.Name = "ExceptionMsgMemoEdit";
            this.ExceptionMsgMemoEdit.Size = new System.Drawing.Size(1037, 20);
            this.ExceptionMsgMemoEdit.StyleController = this.dataLayoutControl1;
            this.ExceptionMsgMemoEdit.TabIndex = 18;
            // 
            // ExceptionTypeLookUpEdit
            // 
            this.ExceptionTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ExceptionType", true));
            this.ExceptionTypeLookUpEdit.Location = new System.Drawing.Point(12, 111);
            this.ExceptionTypeLookUpEdit.Name = "ExceptionTypeLookUpEdit";
            this.ExceptionTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExceptionTypeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Label", "Label")});
            this.ExceptionTypeLookUpEdit.Properties.NullText = "";
            this.ExceptionTypeLookUpEdit.Size = new System.Drawing.Size(231, 20);
            this.ExceptionTypeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ExceptionTypeLookUpEdit.TabIndex = 22;
            // 
            // HandleUserTextEdit
            // 
            this.HandleUserTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "HandleUser", true));
            this.HandleUserTextEdit.Enabled = false;
            this.HandleUserTextEdit.Location = new System.Drawing.Point(1015, 29);
            this.HandleUserTextEdit.Name = "HandleUserTextEdit";
            this.HandleUserTextEdit.Size = new System.Drawing.Size(269, 20);
            this.HandleUserTextEdit.StyleController = this.dataLayoutControl1;
            this.HandleUserTextEdit.TabIndex = 23;
            // 
            // ItemForOtherImgJson
            // 
            this.ItemForOtherImgJson.Control = this.OtherImgJsonImageEdit;
            this.ItemForOtherImgJson.Location = new System.Drawing.Point(0, 644);
            this.ItemForOtherImgJson.Name = "ItemForOtherImgJson";
            this.ItemForOtherImgJson.Size = new System.Drawing.Size(1276, 24);
            this.ItemForOtherImgJson.Text = "Other Img Json";
            this.ItemForOtherImgJson.TextSize = new System.Drawing.Size(86, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1296, 646);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOrderId,
            this.ItemForDetailName,
            this.ItemForExceptionMsg,
            this.ItemForUpi,
            this.ItemForDiscriminator,
            this.ItemForLength,
            this.ItemForWidth,
            this.layoutControlItem1,
            this.ItemForSalesOrderId,
            this.ItemForThk,
            this.ItemForHandleUser,
            this.ItemForMatname,
            this.ItemForExceptionType});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 626);
            // 
            // ItemForOrderId
            // 
            this.ItemForOrderId.Control = this.OrderIdTextEdit;
            this.ItemForOrderId.Location = new System.Drawing.Point(235, 0);
            this.ItemForOrderId.Name = "ItemForOrderId";
            this.ItemForOrderId.Size = new System.Drawing.Size(252, 41);
            this.ItemForOrderId.Text = "Order Id";
            this.ItemForOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderId.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForDetailName
            // 
            this.ItemForDetailName.Control = this.DetailNameTextEdit;
            this.ItemForDetailName.Location = new System.Drawing.Point(0, 41);
            this.ItemForDetailName.Name = "ItemForDetailName";
            this.ItemForDetailName.Size = new System.Drawing.Size(235, 41);
            this.ItemForDetailName.Text = "Detail Name";
            this.ItemForDetailName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDetailName.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForThk
            // 
            this.ItemForThk.Control = this.ThkTextEdit;
            this.ItemForThk.Location = new System.Drawing.Point(747, 41);
            this.ItemForThk.Name = "ItemForThk";
            this.ItemForThk.Size = new System.Drawing.Size(256, 41);
            this.ItemForThk.Text = "Thk";
            this.ItemForThk.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForThk.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForExceptionType
            // 
            this.ItemForExceptionType.Control = this.ExceptionTypeLookUpEdit;
            this.ItemForExceptionType.Location = new System.Drawing.Point(0, 82);
            this.ItemForExceptionType.Name = "ItemForExceptionType";
            this.ItemForExceptionType.Size = new System.Drawing.Size(235, 41);
            this.ItemForExceptionType.Text = "Exception Type";
            this.ItemForExceptionType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExceptionType.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForExceptionMsg
            // 
            this.ItemForExceptionMsg.Control = this.ExceptionMsgMemoEdit;
            this.ItemForExceptionMsg.Location = new System.Drawing.Point(235, 82);
            this.ItemForExceptionMsg.Name = "ItemForExceptionMsg";
            this.ItemForExceptionMsg.Size = new System.Drawing.Size(1041, 41);
            this.ItemForExceptionMsg.Text = "Exception Msg";
            this.ItemForExceptionMsg.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForExceptionMsg.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForUpi
            // 
            this.ItemForUpi.Control = this.UpiTextEdit;
            this.ItemForUpi.Location = new System.Drawing.Point(487, 0);
            this.ItemForUpi.Name = "ItemForUpi";
            this.ItemForUpi.Size = new System.Drawing.Size(260, 41);
            this.ItemForUpi.Text = "Upi";
            this.ItemForUpi.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUpi.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForDiscriminator
            // 
            this.ItemForDiscriminator.Control = this.DiscriminatorTextEdit;
            this.ItemForDiscriminator.Location = new System.Drawing.Point(747, 0);
            this.ItemForDiscriminator.Name = "ItemForDiscriminator";
            this.ItemForDiscriminator.Size = new System.Drawing.Size(256, 41);
            this.ItemForDiscriminator.Text = "Discriminator";
            this.ItemForDiscriminator.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDiscriminator.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForLength
            // 
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Location = new System.Drawing.Point(235, 41);
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Size = new System.Drawing.Size(252, 41);
            this.ItemForLength.Text = "Length";
            this.ItemForLength.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLength.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(487, 41);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(260, 41);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidth.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForMatname
            // 
            this.ItemForMatname.Control = this.MatnameTextEdit;
            this.ItemForMatname.Location = new System.Drawing.Point(1003, 41);
            this.ItemForMatname.Name = "ItemForMatname";
            this.ItemForMatname.Size = new System.Drawing.Size(273, 41);
            this.ItemForMatname.Text = "Matname";
            this.ItemForMatname.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMatname.TextSize = new System.Drawing.Size(86, 14);
            // 
            // ItemForSalesOrderId
            // 
            this.ItemForSalesOrderId.Control = this.SalesOrderIdTextEdit;
            this.ItemForSalesOrderId.Location = new System.Drawing.Point(0, 0);
            this.ItemForSalesOrderId.Name = "ItemForSalesOrderId";
            this.ItemForSalesOrderId.Size = new System.Drawing.Size(235, 41);
            this.ItemForSalesOrderId.Text = "Sales Order Id";
            this.ItemForSalesOrderId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSalesOrderId.TextSize = new System.Drawing.Size(86, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.galleryControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1276, 503);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForHandleUser
            // 
            this.ItemForHandleUser.Control = this.HandleUserTextEdit;
            this.ItemForHandleUser.Location = new System.Drawing.Point(1003, 0);
            this.ItemForHandleUser.Name = "ItemForHandleUser";
            this.ItemForHandleUser.Size = new System.Drawing.Size(273, 41);
            this.ItemForHandleUser.Text = "Handle User";
            this.ItemForHandleUser.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHandleUser.TextSize = new System.Drawing.Size(86, 14);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(641, 654);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(176, 22);
            this.simpleButtonClose.TabIndex = 21;
            this.simpleButtonClose.Text = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(461, 654);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(174, 22);
            this.Save.TabIndex = 20;
            this.Save.Text = "simpleButtonSave";
            this.Save.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // ExceptionUploadDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 688);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.simpleButtonClose);
            this.Name = "ExceptionUploadDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExceptionUploadDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscriminatorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatnameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalesOrderIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherImgJsonImageEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionMsgMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleUserTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtherImgJson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDetailName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExceptionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExceptionMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDiscriminator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMatname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSalesOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandleUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit OrderIdTextEdit;
        private DevExpress.XtraEditors.TextEdit UpiTextEdit;
        private DevExpress.XtraEditors.TextEdit DiscriminatorTextEdit;
        private DevExpress.XtraEditors.TextEdit DetailNameTextEdit;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit ThkTextEdit;
        private DevExpress.XtraEditors.TextEdit MatnameTextEdit;
        private DevExpress.XtraEditors.TextEdit SalesOrderIdTextEdit;
        private DevExpress.XtraEditors.ImageEdit OtherImgJsonImageEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDiscriminator;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDetailName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThk;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMatname;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSalesOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExceptionType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExceptionMsg;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOtherImgJson;
        private DevExpress.XtraEditors.MemoEdit ExceptionMsgMemoEdit;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.LookUpEdit ExceptionTypeLookUpEdit;
        public DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandleUser;
        public DevExpress.XtraEditors.TextEdit HandleUserTextEdit;
    }
}
