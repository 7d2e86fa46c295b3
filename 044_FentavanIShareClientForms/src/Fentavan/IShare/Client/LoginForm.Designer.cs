namespace Fentavan.iShare.Client
{
    partial class LoginForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.userLoginViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mvvmContext1 = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelLogin = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ItemForTenantName = new DevExpress.XtraEditors.LabelControl();
            this.TenantNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForUserName = new DevExpress.XtraEditors.LabelControl();
            this.PasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPassword = new DevExpress.XtraEditors.LabelControl();
            this.ItemForLanguage = new DevExpress.XtraEditors.LabelControl();
            this.Moreconfiguration = new DevExpress.XtraEditors.LabelControl();
            this.LookUpMoreConfig = new DevExpress.XtraEditors.LookUpEdit();
            this.RememberMeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.RememberMeCheckEditText = new DevExpress.XtraEditors.LabelControl();
            this.SettingServerUrl = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.ddlLanguage = new DevExpress.XtraEditors.LookUpEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.userLoginViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenantNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpMoreConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RememberMeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // mvvmContext1
            // 
            this.mvvmContext1.ContainerControl = this;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Fentavan.iShare.Client.Properties.Resources.登录页面5_01;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(502, 590);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelLogin
            // 
            this.labelLogin.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, System.Drawing.FontStyle.Bold);
            this.labelLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.labelLogin.Appearance.Options.UseFont = true;
            this.labelLogin.Appearance.Options.UseForeColor = true;
            this.labelLogin.Location = new System.Drawing.Point(556, 53);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(36, 25);
            this.labelLogin.TabIndex = 1;
            this.labelLogin.Text = "登录";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(606, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 21);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "| FMS";
            // 
            // ItemForTenantName
            // 
            this.ItemForTenantName.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.ItemForTenantName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.ItemForTenantName.Appearance.Options.UseFont = true;
            this.ItemForTenantName.Appearance.Options.UseForeColor = true;
            this.ItemForTenantName.Location = new System.Drawing.Point(556, 165);
            this.ItemForTenantName.Name = "ItemForTenantName";
            this.ItemForTenantName.Size = new System.Drawing.Size(26, 19);
            this.ItemForTenantName.TabIndex = 4;
            this.ItemForTenantName.Text = "公司";
            // 
            // TenantNameTextEdit
            // 
            this.TenantNameTextEdit.Location = new System.Drawing.Point(556, 187);
            this.TenantNameTextEdit.Name = "TenantNameTextEdit";
            this.TenantNameTextEdit.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.TenantNameTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.TenantNameTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.TenantNameTextEdit.Properties.Appearance.Options.UseBorderColor = true;
            this.TenantNameTextEdit.Properties.Appearance.Options.UseFont = true;
            this.TenantNameTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.TenantNameTextEdit.Properties.AutoHeight = false;
            this.TenantNameTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TenantNameTextEdit.Size = new System.Drawing.Size(239, 27);
            this.TenantNameTextEdit.TabIndex = 5;
            // 
            // UserNameTextEdit
            // 
            this.UserNameTextEdit.Location = new System.Drawing.Point(556, 243);
            this.UserNameTextEdit.Name = "UserNameTextEdit";
            this.UserNameTextEdit.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.UserNameTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserNameTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.UserNameTextEdit.Properties.Appearance.Options.UseBorderColor = true;
            this.UserNameTextEdit.Properties.Appearance.Options.UseFont = true;
            this.UserNameTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.UserNameTextEdit.Properties.AutoHeight = false;
            this.UserNameTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.UserNameTextEdit.Size = new System.Drawing.Size(239, 27);
            this.UserNameTextEdit.TabIndex = 7;
            this.UserNameTextEdit.Leave += new System.EventHandler(this.UserNameTextEdit_Leave);
            // 
            // ItemForUserName
            // 
            this.ItemForUserName.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.ItemForUserName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.ItemForUserName.Appearance.Options.UseFont = true;
            this.ItemForUserName.Appearance.Options.UseForeColor = true;
            this.ItemForUserName.Location = new System.Drawing.Point(556, 221);
            this.ItemForUserName.Name = "ItemForUserName";
            this.ItemForUserName.Size = new System.Drawing.Size(39, 19);
            this.ItemForUserName.TabIndex = 6;
            this.ItemForUserName.Text = "用户名";
            // 
            // PasswordTextEdit
            // 
            this.PasswordTextEdit.Location = new System.Drawing.Point(556, 299);
            this.PasswordTextEdit.Name = "PasswordTextEdit";
            this.PasswordTextEdit.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PasswordTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.PasswordTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.PasswordTextEdit.Properties.Appearance.Options.UseBorderColor = true;
            this.PasswordTextEdit.Properties.Appearance.Options.UseFont = true;
            this.PasswordTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.PasswordTextEdit.Properties.AutoHeight = false;
            this.PasswordTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PasswordTextEdit.Properties.UseSystemPasswordChar = true;
            this.PasswordTextEdit.Size = new System.Drawing.Size(239, 27);
            this.PasswordTextEdit.TabIndex = 9;
            this.PasswordTextEdit.Leave += new System.EventHandler(this.PasswordTextEdit_Leave);
            // 
            // ItemForPassword
            // 
            this.ItemForPassword.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.ItemForPassword.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.ItemForPassword.Appearance.Options.UseFont = true;
            this.ItemForPassword.Appearance.Options.UseForeColor = true;
            this.ItemForPassword.Location = new System.Drawing.Point(556, 277);
            this.ItemForPassword.Name = "ItemForPassword";
            this.ItemForPassword.Size = new System.Drawing.Size(26, 19);
            this.ItemForPassword.TabIndex = 8;
            this.ItemForPassword.Text = "密码";
            // 
            // ItemForLanguage
            // 
            this.ItemForLanguage.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.ItemForLanguage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.ItemForLanguage.Appearance.Options.UseFont = true;
            this.ItemForLanguage.Appearance.Options.UseForeColor = true;
            this.ItemForLanguage.Location = new System.Drawing.Point(556, 334);
            this.ItemForLanguage.Name = "ItemForLanguage";
            this.ItemForLanguage.Size = new System.Drawing.Size(26, 19);
            this.ItemForLanguage.TabIndex = 10;
            this.ItemForLanguage.Text = "语言";
            // 
            // Moreconfiguration
            // 
            this.Moreconfiguration.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.Moreconfiguration.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.Moreconfiguration.Appearance.Options.UseFont = true;
            this.Moreconfiguration.Appearance.Options.UseForeColor = true;
            this.Moreconfiguration.Location = new System.Drawing.Point(556, 108);
            this.Moreconfiguration.Name = "Moreconfiguration";
            this.Moreconfiguration.Size = new System.Drawing.Size(52, 19);
            this.Moreconfiguration.TabIndex = 12;
            this.Moreconfiguration.Text = "选择登录";
            // 
            // LookUpMoreConfig
            // 
            this.LookUpMoreConfig.Location = new System.Drawing.Point(556, 130);
            this.LookUpMoreConfig.Name = "LookUpMoreConfig";
            this.LookUpMoreConfig.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.LookUpMoreConfig.Properties.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.LookUpMoreConfig.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.LookUpMoreConfig.Properties.Appearance.Options.UseBorderColor = true;
            this.LookUpMoreConfig.Properties.Appearance.Options.UseFont = true;
            this.LookUpMoreConfig.Properties.Appearance.Options.UseForeColor = true;
            this.LookUpMoreConfig.Properties.AutoHeight = false;
            this.LookUpMoreConfig.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LookUpMoreConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.LookUpMoreConfig.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.LookUpMoreConfig.Properties.NullText = "";
            this.LookUpMoreConfig.Size = new System.Drawing.Size(239, 27);
            this.LookUpMoreConfig.TabIndex = 13;
            this.LookUpMoreConfig.EditValueChanged += new System.EventHandler(this.LookUpMoreConfig_EditValueChanged_1);
            // 
            // RememberMeCheckEdit
            // 
            this.RememberMeCheckEdit.Location = new System.Drawing.Point(556, 387);
            this.RememberMeCheckEdit.Name = "RememberMeCheckEdit";
            this.RememberMeCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RememberMeCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.RememberMeCheckEdit.Properties.Caption = "";
            this.RememberMeCheckEdit.Size = new System.Drawing.Size(16, 18);
            this.RememberMeCheckEdit.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(181)))), ((int)(((byte)(227)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(181)))), ((int)(((byte)(227)))));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCancel.Location = new System.Drawing.Point(556, 452);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 35);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(181)))), ((int)(((byte)(227)))));
            this.btnOK.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.btnOK.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.btnOK.AppearanceDisabled.Options.UseFont = true;
            this.btnOK.AppearanceDisabled.Options.UseForeColor = true;
            this.btnOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnOK.Location = new System.Drawing.Point(695, 452);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 35);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "登录";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
            // 
            // RememberMeCheckEditText
            // 
            this.RememberMeCheckEditText.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.RememberMeCheckEditText.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.RememberMeCheckEditText.Appearance.Options.UseFont = true;
            this.RememberMeCheckEditText.Appearance.Options.UseForeColor = true;
            this.RememberMeCheckEditText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.RememberMeCheckEditText.Location = new System.Drawing.Point(577, 386);
            this.RememberMeCheckEditText.Name = "RememberMeCheckEditText";
            this.RememberMeCheckEditText.Size = new System.Drawing.Size(122, 20);
            this.RememberMeCheckEditText.TabIndex = 17;
            this.RememberMeCheckEditText.Text = "记住账号";
            // 
            // SettingServerUrl
            // 
            this.SettingServerUrl.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.SettingServerUrl.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(25)))), ((int)(((byte)(65)))));
            this.SettingServerUrl.Appearance.Options.UseFont = true;
            this.SettingServerUrl.Appearance.Options.UseForeColor = true;
            this.SettingServerUrl.Appearance.Options.UseTextOptions = true;
            this.SettingServerUrl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SettingServerUrl.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.SettingServerUrl.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.SettingServerUrl.AppearanceDisabled.Options.UseFont = true;
            this.SettingServerUrl.AppearanceDisabled.Options.UseForeColor = true;
            this.SettingServerUrl.AppearanceHovered.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.SettingServerUrl.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.SettingServerUrl.AppearanceHovered.Options.UseFont = true;
            this.SettingServerUrl.AppearanceHovered.Options.UseForeColor = true;
            this.SettingServerUrl.AppearancePressed.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.5F);
            this.SettingServerUrl.AppearancePressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.SettingServerUrl.AppearancePressed.Options.UseFont = true;
            this.SettingServerUrl.AppearancePressed.Options.UseForeColor = true;
            this.SettingServerUrl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.SettingServerUrl.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.SettingServerUrl.Location = new System.Drawing.Point(705, 387);
            this.SettingServerUrl.Name = "SettingServerUrl";
            this.SettingServerUrl.Size = new System.Drawing.Size(88, 19);
            this.SettingServerUrl.TabIndex = 18;
            this.SettingServerUrl.Text = "设置";
            this.SettingServerUrl.Click += new System.EventHandler(this.hyperlinkLabelControl1_Click);
            // 
            // ddlLanguage
            // 
            this.ddlLanguage.Location = new System.Drawing.Point(556, 356);
            this.ddlLanguage.Name = "ddlLanguage";
            this.ddlLanguage.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ddlLanguage.Properties.Appearance.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.ddlLanguage.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ddlLanguage.Properties.Appearance.Options.UseBorderColor = true;
            this.ddlLanguage.Properties.Appearance.Options.UseFont = true;
            this.ddlLanguage.Properties.Appearance.Options.UseForeColor = true;
            this.ddlLanguage.Properties.AutoHeight = false;
            this.ddlLanguage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ddlLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.ddlLanguage.Properties.NullText = "";
            this.ddlLanguage.Size = new System.Drawing.Size(239, 27);
            this.ddlLanguage.TabIndex = 11;
            this.ddlLanguage.EditValueChanged += new System.EventHandler(this.ddlLanguage_EditValueChanged);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // LoginForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(850, 590);
            this.Controls.Add(this.SettingServerUrl);
            this.Controls.Add(this.RememberMeCheckEditText);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.RememberMeCheckEdit);
            this.Controls.Add(this.Moreconfiguration);
            this.Controls.Add(this.LookUpMoreConfig);
            this.Controls.Add(this.ItemForLanguage);
            this.Controls.Add(this.PasswordTextEdit);
            this.Controls.Add(this.ItemForPassword);
            this.Controls.Add(this.UserNameTextEdit);
            this.Controls.Add(this.ItemForUserName);
            this.Controls.Add(this.TenantNameTextEdit);
            this.Controls.Add(this.ItemForTenantName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ddlLanguage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LoginForm.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(850, 590);
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.userLoginViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenantNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpMoreConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RememberMeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource userLoginViewModelBindingSource;
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext1;
        private DevExpress.XtraEditors.TextEdit TenantNameTextEdit;
        private DevExpress.XtraEditors.LabelControl ItemForTenantName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelLogin;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl Moreconfiguration;
        private DevExpress.XtraEditors.LookUpEdit LookUpMoreConfig;
        private DevExpress.XtraEditors.LabelControl ItemForLanguage;
        private DevExpress.XtraEditors.TextEdit PasswordTextEdit;
        private DevExpress.XtraEditors.LabelControl ItemForPassword;
        private DevExpress.XtraEditors.TextEdit UserNameTextEdit;
        private DevExpress.XtraEditors.LabelControl ItemForUserName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit RememberMeCheckEdit;
        private DevExpress.XtraEditors.LabelControl RememberMeCheckEditText;
        private DevExpress.XtraEditors.HyperlinkLabelControl SettingServerUrl;
        private DevExpress.XtraEditors.LookUpEdit ddlLanguage;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
