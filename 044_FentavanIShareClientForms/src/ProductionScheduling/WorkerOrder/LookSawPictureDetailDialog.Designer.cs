namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    partial class LookSawPictureDetailDialog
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
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.PicturesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MaterialCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ScrapTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardsQtyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CycleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SlantingTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DieCuttingTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CycleMiniuteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalHoursTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OpenWorkPieceTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPictures = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCycle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCycleMiniute = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForScrap = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardsQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSlanting = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDieCutting = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpenWorkPiece = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_optimizeSawPictureBrowse = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicturesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScrapTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsQtyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlantingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DieCuttingTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleMiniuteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalHoursTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenWorkPieceTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPictures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycleMiniute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSlanting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDieCutting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpenWorkPiece)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizeSawPictureBrowse)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.dataLayoutControl2);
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
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.PicturesTextEdit);
            this.dataLayoutControl2.Controls.Add(this.MaterialCodeTextEdit);
            this.dataLayoutControl2.Controls.Add(this.LengthTextEdit);
            this.dataLayoutControl2.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl2.Controls.Add(this.ScrapTextEdit);
            this.dataLayoutControl2.Controls.Add(this.BoardsQtyTextEdit);
            this.dataLayoutControl2.Controls.Add(this.CycleTextEdit);
            this.dataLayoutControl2.Controls.Add(this.SlantingTextEdit);
            this.dataLayoutControl2.Controls.Add(this.DieCuttingTextEdit);
            this.dataLayoutControl2.Controls.Add(this.CycleMiniuteTextEdit);
            this.dataLayoutControl2.Controls.Add(this.TotalHoursTextEdit);
            this.dataLayoutControl2.Controls.Add(this.OpenWorkPieceTextEdit);
            this.dataLayoutControl2.DataSource = this.bindingSource_optimizeSawPictureBrowse;
            this.dataLayoutControl2.Location = new System.Drawing.Point(2, 480);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1261, 337, 650, 400);
            this.dataLayoutControl2.Root = this.layoutControlGroup1;
            this.dataLayoutControl2.Size = new System.Drawing.Size(975, 116);
            this.dataLayoutControl2.TabIndex = 7;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // PicturesTextEdit
            // 
            this.PicturesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Pictures", true));
            this.PicturesTextEdit.Location = new System.Drawing.Point(111, 12);
            this.PicturesTextEdit.Name = "PicturesTextEdit";
            this.PicturesTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PicturesTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PicturesTextEdit.Properties.Mask.EditMask = "N0";
            this.PicturesTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PicturesTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PicturesTextEdit.Properties.ReadOnly = true;
            this.PicturesTextEdit.Size = new System.Drawing.Size(184, 20);
            this.PicturesTextEdit.StyleController = this.dataLayoutControl2;
            this.PicturesTextEdit.TabIndex = 4;
            // 
            // MaterialCodeTextEdit
            // 
            this.MaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "MaterialCode", true));
            this.MaterialCodeTextEdit.Location = new System.Drawing.Point(398, 12);
            this.MaterialCodeTextEdit.Name = "MaterialCodeTextEdit";
            this.MaterialCodeTextEdit.Properties.ReadOnly = true;
            this.MaterialCodeTextEdit.Size = new System.Drawing.Size(178, 20);
            this.MaterialCodeTextEdit.StyleController = this.dataLayoutControl2;
            this.MaterialCodeTextEdit.TabIndex = 5;
            // 
            // LengthTextEdit
            // 
            this.LengthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Length", true));
            this.LengthTextEdit.Location = new System.Drawing.Point(679, 12);
            this.LengthTextEdit.Name = "LengthTextEdit";
            this.LengthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LengthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LengthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LengthTextEdit.Properties.Mask.EditMask = "F";
            this.LengthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LengthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LengthTextEdit.Properties.ReadOnly = true;
            this.LengthTextEdit.Size = new System.Drawing.Size(284, 20);
            this.LengthTextEdit.StyleController = this.dataLayoutControl2;
            this.LengthTextEdit.TabIndex = 6;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(111, 36);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "F";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Properties.ReadOnly = true;
            this.WidthTextEdit.Size = new System.Drawing.Size(184, 20);
            this.WidthTextEdit.StyleController = this.dataLayoutControl2;
            this.WidthTextEdit.TabIndex = 7;
            // 
            // ScrapTextEdit
            // 
            this.ScrapTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Scrap", true));
            this.ScrapTextEdit.Location = new System.Drawing.Point(398, 36);
            this.ScrapTextEdit.Name = "ScrapTextEdit";
            this.ScrapTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ScrapTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ScrapTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ScrapTextEdit.Properties.Mask.EditMask = "F";
            this.ScrapTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ScrapTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ScrapTextEdit.Properties.ReadOnly = true;
            this.ScrapTextEdit.Size = new System.Drawing.Size(178, 20);
            this.ScrapTextEdit.StyleController = this.dataLayoutControl2;
            this.ScrapTextEdit.TabIndex = 8;
            // 
            // BoardsQtyTextEdit
            // 
            this.BoardsQtyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "BoardsQty", true));
            this.BoardsQtyTextEdit.Location = new System.Drawing.Point(679, 36);
            this.BoardsQtyTextEdit.Name = "BoardsQtyTextEdit";
            this.BoardsQtyTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BoardsQtyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BoardsQtyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BoardsQtyTextEdit.Properties.Mask.EditMask = "N0";
            this.BoardsQtyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BoardsQtyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BoardsQtyTextEdit.Properties.ReadOnly = true;
            this.BoardsQtyTextEdit.Size = new System.Drawing.Size(284, 20);
            this.BoardsQtyTextEdit.StyleController = this.dataLayoutControl2;
            this.BoardsQtyTextEdit.TabIndex = 9;
            // 
            // CycleTextEdit
            // 
            this.CycleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Cycle", true));
            this.CycleTextEdit.Location = new System.Drawing.Point(111, 60);
            this.CycleTextEdit.Name = "CycleTextEdit";
            this.CycleTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CycleTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CycleTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CycleTextEdit.Properties.Mask.EditMask = "N0";
            this.CycleTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CycleTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CycleTextEdit.Properties.ReadOnly = true;
            this.CycleTextEdit.Size = new System.Drawing.Size(184, 20);
            this.CycleTextEdit.StyleController = this.dataLayoutControl2;
            this.CycleTextEdit.TabIndex = 10;
            // 
            // SlantingTextEdit
            // 
            this.SlantingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "Slanting", true));
            this.SlantingTextEdit.Location = new System.Drawing.Point(398, 60);
            this.SlantingTextEdit.Name = "SlantingTextEdit";
            this.SlantingTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SlantingTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SlantingTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SlantingTextEdit.Properties.Mask.EditMask = "N0";
            this.SlantingTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SlantingTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SlantingTextEdit.Properties.ReadOnly = true;
            this.SlantingTextEdit.Size = new System.Drawing.Size(178, 20);
            this.SlantingTextEdit.StyleController = this.dataLayoutControl2;
            this.SlantingTextEdit.TabIndex = 11;
            // 
            // DieCuttingTextEdit
            // 
            this.DieCuttingTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "DieCutting", true));
            this.DieCuttingTextEdit.Location = new System.Drawing.Point(679, 60);
            this.DieCuttingTextEdit.Name = "DieCuttingTextEdit";
            this.DieCuttingTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DieCuttingTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DieCuttingTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DieCuttingTextEdit.Properties.Mask.EditMask = "N0";
            this.DieCuttingTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DieCuttingTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DieCuttingTextEdit.Properties.ReadOnly = true;
            this.DieCuttingTextEdit.Size = new System.Drawing.Size(284, 20);
            this.DieCuttingTextEdit.StyleController = this.dataLayoutControl2;
            this.DieCuttingTextEdit.TabIndex = 12;
            // 
            // CycleMiniuteTextEdit
            // 
            this.CycleMiniuteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "CycleMiniute", true));
            this.CycleMiniuteTextEdit.Location = new System.Drawing.Point(111, 84);
            this.CycleMiniuteTextEdit.Name = "CycleMiniuteTextEdit";
            this.CycleMiniuteTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CycleMiniuteTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CycleMiniuteTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CycleMiniuteTextEdit.Properties.Mask.EditMask = "F";
            this.CycleMiniuteTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CycleMiniuteTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CycleMiniuteTextEdit.Properties.ReadOnly = true;
            this.CycleMiniuteTextEdit.Size = new System.Drawing.Size(184, 20);
            this.CycleMiniuteTextEdit.StyleController = this.dataLayoutControl2;
            this.CycleMiniuteTextEdit.TabIndex = 13;
            // 
            // TotalHoursTextEdit
            // 
            this.TotalHoursTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "TotalHours", true));
            this.TotalHoursTextEdit.Location = new System.Drawing.Point(398, 84);
            this.TotalHoursTextEdit.Name = "TotalHoursTextEdit";
            this.TotalHoursTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TotalHoursTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalHoursTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalHoursTextEdit.Properties.Mask.EditMask = "F";
            this.TotalHoursTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalHoursTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalHoursTextEdit.Properties.ReadOnly = true;
            this.TotalHoursTextEdit.Size = new System.Drawing.Size(178, 20);
            this.TotalHoursTextEdit.StyleController = this.dataLayoutControl2;
            this.TotalHoursTextEdit.TabIndex = 14;
            // 
            // OpenWorkPieceTextEdit
            // 
            this.OpenWorkPieceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_optimizeSawPictureBrowse, "OpenWorkPiece", true));
            this.OpenWorkPieceTextEdit.Location = new System.Drawing.Point(679, 84);
            this.OpenWorkPieceTextEdit.Name = "OpenWorkPieceTextEdit";
            this.OpenWorkPieceTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OpenWorkPieceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OpenWorkPieceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OpenWorkPieceTextEdit.Properties.Mask.EditMask = "N0";
            this.OpenWorkPieceTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OpenWorkPieceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OpenWorkPieceTextEdit.Properties.ReadOnly = true;
            this.OpenWorkPieceTextEdit.Size = new System.Drawing.Size(284, 20);
            this.OpenWorkPieceTextEdit.StyleController = this.dataLayoutControl2;
            this.OpenWorkPieceTextEdit.TabIndex = 15;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(975, 116);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPictures,
            this.ItemForWidth,
            this.ItemForCycle,
            this.ItemForCycleMiniute,
            this.ItemForMaterialCode,
            this.ItemForLength,
            this.ItemForScrap,
            this.ItemForBoardsQty,
            this.ItemForSlanting,
            this.ItemForDieCutting,
            this.ItemForTotalHours,
            this.ItemForOpenWorkPiece});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(955, 96);
            // 
            // ItemForPictures
            // 
            this.ItemForPictures.Control = this.PicturesTextEdit;
            this.ItemForPictures.Location = new System.Drawing.Point(0, 0);
            this.ItemForPictures.Name = "ItemForPictures";
            this.ItemForPictures.Size = new System.Drawing.Size(287, 24);
            this.ItemForPictures.Text = "Pictures";
            this.ItemForPictures.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(0, 24);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(287, 24);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForCycle
            // 
            this.ItemForCycle.Control = this.CycleTextEdit;
            this.ItemForCycle.Location = new System.Drawing.Point(0, 48);
            this.ItemForCycle.Name = "ItemForCycle";
            this.ItemForCycle.Size = new System.Drawing.Size(287, 24);
            this.ItemForCycle.Text = "Cycle";
            this.ItemForCycle.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForCycleMiniute
            // 
            this.ItemForCycleMiniute.Control = this.CycleMiniuteTextEdit;
            this.ItemForCycleMiniute.Location = new System.Drawing.Point(0, 72);
            this.ItemForCycleMiniute.Name = "ItemForCycleMiniute";
            this.ItemForCycleMiniute.Size = new System.Drawing.Size(287, 24);
            this.ItemForCycleMiniute.Text = "Cycle Miniute";
            this.ItemForCycleMiniute.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForMaterialCode
            // 
            this.ItemForMaterialCode.Control = this.MaterialCodeTextEdit;
            this.ItemForMaterialCode.Location = new System.Drawing.Point(287, 0);
            this.ItemForMaterialCode.Name = "ItemForMaterialCode";
            this.ItemForMaterialCode.Size = new System.Drawing.Size(281, 24);
            this.ItemForMaterialCode.Text = "Material Code";
            this.ItemForMaterialCode.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForLength
            // 
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Location = new System.Drawing.Point(568, 0);
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Size = new System.Drawing.Size(387, 24);
            this.ItemForLength.Text = "Length";
            this.ItemForLength.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForScrap
            // 
            this.ItemForScrap.Control = this.ScrapTextEdit;
            this.ItemForScrap.Location = new System.Drawing.Point(287, 24);
            this.ItemForScrap.Name = "ItemForScrap";
            this.ItemForScrap.Size = new System.Drawing.Size(281, 24);
            this.ItemForScrap.Text = "Scrap";
            this.ItemForScrap.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForBoardsQty
            // 
            this.ItemForBoardsQty.Control = this.BoardsQtyTextEdit;
            this.ItemForBoardsQty.Location = new System.Drawing.Point(568, 24);
            this.ItemForBoardsQty.Name = "ItemForBoardsQty";
            this.ItemForBoardsQty.Size = new System.Drawing.Size(387, 24);
            this.ItemForBoardsQty.Text = "Boards Qty";
            this.ItemForBoardsQty.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForSlanting
            // 
            this.ItemForSlanting.Control = this.SlantingTextEdit;
            this.ItemForSlanting.Location = new System.Drawing.Point(287, 48);
            this.ItemForSlanting.Name = "ItemForSlanting";
            this.ItemForSlanting.Size = new System.Drawing.Size(281, 24);
            this.ItemForSlanting.Text = "Slanting";
            this.ItemForSlanting.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForDieCutting
            // 
            this.ItemForDieCutting.Control = this.DieCuttingTextEdit;
            this.ItemForDieCutting.Location = new System.Drawing.Point(568, 48);
            this.ItemForDieCutting.Name = "ItemForDieCutting";
            this.ItemForDieCutting.Size = new System.Drawing.Size(387, 24);
            this.ItemForDieCutting.Text = "Die Cutting";
            this.ItemForDieCutting.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForTotalHours
            // 
            this.ItemForTotalHours.Control = this.TotalHoursTextEdit;
            this.ItemForTotalHours.Location = new System.Drawing.Point(287, 72);
            this.ItemForTotalHours.Name = "ItemForTotalHours";
            this.ItemForTotalHours.Size = new System.Drawing.Size(281, 24);
            this.ItemForTotalHours.Text = "Total Hours";
            this.ItemForTotalHours.TextSize = new System.Drawing.Size(96, 14);
            // 
            // ItemForOpenWorkPiece
            // 
            this.ItemForOpenWorkPiece.Control = this.OpenWorkPieceTextEdit;
            this.ItemForOpenWorkPiece.Location = new System.Drawing.Point(568, 72);
            this.ItemForOpenWorkPiece.Name = "ItemForOpenWorkPiece";
            this.ItemForOpenWorkPiece.Size = new System.Drawing.Size(387, 24);
            this.ItemForOpenWorkPiece.Text = "Open Work Piece";
            this.ItemForOpenWorkPiece.TextSize = new System.Drawing.Size(96, 14);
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
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(2, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(975, 474);
            this.pictureEdit1.StyleController = this.dataLayoutControl1;
            this.pictureEdit1.TabIndex = 4;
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
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(979, 624);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(979, 478);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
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
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 598);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(391, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(538, 598);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(441, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataLayoutControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 478);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(979, 120);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bindingSource_optimizeSawPictureBrowse
            // 
            this.bindingSource_optimizeSawPictureBrowse.DataSource = typeof(Fentavan.ProductionScheduling.OptimizeSawPictureBrowses.OptimizeSawPictureBrowseDto);
            // 
            // LookSawPictureDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 624);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "LookSawPictureDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.LookSawPictureDetailDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicturesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScrapTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardsQtyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlantingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DieCuttingTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleMiniuteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalHoursTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenWorkPieceTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPictures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCycleMiniute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForScrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardsQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSlanting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDieCutting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpenWorkPiece)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_optimizeSawPictureBrowse)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        public System.Windows.Forms.BindingSource bindingSource_optimizeSawPictureBrowse;
        private DevExpress.XtraEditors.TextEdit PicturesTextEdit;
        private DevExpress.XtraEditors.TextEdit MaterialCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit ScrapTextEdit;
        private DevExpress.XtraEditors.TextEdit BoardsQtyTextEdit;
        private DevExpress.XtraEditors.TextEdit CycleTextEdit;
        private DevExpress.XtraEditors.TextEdit SlantingTextEdit;
        private DevExpress.XtraEditors.TextEdit DieCuttingTextEdit;
        private DevExpress.XtraEditors.TextEdit CycleMiniuteTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalHoursTextEdit;
        private DevExpress.XtraEditors.TextEdit OpenWorkPieceTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPictures;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCycle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCycleMiniute;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScrap;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardsQty;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSlanting;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDieCutting;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalHours;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpenWorkPiece;
    }
}
