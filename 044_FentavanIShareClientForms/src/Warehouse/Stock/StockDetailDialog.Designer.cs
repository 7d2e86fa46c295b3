namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    partial class StockDetailDialog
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
            this.ItemCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PriceSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.PreoccupancyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HandInventoryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PurchaseInventoryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.InventoryNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BatchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.WHCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WHNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPreoccupancy = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPurchaseInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInventoryNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBatch = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForWHCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWHName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource_StockDetail = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreoccupancyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandInventoryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseInventoryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InventoryNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WHCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WHNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPreoccupancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInventoryNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWHCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWHName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_StockDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ItemCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.ItemNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PriceSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.PreoccupancyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandInventoryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PurchaseInventoryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.InventoryNumTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BatchTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.WHCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.WHNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_StockDetail;
            this.dataLayoutControl1.Location = new System.Drawing.Point(14, 4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(533, 266);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ItemCodeLookUpEdit
            // 
            this.ItemCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "ItemCode", true));
            this.ItemCodeLookUpEdit.Location = new System.Drawing.Point(12, 29);
            this.ItemCodeLookUpEdit.Name = "ItemCodeLookUpEdit";
            this.ItemCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Name3"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name4")});
            this.ItemCodeLookUpEdit.Properties.NullText = "";
            this.ItemCodeLookUpEdit.Properties.ShowHeader = false;
            this.ItemCodeLookUpEdit.Size = new System.Drawing.Size(244, 20);
            this.ItemCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.ItemCodeLookUpEdit.TabIndex = 4;
            this.ItemCodeLookUpEdit.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.ItemCodeLookUpEdit_QueryCloseUp);
            // 
            // ItemNameTextEdit
            // 
            this.ItemNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "ItemName", true));
            this.ItemNameTextEdit.Location = new System.Drawing.Point(287, 29);
            this.ItemNameTextEdit.Name = "ItemNameTextEdit";
            this.ItemNameTextEdit.Size = new System.Drawing.Size(234, 20);
            this.ItemNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ItemNameTextEdit.TabIndex = 5;
            // 
            // PriceSpinEdit
            // 
            this.PriceSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "Price", true));
            this.PriceSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PriceSpinEdit.Location = new System.Drawing.Point(12, 70);
            this.PriceSpinEdit.Name = "PriceSpinEdit";
            this.PriceSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PriceSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PriceSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriceSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.PriceSpinEdit.Properties.Mask.EditMask = "G";
            this.PriceSpinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PriceSpinEdit.Size = new System.Drawing.Size(244, 20);
            this.PriceSpinEdit.StyleController = this.dataLayoutControl1;
            this.PriceSpinEdit.TabIndex = 6;
            // 
            // PreoccupancyTextEdit
            // 
            this.PreoccupancyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "Preoccupancy", true));
            this.PreoccupancyTextEdit.Location = new System.Drawing.Point(12, 111);
            this.PreoccupancyTextEdit.Name = "PreoccupancyTextEdit";
            this.PreoccupancyTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PreoccupancyTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PreoccupancyTextEdit.Properties.Mask.EditMask = "N0";
            this.PreoccupancyTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PreoccupancyTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PreoccupancyTextEdit.Size = new System.Drawing.Size(244, 20);
            this.PreoccupancyTextEdit.StyleController = this.dataLayoutControl1;
            this.PreoccupancyTextEdit.TabIndex = 7;
            // 
            // HandInventoryTextEdit
            // 
            this.HandInventoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "HandInventory", true));
            this.HandInventoryTextEdit.Location = new System.Drawing.Point(287, 111);
            this.HandInventoryTextEdit.Name = "HandInventoryTextEdit";
            this.HandInventoryTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HandInventoryTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HandInventoryTextEdit.Properties.Mask.EditMask = "G";
            this.HandInventoryTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HandInventoryTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HandInventoryTextEdit.Size = new System.Drawing.Size(234, 20);
            this.HandInventoryTextEdit.StyleController = this.dataLayoutControl1;
            this.HandInventoryTextEdit.TabIndex = 8;
            // 
            // PurchaseInventoryTextEdit
            // 
            this.PurchaseInventoryTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "PurchaseInventory", true));
            this.PurchaseInventoryTextEdit.Location = new System.Drawing.Point(12, 152);
            this.PurchaseInventoryTextEdit.Name = "PurchaseInventoryTextEdit";
            this.PurchaseInventoryTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PurchaseInventoryTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PurchaseInventoryTextEdit.Properties.Mask.EditMask = "G";
            this.PurchaseInventoryTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PurchaseInventoryTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.PurchaseInventoryTextEdit.Size = new System.Drawing.Size(244, 20);
            this.PurchaseInventoryTextEdit.StyleController = this.dataLayoutControl1;
            this.PurchaseInventoryTextEdit.TabIndex = 9;
            // 
            // InventoryNumTextEdit
            // 
            this.InventoryNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "InventoryNum", true));
            this.InventoryNumTextEdit.Location = new System.Drawing.Point(287, 70);
            this.InventoryNumTextEdit.Name = "InventoryNumTextEdit";
            this.InventoryNumTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.InventoryNumTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.InventoryNumTextEdit.Properties.Mask.EditMask = "G";
            this.InventoryNumTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.InventoryNumTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.InventoryNumTextEdit.Size = new System.Drawing.Size(234, 20);
            this.InventoryNumTextEdit.StyleController = this.dataLayoutControl1;
            this.InventoryNumTextEdit.TabIndex = 10;
            // 
            // BatchTextEdit
            // 
            this.BatchTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "Batch", true));
            this.BatchTextEdit.Location = new System.Drawing.Point(287, 152);
            this.BatchTextEdit.Name = "BatchTextEdit";
            this.BatchTextEdit.Size = new System.Drawing.Size(234, 20);
            this.BatchTextEdit.StyleController = this.dataLayoutControl1;
            this.BatchTextEdit.TabIndex = 11;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(121, 217);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(400, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 12;
            // 
            // WHCodeLookUpEdit
            // 
            this.WHCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "WHCode", true));
            this.WHCodeLookUpEdit.Location = new System.Drawing.Point(12, 193);
            this.WHCodeLookUpEdit.Name = "WHCodeLookUpEdit";
            this.WHCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WHCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.WHCodeLookUpEdit.Properties.NullText = "";
            this.WHCodeLookUpEdit.Properties.ShowHeader = false;
            this.WHCodeLookUpEdit.Properties.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.WHCodeLookUpEdit_Properties_QueryCloseUp);
            this.WHCodeLookUpEdit.Size = new System.Drawing.Size(244, 20);
            this.WHCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.WHCodeLookUpEdit.TabIndex = 13;
            this.WHCodeLookUpEdit.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.WHCodeLookUpEdit_QueryCloseUp);
            this.WHCodeLookUpEdit.EditValueChanged += new System.EventHandler(this.WHCodeLookUpEdit_EditValueChanged);
            // 
            // WHNameTextEdit
            // 
            this.WHNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_StockDetail, "WHName", true));
            this.WHNameTextEdit.Location = new System.Drawing.Point(287, 193);
            this.WHNameTextEdit.Name = "WHNameTextEdit";
            this.WHNameTextEdit.Size = new System.Drawing.Size(234, 20);
            this.WHNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WHNameTextEdit.TabIndex = 14;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(533, 266);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForItemCode,
            this.ItemForPrice,
            this.ItemForPreoccupancy,
            this.ItemForPurchaseInventory,
            this.ItemForIsEnable,
            this.ItemForItemName,
            this.ItemForInventoryNum,
            this.ItemForHandInventory,
            this.ItemForBatch,
            this.emptySpaceItem1,
            this.ItemForWHCode,
            this.ItemForWHName});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(513, 246);
            // 
            // ItemForItemCode
            // 
            this.ItemForItemCode.Control = this.ItemCodeLookUpEdit;
            this.ItemForItemCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForItemCode.Name = "ItemForItemCode";
            this.ItemForItemCode.Size = new System.Drawing.Size(248, 41);
            this.ItemForItemCode.Text = "Item Code";
            this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemCode.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForPrice
            // 
            this.ItemForPrice.Control = this.PriceSpinEdit;
            this.ItemForPrice.Location = new System.Drawing.Point(0, 41);
            this.ItemForPrice.Name = "ItemForPrice";
            this.ItemForPrice.Size = new System.Drawing.Size(248, 41);
            this.ItemForPrice.Text = "Price";
            this.ItemForPrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPrice.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForPreoccupancy
            // 
            this.ItemForPreoccupancy.Control = this.PreoccupancyTextEdit;
            this.ItemForPreoccupancy.Location = new System.Drawing.Point(0, 82);
            this.ItemForPreoccupancy.Name = "ItemForPreoccupancy";
            this.ItemForPreoccupancy.Size = new System.Drawing.Size(248, 41);
            this.ItemForPreoccupancy.Text = "Preoccupancy";
            this.ItemForPreoccupancy.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPreoccupancy.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForPurchaseInventory
            // 
            this.ItemForPurchaseInventory.Control = this.PurchaseInventoryTextEdit;
            this.ItemForPurchaseInventory.Location = new System.Drawing.Point(0, 123);
            this.ItemForPurchaseInventory.Name = "ItemForPurchaseInventory";
            this.ItemForPurchaseInventory.Size = new System.Drawing.Size(248, 41);
            this.ItemForPurchaseInventory.Text = "Purchase Inventory";
            this.ItemForPurchaseInventory.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForPurchaseInventory.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 205);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(513, 41);
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForItemName
            // 
            this.ItemForItemName.Control = this.ItemNameTextEdit;
            this.ItemForItemName.Location = new System.Drawing.Point(275, 0);
            this.ItemForItemName.Name = "ItemForItemName";
            this.ItemForItemName.Size = new System.Drawing.Size(238, 41);
            this.ItemForItemName.Text = "Item Name";
            this.ItemForItemName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForItemName.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForInventoryNum
            // 
            this.ItemForInventoryNum.Control = this.InventoryNumTextEdit;
            this.ItemForInventoryNum.Location = new System.Drawing.Point(275, 41);
            this.ItemForInventoryNum.Name = "ItemForInventoryNum";
            this.ItemForInventoryNum.Size = new System.Drawing.Size(238, 41);
            this.ItemForInventoryNum.Text = "Inventory Num";
            this.ItemForInventoryNum.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInventoryNum.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForHandInventory
            // 
            this.ItemForHandInventory.Control = this.HandInventoryTextEdit;
            this.ItemForHandInventory.Location = new System.Drawing.Point(275, 82);
            this.ItemForHandInventory.Name = "ItemForHandInventory";
            this.ItemForHandInventory.Size = new System.Drawing.Size(238, 41);
            this.ItemForHandInventory.Text = "Hand Inventory";
            this.ItemForHandInventory.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHandInventory.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForBatch
            // 
            this.ItemForBatch.Control = this.BatchTextEdit;
            this.ItemForBatch.Location = new System.Drawing.Point(275, 123);
            this.ItemForBatch.Name = "ItemForBatch";
            this.ItemForBatch.Size = new System.Drawing.Size(238, 41);
            this.ItemForBatch.Text = "Batch";
            this.ItemForBatch.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBatch.TextSize = new System.Drawing.Size(106, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(248, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(27, 205);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForWHCode
            // 
            this.ItemForWHCode.Control = this.WHCodeLookUpEdit;
            this.ItemForWHCode.Location = new System.Drawing.Point(0, 164);
            this.ItemForWHCode.Name = "ItemForWHCode";
            this.ItemForWHCode.Size = new System.Drawing.Size(248, 41);
            this.ItemForWHCode.Text = "WH Code";
            this.ItemForWHCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWHCode.TextSize = new System.Drawing.Size(106, 14);
            // 
            // ItemForWHName
            // 
            this.ItemForWHName.Control = this.WHNameTextEdit;
            this.ItemForWHName.Location = new System.Drawing.Point(275, 164);
            this.ItemForWHName.Name = "ItemForWHName";
            this.ItemForWHName.Size = new System.Drawing.Size(238, 41);
            this.ItemForWHName.Text = "WH Name";
            this.ItemForWHName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWHName.TextSize = new System.Drawing.Size(106, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(356, 276);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(462, 276);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // bindingSource_StockDetail
            // 
            this.bindingSource_StockDetail.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels.StockDetailViewModel);
            // 
            // StockDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 311);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "StockDetailDialog";
            this.Load += new System.EventHandler(this.StockDetailDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreoccupancyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandInventoryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseInventoryTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InventoryNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WHCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WHNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPreoccupancy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPurchaseInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInventoryNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWHCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWHName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_StockDetail)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.BindingSource bindingSource_StockDetail;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LookUpEdit ItemCodeLookUpEdit;
        private DevExpress.XtraEditors.TextEdit ItemNameTextEdit;
        private DevExpress.XtraEditors.SpinEdit PriceSpinEdit;
        private DevExpress.XtraEditors.TextEdit PreoccupancyTextEdit;
        private DevExpress.XtraEditors.TextEdit HandInventoryTextEdit;
        private DevExpress.XtraEditors.TextEdit PurchaseInventoryTextEdit;
        private DevExpress.XtraEditors.TextEdit InventoryNumTextEdit;
        private DevExpress.XtraEditors.TextEdit BatchTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPreoccupancy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPurchaseInventory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInventoryNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandInventory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBatch;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LookUpEdit WHCodeLookUpEdit;
        private DevExpress.XtraEditors.TextEdit WHNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWHCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWHName;
    }
}
