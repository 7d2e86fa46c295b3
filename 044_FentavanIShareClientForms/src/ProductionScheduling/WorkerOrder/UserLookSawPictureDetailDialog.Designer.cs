namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    partial class UserLookSawPictureDetailDialog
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
            if (disposing && (components != null))
            {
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.OpenWorkPieceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_optimizeSawPictureBrowse = new System.Windows.Forms.BindingSource(this.components);
            this.TotalHoursTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CycleMiniuteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DieCuttingTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SlantingTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CycleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsQtyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ScrapTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaterialCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PicturesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPictures = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForScrap = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSlanting = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDieCutting = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCycleMiniute = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpenWorkPiece = new DevExpress.XtraLayout.LayoutControlItem();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpenWorkPieceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizeSawPictureBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalHoursTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleMiniuteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DieCuttingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlantingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsQtyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScrapTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicturesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPictures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSlanting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDieCutting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycleMiniute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpenWorkPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.simpleButton3);
            this.dataLayoutControl1.Controls.Add(this.simpleButton2);
            this.dataLayoutControl1.Controls.Add(this.layoutControl1);
            this.dataLayoutControl1.Controls.Add(this.simpleButton1);
            this.dataLayoutControl1.Controls.Add(this.pictureEdit1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(979, 624);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(760, 600);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(217, 22);
            this.simpleButton3.StyleController = this.dataLayoutControl1;
            this.simpleButton3.TabIndex = 10;
            this.simpleButton3.Text = "下一张>>";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(2, 600);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(191, 22);
            this.simpleButton2.StyleController = this.dataLayoutControl1;
            this.simpleButton2.TabIndex = 9;
            this.simpleButton2.Text = "<<上一张";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.OpenWorkPieceTextEdit);
            this.layoutControl1.Controls.Add(this.TotalHoursTextEdit);
            this.layoutControl1.Controls.Add(this.CycleMiniuteTextEdit);
            this.layoutControl1.Controls.Add(this.DieCuttingTextEdit);
            this.layoutControl1.Controls.Add(this.SlantingTextEdit);
            this.layoutControl1.Controls.Add(this.CycleTextEdit);
            this.layoutControl1.Controls.Add(this.BoardsQtyTextEdit);
            this.layoutControl1.Controls.Add(this.ScrapTextEdit);
            this.layoutControl1.Controls.Add(this.WidthTextEdit);
            this.layoutControl1.Controls.Add(this.LengthTextEdit);
            this.layoutControl1.Controls.Add(this.MaterialCodeTextEdit);
            this.layoutControl1.Controls.Add(this.PicturesTextEdit);
            this.layoutControl1.Location = new System.Drawing.Point(755, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(222, 594);
            this.layoutControl1.TabIndex = 8;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // OpenWorkPieceTextEdit
            // 
            this.OpenWorkPieceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "OpenWorkPiece", true));
            this.OpenWorkPieceTextEdit.Location = new System.Drawing.Point(146, 276);
            this.OpenWorkPieceTextEdit.Name = "OpenWorkPieceTextEdit";
            this.OpenWorkPieceTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OpenWorkPieceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OpenWorkPieceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OpenWorkPieceTextEdit.Properties.Mask.EditMask = "N0";
            this.OpenWorkPieceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OpenWorkPieceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OpenWorkPieceTextEdit.Properties.ReadOnly = true;
            this.OpenWorkPieceTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OpenWorkPieceTextEdit.Size = new System.Drawing.Size(64, 20);
            this.OpenWorkPieceTextEdit.StyleController = this.layoutControl1;
            this.OpenWorkPieceTextEdit.TabIndex = 15;
            // 
            // bindingSource_optimizeSawPictureBrowse
            // 
            this.bindingSource_optimizeSawPictureBrowse.DataSource = typeof(Fentavan.ProductionScheduling.OptimizeSawPictureBrowses.OptimizeSawPictureBrowseDto);
            // 
            // TotalHoursTextEdit
            // 
            this.TotalHoursTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "TotalHours", true));
            this.TotalHoursTextEdit.Location = new System.Drawing.Point(146, 252);
            this.TotalHoursTextEdit.Name = "TotalHoursTextEdit";
            this.TotalHoursTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TotalHoursTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalHoursTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalHoursTextEdit.Properties.Mask.EditMask = "F";
            this.TotalHoursTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalHoursTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalHoursTextEdit.Properties.ReadOnly = true;
            this.TotalHoursTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TotalHoursTextEdit.Size = new System.Drawing.Size(64, 20);
            this.TotalHoursTextEdit.StyleController = this.layoutControl1;
            this.TotalHoursTextEdit.TabIndex = 14;
            // 
            // CycleMiniuteTextEdit
            // 
            this.CycleMiniuteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "CycleMiniute", true));
            this.CycleMiniuteTextEdit.Location = new System.Drawing.Point(146, 228);
            this.CycleMiniuteTextEdit.Name = "CycleMiniuteTextEdit";
            this.CycleMiniuteTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CycleMiniuteTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CycleMiniuteTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CycleMiniuteTextEdit.Properties.Mask.EditMask = "F";
            this.CycleMiniuteTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CycleMiniuteTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CycleMiniuteTextEdit.Properties.ReadOnly = true;
            this.CycleMiniuteTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CycleMiniuteTextEdit.Size = new System.Drawing.Size(64, 20);
            this.CycleMiniuteTextEdit.StyleController = this.layoutControl1;
            this.CycleMiniuteTextEdit.TabIndex = 13;
            // 
            // DieCuttingTextEdit
            // 
            this.DieCuttingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "DieCutting", true));
            this.DieCuttingTextEdit.Location = new System.Drawing.Point(146, 204);
            this.DieCuttingTextEdit.Name = "DieCuttingTextEdit";
            this.DieCuttingTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DieCuttingTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DieCuttingTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DieCuttingTextEdit.Properties.Mask.EditMask = "N0";
            this.DieCuttingTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DieCuttingTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DieCuttingTextEdit.Properties.ReadOnly = true;
            this.DieCuttingTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DieCuttingTextEdit.Size = new System.Drawing.Size(64, 20);
            this.DieCuttingTextEdit.StyleController = this.layoutControl1;
            this.DieCuttingTextEdit.TabIndex = 12;
            // 
            // SlantingTextEdit
            // 
            this.SlantingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Slanting", true));
            this.SlantingTextEdit.Location = new System.Drawing.Point(146, 180);
            this.SlantingTextEdit.Name = "SlantingTextEdit";
            this.SlantingTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SlantingTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SlantingTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SlantingTextEdit.Properties.Mask.EditMask = "N0";
            this.SlantingTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SlantingTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SlantingTextEdit.Properties.ReadOnly = true;
            this.SlantingTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SlantingTextEdit.Size = new System.Drawing.Size(64, 20);
            this.SlantingTextEdit.StyleController = this.layoutControl1;
            this.SlantingTextEdit.TabIndex = 11;
            // 
            // CycleTextEdit
            // 
            this.CycleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Cycle", true));
            this.CycleTextEdit.Location = new System.Drawing.Point(146, 156);
            this.CycleTextEdit.Name = "CycleTextEdit";
            this.CycleTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CycleTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CycleTextEdit.Properties.Mask.EditMask = "N0";
            this.CycleTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CycleTextEdit.Properties.ReadOnly = true;
            this.CycleTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CycleTextEdit.Size = new System.Drawing.Size(64, 20);
            this.CycleTextEdit.StyleController = this.layoutControl1;
            this.CycleTextEdit.TabIndex = 10;
            // 
            // BoardsQtyTextEdit
            // 
            this.BoardsQtyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "BoardsQty", true));
            this.BoardsQtyTextEdit.Location = new System.Drawing.Point(146, 132);
            this.BoardsQtyTextEdit.Name = "BoardsQtyTextEdit";
            this.BoardsQtyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BoardsQtyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsQtyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsQtyTextEdit.Properties.Mask.EditMask = "N0";
            this.BoardsQtyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsQtyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsQtyTextEdit.Properties.ReadOnly = true;
            this.BoardsQtyTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BoardsQtyTextEdit.Size = new System.Drawing.Size(64, 20);
            this.BoardsQtyTextEdit.StyleController = this.layoutControl1;
            this.BoardsQtyTextEdit.TabIndex = 9;
            // 
            // ScrapTextEdit
            // 
            this.ScrapTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Scrap", true));
            this.ScrapTextEdit.Location = new System.Drawing.Point(146, 108);
            this.ScrapTextEdit.Name = "ScrapTextEdit";
            this.ScrapTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ScrapTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ScrapTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ScrapTextEdit.Properties.Mask.EditMask = "F";
            this.ScrapTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ScrapTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ScrapTextEdit.Properties.ReadOnly = true;
            this.ScrapTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ScrapTextEdit.Size = new System.Drawing.Size(64, 20);
            this.ScrapTextEdit.StyleController = this.layoutControl1;
            this.ScrapTextEdit.TabIndex = 8;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(146, 84);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "F";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Properties.ReadOnly = true;
            this.WidthTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.WidthTextEdit.Size = new System.Drawing.Size(64, 20);
            this.WidthTextEdit.StyleController = this.layoutControl1;
            this.WidthTextEdit.TabIndex = 7;
            // 
            // LengthTextEdit
            // 
            this.LengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Length", true));
            this.LengthTextEdit.Location = new System.Drawing.Point(146, 60);
            this.LengthTextEdit.Name = "LengthTextEdit";
            this.LengthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthTextEdit.Properties.Mask.EditMask = "F";
            this.LengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthTextEdit.Properties.ReadOnly = true;
            this.LengthTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LengthTextEdit.Size = new System.Drawing.Size(64, 20);
            this.LengthTextEdit.StyleController = this.layoutControl1;
            this.LengthTextEdit.TabIndex = 6;
            // 
            // MaterialCodeTextEdit
            // 
            this.MaterialCodeTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "MaterialCode", true));
            this.MaterialCodeTextEdit.EditValue = "";
            this.MaterialCodeTextEdit.Location = new System.Drawing.Point(146, 36);
            this.MaterialCodeTextEdit.Name = "MaterialCodeTextEdit";
            this.MaterialCodeTextEdit.Properties.ReadOnly = true;
            this.MaterialCodeTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaterialCodeTextEdit.Size = new System.Drawing.Size(64, 20);
            this.MaterialCodeTextEdit.StyleController = this.layoutControl1;
            this.MaterialCodeTextEdit.TabIndex = 5;
            // 
            // PicturesTextEdit
            // 
            this.PicturesTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PicturesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Pictures", true));
            this.PicturesTextEdit.EditValue = "";
            this.PicturesTextEdit.Location = new System.Drawing.Point(146, 12);
            this.PicturesTextEdit.Name = "PicturesTextEdit";
            this.PicturesTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PicturesTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PicturesTextEdit.Properties.Mask.EditMask = "N0";
            this.PicturesTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PicturesTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PicturesTextEdit.Properties.ReadOnly = true;
            this.PicturesTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PicturesTextEdit.Size = new System.Drawing.Size(64, 20);
            this.PicturesTextEdit.StyleController = this.layoutControl1;
            this.PicturesTextEdit.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(393, 600);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(143, 22);
            this.simpleButton1.StyleController = this.dataLayoutControl1;
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(979, 624);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPictures,
            this.emptySpaceItem3,
            this.ItemForMaterialCode,
            this.ItemForLength,
            this.ItemForScrap,
            this.ItemForWidth,
            this.ItemForBoardsQty,
            this.ItemForCycle,
            this.ItemForSlanting,
            this.ItemForDieCutting,
            this.ItemForCycleMiniute,
            this.ItemForTotalHours,
            this.ItemForOpenWorkPiece});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(222, 594);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // ItemForPictures
            // 
            this.ItemForPictures.Control = this.PicturesTextEdit;
            this.ItemForPictures.Location = new System.Drawing.Point(0, 0);
            this.ItemForPictures.Name = "ItemForPictures";
            this.ItemForPictures.Size = new System.Drawing.Size(202, 24);
            this.ItemForPictures.TextSize = new System.Drawing.Size(131, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(202, 286);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForMaterialCode
            // 
            this.ItemForMaterialCode.Control = this.MaterialCodeTextEdit;
            this.ItemForMaterialCode.Location = new System.Drawing.Point(0, 24);
            this.ItemForMaterialCode.Name = "ItemForMaterialCode";
            this.ItemForMaterialCode.Size = new System.Drawing.Size(202, 24);
            this.ItemForMaterialCode.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForLength
            // 
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Location = new System.Drawing.Point(0, 48);
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Size = new System.Drawing.Size(202, 24);
            this.ItemForLength.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForScrap
            // 
            this.ItemForScrap.Control = this.ScrapTextEdit;
            this.ItemForScrap.Location = new System.Drawing.Point(0, 96);
            this.ItemForScrap.Name = "ItemForScrap";
            this.ItemForScrap.Size = new System.Drawing.Size(202, 24);
            this.ItemForScrap.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(0, 72);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(202, 24);
            this.ItemForWidth.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForBoardsQty
            // 
            this.ItemForBoardsQty.Control = this.BoardsQtyTextEdit;
            this.ItemForBoardsQty.Location = new System.Drawing.Point(0, 120);
            this.ItemForBoardsQty.Name = "ItemForBoardsQty";
            this.ItemForBoardsQty.Size = new System.Drawing.Size(202, 24);
            this.ItemForBoardsQty.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForCycle
            // 
            this.ItemForCycle.Control = this.CycleTextEdit;
            this.ItemForCycle.Location = new System.Drawing.Point(0, 144);
            this.ItemForCycle.Name = "ItemForCycle";
            this.ItemForCycle.Size = new System.Drawing.Size(202, 24);
            this.ItemForCycle.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForSlanting
            // 
            this.ItemForSlanting.Control = this.SlantingTextEdit;
            this.ItemForSlanting.Location = new System.Drawing.Point(0, 168);
            this.ItemForSlanting.Name = "ItemForSlanting";
            this.ItemForSlanting.Size = new System.Drawing.Size(202, 24);
            this.ItemForSlanting.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForDieCutting
            // 
            this.ItemForDieCutting.Control = this.DieCuttingTextEdit;
            this.ItemForDieCutting.Location = new System.Drawing.Point(0, 192);
            this.ItemForDieCutting.Name = "ItemForDieCutting";
            this.ItemForDieCutting.Size = new System.Drawing.Size(202, 24);
            this.ItemForDieCutting.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForCycleMiniute
            // 
            this.ItemForCycleMiniute.Control = this.CycleMiniuteTextEdit;
            this.ItemForCycleMiniute.Location = new System.Drawing.Point(0, 216);
            this.ItemForCycleMiniute.Name = "ItemForCycleMiniute";
            this.ItemForCycleMiniute.Size = new System.Drawing.Size(202, 24);
            this.ItemForCycleMiniute.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForTotalHours
            // 
            this.ItemForTotalHours.Control = this.TotalHoursTextEdit;
            this.ItemForTotalHours.Location = new System.Drawing.Point(0, 240);
            this.ItemForTotalHours.Name = "ItemForTotalHours";
            this.ItemForTotalHours.Size = new System.Drawing.Size(202, 24);
            this.ItemForTotalHours.TextSize = new System.Drawing.Size(131, 14);
            // 
            // ItemForOpenWorkPiece
            // 
            this.ItemForOpenWorkPiece.Control = this.OpenWorkPieceTextEdit;
            this.ItemForOpenWorkPiece.Location = new System.Drawing.Point(0, 264);
            this.ItemForOpenWorkPiece.Name = "ItemForOpenWorkPiece";
            this.ItemForOpenWorkPiece.Size = new System.Drawing.Size(202, 24);
            this.ItemForOpenWorkPiece.TextSize = new System.Drawing.Size(131, 14);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(2, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(749, 594);
            this.pictureEdit1.StyleController = this.dataLayoutControl1;
            this.pictureEdit1.TabIndex = 4;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton1;
            this.layoutControlItem3.Location = new System.Drawing.Point(391, 598);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(147, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(195, 598);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(196, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(538, 598);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(220, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(195, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButton3;
            this.layoutControlItem5.Location = new System.Drawing.Point(758, 598);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(221, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(753, 598);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.layoutControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(753, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(226, 598);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // UserLookSawPictureDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 624);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "UserLookSawPictureDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LookSawPictureDetailDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpenWorkPieceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizeSawPictureBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalHoursTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleMiniuteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DieCuttingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlantingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsQtyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScrapTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicturesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPictures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSlanting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDieCutting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycleMiniute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpenWorkPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        public System.Windows.Forms.BindingSource bindingSource_optimizeSawPictureBrowse;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit OpenWorkPieceTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalHoursTextEdit;
        private DevExpress.XtraEditors.TextEdit CycleMiniuteTextEdit;
        private DevExpress.XtraEditors.TextEdit DieCuttingTextEdit;
        private DevExpress.XtraEditors.TextEdit SlantingTextEdit;
        private DevExpress.XtraEditors.TextEdit CycleTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsQtyTextEdit;
        private DevExpress.XtraEditors.TextEdit ScrapTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit MaterialCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit PicturesTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPictures;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScrap;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsQty;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSlanting;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDieCutting;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCycleMiniute;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalHours;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpenWorkPiece;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
