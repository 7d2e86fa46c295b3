namespace Fentavan.iShare.Client
{
    partial class FluentMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FluentMainForm));
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.skinBarSubItem = new DevExpress.XtraBars.SkinBarSubItem();
            this.txtUserName = new DevExpress.XtraBars.BarStaticItem();
            this.btnOnline = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegisterLicense = new DevExpress.XtraBars.BarButtonItem();
            this.VersionButton = new DevExpress.XtraBars.BarButtonItem();
            this.btnNotification = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.fluentFormDefaultManager = new DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.toastNotificationsManager = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.toastDueTimeNotificationsManager = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastDueTimeNotificationsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(207, 31);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(484, 442);
            this.fluentDesignFormContainer1.TabIndex = 0;
            // 
            // accordionControl
            // 
            this.accordionControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl.Location = new System.Drawing.Point(0, 31);
            this.accordionControl.Name = "accordionControl";
            this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl.Size = new System.Drawing.Size(207, 442);
            this.accordionControl.TabIndex = 1;
            this.accordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.accordionControl_ElementClick);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.skinBarSubItem,
            this.txtUserName,
            this.btnOnline,
            this.btnRegisterLicense,
            this.VersionButton,
            this.btnNotification,
            this.btnLogout});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Manager = this.fluentFormDefaultManager;
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(691, 31);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.btnLogout);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.skinBarSubItem);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.txtUserName);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.btnOnline);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.btnRegisterLicense);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.VersionButton);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.btnNotification);
            // 
            // skinBarSubItem
            // 
            this.skinBarSubItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.skinBarSubItem.Caption = "更换皮肤";
            this.skinBarSubItem.Id = 0;
            this.skinBarSubItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinBarSubItem.ImageOptions.SvgImage")));
            this.skinBarSubItem.Name = "skinBarSubItem";
            this.skinBarSubItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // txtUserName
            // 
            this.txtUserName.Id = 1;
            this.txtUserName.Name = "txtUserName";
            // 
            // btnOnline
            // 
            this.btnOnline.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnOnline.Caption = "在线更新";
            this.btnOnline.Id = 4;
            this.btnOnline.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.radio_16x16;
            this.btnOnline.ImageOptions.LargeImage = global::Fentavan.iShare.Client.Properties.Resources.radio_32x32;
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnline_ItemClick);
            // 
            // btnRegisterLicense
            // 
            this.btnRegisterLicense.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnRegisterLicense.Caption = "模块注册";
            this.btnRegisterLicense.Id = 5;
            this.btnRegisterLicense.ImageOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.refund;
            this.btnRegisterLicense.Name = "btnRegisterLicense";
            this.btnRegisterLicense.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRegisterLicense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterLicense_ItemClick);
            // 
            // VersionButton
            // 
            this.VersionButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.VersionButton.Caption = "版本信息";
            this.VersionButton.Id = 6;
            this.VersionButton.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.document_edit;
            this.VersionButton.Name = "VersionButton";
            this.VersionButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.VersionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VersionButton_ItemClick);
            // 
            // btnNotification
            // 
            this.btnNotification.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnNotification.Caption = "未读消息";
            this.btnNotification.Id = 7;
            this.btnNotification.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNotification.ImageOptions.Image")));
            this.btnNotification.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNotification.ImageOptions.LargeImage")));
            this.btnNotification.Name = "btnNotification";
            this.btnNotification.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNotification.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotification_ItemClick);
            // 
            // btnLogout
            // 
            this.btnLogout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnLogout.Caption = "注销";
            this.btnLogout.Id = 8;
            this.btnLogout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLogout.ImageOptions.SvgImage")));
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogout_ItemClick);
            // 
            // fluentFormDefaultManager
            // 
            this.fluentFormDefaultManager.DockingEnabled = false;
            this.fluentFormDefaultManager.Form = this;
            this.fluentFormDefaultManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.skinBarSubItem,
            this.txtUserName,
            this.btnOnline,
            this.btnRegisterLicense,
            this.VersionButton,
            this.btnNotification,
            this.btnLogout});
            this.fluentFormDefaultManager.MaxItemId = 9;
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.MenuManager = this.fluentFormDefaultManager;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // toastNotificationsManager
            // 
            this.toastNotificationsManager.ApplicationId = "00000000-0000-0000-0000-000000000000";
            // 
            // toastDueTimeNotificationsManager
            // 
            this.toastDueTimeNotificationsManager.ApplicationId = "00000000-0000-0000-0000-000000000000";
            // 
            // FluentMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 473);
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.accordionControl);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.Name = "FluentMainForm";
            this.NavigationControl = this.accordionControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FluentMainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastDueTimeNotificationsManager)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem;
        private DevExpress.XtraBars.BarStaticItem txtUserName;
        private DevExpress.XtraBars.BarButtonItem btnOnline;
        private DevExpress.XtraBars.BarButtonItem btnRegisterLicense;
        private DevExpress.XtraBars.BarButtonItem VersionButton;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager;
        private DevExpress.XtraBars.BarButtonItem btnNotification;
        private DevExpress.XtraBars.BarButtonItem btnLogout;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastDueTimeNotificationsManager;
    }
}
