namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    partial class DockingSettingsView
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSeting = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ASPlanNoExtractionNo = new DevExpress.XtraEditors.SpinEdit();
            this.RemoveSuffixASPlanNo = new DevExpress.XtraEditors.TextEdit();
            this.Password = new DevExpress.XtraEditors.TextEdit();
            this.UserId = new DevExpress.XtraEditors.TextEdit();
            this.Database = new DevExpress.XtraEditors.TextEdit();
            this.Server = new DevExpress.XtraEditors.TextEdit();
            this.TestButton = new DevExpress.XtraEditors.SimpleButton();
            this.LinkIsEnable = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabASPlanNoExtractionNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LabRemoveSuffixASPlanNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabDatabase = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabUserId = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LabLinkIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ASPlanNoExtractionNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveSuffixASPlanNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Database.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Server.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkIsEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabASPlanNoExtractionNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRemoveSuffixASPlanNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLinkIsEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnSeting});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 13;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(920, 31);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSeting
            // 
            this.btnSeting.Caption = "Save";
            this.btnSeting.Id = 12;
            this.btnSeting.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.btnSeting.ImageOptions.ImageUri.Uri = "Save";
            this.btnSeting.Name = "btnSeting";
            this.btnSeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeting_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSeting);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ASPlanNoExtractionNo);
            this.dataLayoutControl1.Controls.Add(this.RemoveSuffixASPlanNo);
            this.dataLayoutControl1.Controls.Add(this.Password);
            this.dataLayoutControl1.Controls.Add(this.UserId);
            this.dataLayoutControl1.Controls.Add(this.Database);
            this.dataLayoutControl1.Controls.Add(this.Server);
            this.dataLayoutControl1.Controls.Add(this.TestButton);
            this.dataLayoutControl1.Controls.Add(this.LinkIsEnable);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(797, 253, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(920, 570);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ASPlanNoExtractionNo
            // 
            this.ASPlanNoExtractionNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ASPlanNoExtractionNo.Location = new System.Drawing.Point(2, 236);
            this.ASPlanNoExtractionNo.MenuManager = this.ribbonControl1;
            this.ASPlanNoExtractionNo.Name = "ASPlanNoExtractionNo";
            this.ASPlanNoExtractionNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ASPlanNoExtractionNo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ASPlanNoExtractionNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.ASPlanNoExtractionNo.Size = new System.Drawing.Size(310, 20);
            this.ASPlanNoExtractionNo.StyleController = this.dataLayoutControl1;
            this.ASPlanNoExtractionNo.TabIndex = 5;
            // 
            // RemoveSuffixASPlanNo
            // 
            this.RemoveSuffixASPlanNo.Location = new System.Drawing.Point(2, 277);
            this.RemoveSuffixASPlanNo.MenuManager = this.ribbonControl1;
            this.RemoveSuffixASPlanNo.Name = "RemoveSuffixASPlanNo";
            this.RemoveSuffixASPlanNo.Size = new System.Drawing.Size(310, 20);
            this.RemoveSuffixASPlanNo.StyleController = this.dataLayoutControl1;
            this.RemoveSuffixASPlanNo.TabIndex = 6;
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(2, 142);
            this.Password.MenuManager = this.ribbonControl1;
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(310, 20);
            this.Password.StyleController = this.dataLayoutControl1;
            this.Password.TabIndex = 7;
            // 
            // UserId
            // 
            this.UserId.Location = new System.Drawing.Point(2, 101);
            this.UserId.MenuManager = this.ribbonControl1;
            this.UserId.Name = "UserId";
            this.UserId.Size = new System.Drawing.Size(310, 20);
            this.UserId.StyleController = this.dataLayoutControl1;
            this.UserId.TabIndex = 8;
            // 
            // Database
            // 
            this.Database.Location = new System.Drawing.Point(2, 60);
            this.Database.MenuManager = this.ribbonControl1;
            this.Database.Name = "Database";
            this.Database.Size = new System.Drawing.Size(310, 20);
            this.Database.StyleController = this.dataLayoutControl1;
            this.Database.TabIndex = 9;
            // 
            // Server
            // 
            this.Server.Location = new System.Drawing.Point(2, 19);
            this.Server.MenuManager = this.ribbonControl1;
            this.Server.Name = "Server";
            this.Server.Size = new System.Drawing.Size(310, 20);
            this.Server.StyleController = this.dataLayoutControl1;
            this.Server.TabIndex = 10;
            // 
            // TestButton
            // 
            this.TestButton.Location = new System.Drawing.Point(2, 193);
            this.TestButton.Name = "TestButton";
            this.TestButton.Size = new System.Drawing.Size(310, 22);
            this.TestButton.StyleController = this.dataLayoutControl1;
            this.TestButton.TabIndex = 11;
            this.TestButton.Text = "Test";
            this.TestButton.Click += new System.EventHandler(this.TestButton_Click);
            // 
            // LinkIsEnable
            // 
            this.LinkIsEnable.Location = new System.Drawing.Point(150, 166);
            this.LinkIsEnable.MenuManager = this.ribbonControl1;
            this.LinkIsEnable.Name = "LinkIsEnable";
            this.LinkIsEnable.Properties.Caption = "";
            this.LinkIsEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LinkIsEnable.Size = new System.Drawing.Size(162, 18);
            this.LinkIsEnable.StyleController = this.dataLayoutControl1;
            this.LinkIsEnable.TabIndex = 12;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabASPlanNoExtractionNo,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.LabRemoveSuffixASPlanNo,
            this.LabServer,
            this.LabDatabase,
            this.LabUserId,
            this.LabPassword,
            this.layoutControlItem1,
            this.LabLinkIsEnable});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(920, 570);
            this.Root.TextVisible = false;
            // 
            // LabASPlanNoExtractionNo
            // 
            this.LabASPlanNoExtractionNo.Control = this.ASPlanNoExtractionNo;
            this.LabASPlanNoExtractionNo.Location = new System.Drawing.Point(0, 217);
            this.LabASPlanNoExtractionNo.Name = "LabASPlanNoExtractionNo";
            this.LabASPlanNoExtractionNo.Size = new System.Drawing.Size(314, 41);
            this.LabASPlanNoExtractionNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabASPlanNoExtractionNo.TextSize = new System.Drawing.Size(145, 14);
            this.LabASPlanNoExtractionNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(314, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(606, 570);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 299);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(314, 271);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LabRemoveSuffixASPlanNo
            // 
            this.LabRemoveSuffixASPlanNo.Control = this.RemoveSuffixASPlanNo;
            this.LabRemoveSuffixASPlanNo.Location = new System.Drawing.Point(0, 258);
            this.LabRemoveSuffixASPlanNo.Name = "LabRemoveSuffixASPlanNo";
            this.LabRemoveSuffixASPlanNo.Size = new System.Drawing.Size(314, 41);
            this.LabRemoveSuffixASPlanNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabRemoveSuffixASPlanNo.TextSize = new System.Drawing.Size(145, 14);
            this.LabRemoveSuffixASPlanNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LabServer
            // 
            this.LabServer.Control = this.Server;
            this.LabServer.Location = new System.Drawing.Point(0, 0);
            this.LabServer.Name = "LabServer";
            this.LabServer.Size = new System.Drawing.Size(314, 41);
            this.LabServer.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabServer.TextSize = new System.Drawing.Size(145, 14);
            // 
            // LabDatabase
            // 
            this.LabDatabase.Control = this.Database;
            this.LabDatabase.Location = new System.Drawing.Point(0, 41);
            this.LabDatabase.Name = "LabDatabase";
            this.LabDatabase.Size = new System.Drawing.Size(314, 41);
            this.LabDatabase.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabDatabase.TextSize = new System.Drawing.Size(145, 14);
            // 
            // LabUserId
            // 
            this.LabUserId.Control = this.UserId;
            this.LabUserId.Location = new System.Drawing.Point(0, 82);
            this.LabUserId.Name = "LabUserId";
            this.LabUserId.Size = new System.Drawing.Size(314, 41);
            this.LabUserId.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabUserId.TextSize = new System.Drawing.Size(145, 14);
            // 
            // LabPassword
            // 
            this.LabPassword.Control = this.Password;
            this.LabPassword.Location = new System.Drawing.Point(0, 123);
            this.LabPassword.Name = "LabPassword";
            this.LabPassword.Size = new System.Drawing.Size(314, 41);
            this.LabPassword.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabPassword.TextSize = new System.Drawing.Size(145, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TestButton;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(314, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // LabLinkIsEnable
            // 
            this.LabLinkIsEnable.Control = this.LinkIsEnable;
            this.LabLinkIsEnable.Location = new System.Drawing.Point(0, 164);
            this.LabLinkIsEnable.Name = "LabLinkIsEnable";
            this.LabLinkIsEnable.Size = new System.Drawing.Size(314, 27);
            this.LabLinkIsEnable.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.LabLinkIsEnable.TextSize = new System.Drawing.Size(145, 14);
            // 
            // DockingSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DockingSettingsView";
            this.Size = new System.Drawing.Size(920, 601);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ASPlanNoExtractionNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveSuffixASPlanNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Database.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Server.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkIsEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabASPlanNoExtractionNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabRemoveSuffixASPlanNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabLinkIsEnable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSeting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem LabASPlanNoExtractionNo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SpinEdit ASPlanNoExtractionNo;
        private DevExpress.XtraEditors.TextEdit RemoveSuffixASPlanNo;
        private DevExpress.XtraLayout.LayoutControlItem LabRemoveSuffixASPlanNo;
        private DevExpress.XtraEditors.TextEdit Password;
        private DevExpress.XtraEditors.TextEdit UserId;
        private DevExpress.XtraEditors.TextEdit Database;
        private DevExpress.XtraEditors.TextEdit Server;
        private DevExpress.XtraEditors.SimpleButton TestButton;
        private DevExpress.XtraEditors.CheckEdit LinkIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem LabServer;
        private DevExpress.XtraLayout.LayoutControlItem LabDatabase;
        private DevExpress.XtraLayout.LayoutControlItem LabUserId;
        private DevExpress.XtraLayout.LayoutControlItem LabPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem LabLinkIsEnable;
    }
}
