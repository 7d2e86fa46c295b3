namespace Fentavan.iShare.Client
{
    partial class InformationForm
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtAuthority = new DevExpress.XtraEditors.TextEdit();
            this.userLoginViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtBaseUrl = new DevExpress.XtraEditors.TextEdit();
            this.txtWebUrl = new DevExpress.XtraEditors.TextEdit();
            this.txtTenantName = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkHttps = new DevExpress.XtraEditors.CheckEdit();
            this.checkRemerberMe = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemAuthority = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemWebUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemLanguage = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemBaseUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemTenantName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkRemerberMe1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkHttps1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.languagecombox = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userLoginViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHttps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRemerberMe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAuthority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWebUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBaseUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTenantName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRemerberMe1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHttps1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagecombox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(427, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(350, 245);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(71, 23);
            this.Save.TabIndex = 4;
            this.Save.Text = "保存";
            this.Save.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.dataLayoutControl1.BackColor = System.Drawing.Color.White;
            this.dataLayoutControl1.Controls.Add(this.txtAuthority);
            this.dataLayoutControl1.Controls.Add(this.txtBaseUrl);
            this.dataLayoutControl1.Controls.Add(this.txtWebUrl);
            this.dataLayoutControl1.Controls.Add(this.txtTenantName);
            this.dataLayoutControl1.Controls.Add(this.txtUserName);
            this.dataLayoutControl1.Controls.Add(this.txtPassword);
            this.dataLayoutControl1.Controls.Add(this.chkHttps);
            this.dataLayoutControl1.Controls.Add(this.checkRemerberMe);
            this.dataLayoutControl1.Controls.Add(this.languagecombox);
            this.dataLayoutControl1.DataSource = this.userLoginViewModelBindingSource;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Padding = new System.Windows.Forms.Padding(10);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(498, 227);
            this.dataLayoutControl1.TabIndex = 6;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // txtAuthority
            // 
            this.txtAuthority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "Authority", true));
            this.txtAuthority.Location = new System.Drawing.Point(12, 29);
            this.txtAuthority.Name = "txtAuthority";
            this.txtAuthority.Size = new System.Drawing.Size(233, 20);
            this.txtAuthority.StyleController = this.dataLayoutControl1;
            this.txtAuthority.TabIndex = 4;
            // 
            // userLoginViewModelBindingSource
            // 
            this.userLoginViewModelBindingSource.DataSource = typeof(Fentavan.iShare.Client.ViewModels.UserLoginViewModel);
            // 
            // txtBaseUrl
            // 
            this.txtBaseUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "BaseUrl", true));
            this.txtBaseUrl.Location = new System.Drawing.Point(260, 29);
            this.txtBaseUrl.Name = "txtBaseUrl";
            this.txtBaseUrl.Size = new System.Drawing.Size(226, 20);
            this.txtBaseUrl.StyleController = this.dataLayoutControl1;
            this.txtBaseUrl.TabIndex = 5;
            // 
            // txtWebUrl
            // 
            this.txtWebUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "WebUrl", true));
            this.txtWebUrl.Location = new System.Drawing.Point(12, 70);
            this.txtWebUrl.Name = "txtWebUrl";
            this.txtWebUrl.Size = new System.Drawing.Size(233, 20);
            this.txtWebUrl.StyleController = this.dataLayoutControl1;
            this.txtWebUrl.TabIndex = 6;
            // 
            // txtTenantName
            // 
            this.txtTenantName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "TenantName", true));
            this.txtTenantName.Location = new System.Drawing.Point(260, 70);
            this.txtTenantName.Name = "txtTenantName";
            this.txtTenantName.Size = new System.Drawing.Size(226, 20);
            this.txtTenantName.StyleController = this.dataLayoutControl1;
            this.txtTenantName.TabIndex = 7;
            // 
            // txtUserName
            // 
            this.txtUserName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "UserName", true));
            this.txtUserName.Location = new System.Drawing.Point(12, 111);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(233, 20);
            this.txtUserName.StyleController = this.dataLayoutControl1;
            this.txtUserName.TabIndex = 8;
            // 
            // txtPassword
            // 
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "Password", true));
            this.txtPassword.Location = new System.Drawing.Point(260, 111);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(226, 20);
            this.txtPassword.StyleController = this.dataLayoutControl1;
            this.txtPassword.TabIndex = 9;
            // 
            // chkHttps
            // 
            this.chkHttps.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "RequireHttps", true));
            this.chkHttps.Location = new System.Drawing.Point(371, 176);
            this.chkHttps.Name = "chkHttps";
            this.chkHttps.Properties.Caption = "";
            this.chkHttps.Size = new System.Drawing.Size(115, 18);
            this.chkHttps.StyleController = this.dataLayoutControl1;
            this.chkHttps.TabIndex = 10;
            // 
            // checkRemerberMe
            // 
            this.checkRemerberMe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "RememberMe", true));
            this.checkRemerberMe.Location = new System.Drawing.Point(123, 176);
            this.checkRemerberMe.Name = "checkRemerberMe";
            this.checkRemerberMe.Properties.Caption = "";
            this.checkRemerberMe.Size = new System.Drawing.Size(122, 18);
            this.checkRemerberMe.StyleController = this.dataLayoutControl1;
            this.checkRemerberMe.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemAuthority,
            this.ItemWebUrl,
            this.ItemUserName,
            this.ItemLanguage,
            this.ItemBaseUrl,
            this.ItemTenantName,
            this.ItemPassword,
            this.checkRemerberMe1,
            this.emptySpaceItem1,
            this.chkHttps1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.simpleSeparator1,
            this.emptySpaceItem4,
            this.simpleSeparator2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(498, 227);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ItemAuthority
            // 
            this.ItemAuthority.Control = this.txtAuthority;
            this.ItemAuthority.Location = new System.Drawing.Point(0, 0);
            this.ItemAuthority.Name = "ItemAuthority";
            this.ItemAuthority.Size = new System.Drawing.Size(237, 41);
            this.ItemAuthority.Text = "认证地址";
            this.ItemAuthority.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemAuthority.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemWebUrl
            // 
            this.ItemWebUrl.Control = this.txtWebUrl;
            this.ItemWebUrl.Location = new System.Drawing.Point(0, 41);
            this.ItemWebUrl.Name = "ItemWebUrl";
            this.ItemWebUrl.Size = new System.Drawing.Size(237, 41);
            this.ItemWebUrl.Text = "Web地址";
            this.ItemWebUrl.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemWebUrl.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemUserName
            // 
            this.ItemUserName.Control = this.txtUserName;
            this.ItemUserName.Location = new System.Drawing.Point(0, 82);
            this.ItemUserName.Name = "ItemUserName";
            this.ItemUserName.Size = new System.Drawing.Size(237, 41);
            this.ItemUserName.Text = "用户名";
            this.ItemUserName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemUserName.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemLanguage
            // 
            this.ItemLanguage.Control = this.languagecombox;
            this.ItemLanguage.Location = new System.Drawing.Point(0, 123);
            this.ItemLanguage.Name = "ItemLanguage";
            this.ItemLanguage.Size = new System.Drawing.Size(237, 41);
            this.ItemLanguage.Text = "语言";
            this.ItemLanguage.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemLanguage.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemBaseUrl
            // 
            this.ItemBaseUrl.Control = this.txtBaseUrl;
            this.ItemBaseUrl.Location = new System.Drawing.Point(248, 0);
            this.ItemBaseUrl.Name = "ItemBaseUrl";
            this.ItemBaseUrl.Size = new System.Drawing.Size(230, 41);
            this.ItemBaseUrl.Text = "服务地址";
            this.ItemBaseUrl.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemBaseUrl.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemTenantName
            // 
            this.ItemTenantName.Control = this.txtTenantName;
            this.ItemTenantName.Location = new System.Drawing.Point(248, 41);
            this.ItemTenantName.Name = "ItemTenantName";
            this.ItemTenantName.Size = new System.Drawing.Size(230, 41);
            this.ItemTenantName.Text = "公司名";
            this.ItemTenantName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemTenantName.TextSize = new System.Drawing.Size(108, 14);
            // 
            // ItemPassword
            // 
            this.ItemPassword.Control = this.txtPassword;
            this.ItemPassword.Location = new System.Drawing.Point(248, 82);
            this.ItemPassword.Name = "ItemPassword";
            this.ItemPassword.Size = new System.Drawing.Size(230, 41);
            this.ItemPassword.Text = "密码";
            this.ItemPassword.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemPassword.TextSize = new System.Drawing.Size(108, 14);
            // 
            // checkRemerberMe1
            // 
            this.checkRemerberMe1.Control = this.checkRemerberMe;
            this.checkRemerberMe1.Location = new System.Drawing.Point(0, 164);
            this.checkRemerberMe1.Name = "checkRemerberMe1";
            this.checkRemerberMe1.Size = new System.Drawing.Size(237, 22);
            this.checkRemerberMe1.TextSize = new System.Drawing.Size(108, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(237, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 207);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // chkHttps1
            // 
            this.chkHttps1.Control = this.chkHttps;
            this.chkHttps1.Location = new System.Drawing.Point(248, 164);
            this.chkHttps1.Name = "chkHttps1";
            this.chkHttps1.Size = new System.Drawing.Size(230, 22);
            this.chkHttps1.TextSize = new System.Drawing.Size(108, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(248, 187);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(230, 20);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(248, 123);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(230, 41);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 186);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(237, 1);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 187);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(237, 20);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(248, 186);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(230, 1);
            // 
            // languagecombox
            // 
            this.languagecombox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.userLoginViewModelBindingSource, "Language", true));
            this.languagecombox.Location = new System.Drawing.Point(12, 152);
            this.languagecombox.Name = "languagecombox";
            this.languagecombox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.languagecombox.Properties.NullText = "";
            this.languagecombox.Properties.PopupSizeable = false;
            this.languagecombox.Size = new System.Drawing.Size(233, 20);
            this.languagecombox.StyleController = this.dataLayoutControl1;
            this.languagecombox.TabIndex = 12;
            // 
            // InformationForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 288);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "InformationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userLoginViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenantName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHttps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRemerberMe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemAuthority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWebUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemBaseUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTenantName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRemerberMe1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHttps1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagecombox.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit txtTenantName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemAuthority;
        private DevExpress.XtraLayout.LayoutControlItem ItemBaseUrl;
        private DevExpress.XtraLayout.LayoutControlItem ItemWebUrl;
        private DevExpress.XtraLayout.LayoutControlItem ItemTenantName;
        private DevExpress.XtraLayout.LayoutControlItem ItemUserName;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.CheckEdit chkHttps;
        private DevExpress.XtraLayout.LayoutControlItem ItemPassword;
        private DevExpress.XtraLayout.LayoutControlItem chkHttps1;
        private DevExpress.XtraLayout.LayoutControlItem ItemLanguage;
        public System.Windows.Forms.BindingSource userLoginViewModelBindingSource;
        public DevExpress.XtraEditors.TextEdit txtAuthority;
        public DevExpress.XtraEditors.TextEdit txtBaseUrl;
        public DevExpress.XtraEditors.TextEdit txtWebUrl;
        private DevExpress.XtraEditors.CheckEdit checkRemerberMe;
        private DevExpress.XtraLayout.LayoutControlItem checkRemerberMe1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.LookUpEdit languagecombox;
    }
}
