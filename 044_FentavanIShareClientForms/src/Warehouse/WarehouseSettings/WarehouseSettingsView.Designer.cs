namespace Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings
{
    partial class WarehouseSettingsView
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
            ribbonControl4 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            bindingSource_OccupationSetting = new System.Windows.Forms.BindingSource(components);
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            IsOccupationMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForIsOccupationMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            MaterialCountingModeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            ItemForMaterialCountingMode = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)ribbonControl4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource_OccupationSetting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)IsOccupationMaterialCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsOccupationMaterial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MaterialCountingModeLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMaterialCountingMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl4
            // 
            ribbonControl4.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            ribbonControl4.ExpandCollapseItem.Id = 0;
            ribbonControl4.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl4.ExpandCollapseItem, ribbonControl4.SearchEditItem, btnSave });
            ribbonControl4.Location = new System.Drawing.Point(0, 0);
            ribbonControl4.MaxItemId = 13;
            ribbonControl4.Name = "ribbonControl4";
            ribbonControl4.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage5 });
            ribbonControl4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl4.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl4.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            ribbonControl4.Size = new System.Drawing.Size(851, 31);
            ribbonControl4.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save";
            btnSave.Id = 12;
            btnSave.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            btnSave.ImageOptions.ImageUri.Uri = "Save";
            btnSave.Name = "btnSave";
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // ribbonPage5
            // 
            ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup5 });
            ribbonPage5.Name = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            ribbonPageGroup5.ItemLinks.Add(btnSave);
            ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // bindingSource_OccupationSetting
            // 
            bindingSource_OccupationSetting.DataSource = typeof(ViewModels.OccupationSettingViewModel);
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(IsOccupationMaterialCheckEdit);
            dataLayoutControl1.Controls.Add(MaterialCountingModeLookUpEdit);
            dataLayoutControl1.DataSource = bindingSource_OccupationSetting;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(851, 565);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IsOccupationMaterialCheckEdit
            // 
            IsOccupationMaterialCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource_OccupationSetting, "IsOccupationMaterial", true));
            IsOccupationMaterialCheckEdit.Location = new System.Drawing.Point(133, 2);
            IsOccupationMaterialCheckEdit.MenuManager = ribbonControl4;
            IsOccupationMaterialCheckEdit.Name = "IsOccupationMaterialCheckEdit";
            IsOccupationMaterialCheckEdit.Properties.Caption = "";
            IsOccupationMaterialCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsOccupationMaterialCheckEdit.Size = new System.Drawing.Size(28, 18);
            IsOccupationMaterialCheckEdit.StyleController = dataLayoutControl1;
            IsOccupationMaterialCheckEdit.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(851, 565);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForIsOccupationMaterial, ItemForMaterialCountingMode, emptySpaceItem1 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(851, 565);
            // 
            // ItemForIsOccupationMaterial
            // 
            ItemForIsOccupationMaterial.Control = IsOccupationMaterialCheckEdit;
            ItemForIsOccupationMaterial.Location = new System.Drawing.Point(0, 0);
            ItemForIsOccupationMaterial.Name = "ItemForIsOccupationMaterial";
            ItemForIsOccupationMaterial.Size = new System.Drawing.Size(163, 22);
            ItemForIsOccupationMaterial.Text = "Is Occupation Material";
            ItemForIsOccupationMaterial.TextSize = new System.Drawing.Size(128, 14);
            // 
            // MaterialCountingModeLookUpEdit
            // 
            MaterialCountingModeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource_OccupationSetting, "MaterialCountingMode", true));
            MaterialCountingModeLookUpEdit.Location = new System.Drawing.Point(2, 41);
            MaterialCountingModeLookUpEdit.MenuManager = ribbonControl4;
            MaterialCountingModeLookUpEdit.Name = "MaterialCountingModeLookUpEdit";
            MaterialCountingModeLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            MaterialCountingModeLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            MaterialCountingModeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            MaterialCountingModeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ModeName", "ModeName") });
            MaterialCountingModeLookUpEdit.Properties.NullText = "";
            MaterialCountingModeLookUpEdit.Size = new System.Drawing.Size(159, 20);
            MaterialCountingModeLookUpEdit.StyleController = dataLayoutControl1;
            MaterialCountingModeLookUpEdit.TabIndex = 5;
            // 
            // ItemForMaterialCountingMode
            // 
            ItemForMaterialCountingMode.Control = MaterialCountingModeLookUpEdit;
            ItemForMaterialCountingMode.Location = new System.Drawing.Point(0, 22);
            ItemForMaterialCountingMode.Name = "ItemForMaterialCountingMode";
            ItemForMaterialCountingMode.Size = new System.Drawing.Size(163, 543);
            ItemForMaterialCountingMode.Text = "Material Counting Mode";
            ItemForMaterialCountingMode.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForMaterialCountingMode.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(163, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(688, 565);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WarehouseSettingsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Controls.Add(ribbonControl4);
            Name = "WarehouseSettingsView";
            Size = new System.Drawing.Size(851, 596);
            ((System.ComponentModel.ISupportInitialize)ribbonControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource_OccupationSetting).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)IsOccupationMaterialCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsOccupationMaterial).EndInit();
            ((System.ComponentModel.ISupportInitialize)MaterialCountingModeLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForMaterialCountingMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl4;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        public System.Windows.Forms.BindingSource bindingSource_OccupationSetting;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit IsOccupationMaterialCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsOccupationMaterial;
        private DevExpress.XtraEditors.LookUpEdit MaterialCountingModeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialCountingMode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
