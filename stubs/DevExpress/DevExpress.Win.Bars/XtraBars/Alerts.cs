// Stand-in for DevExpress.XtraBars.Alerter and ToastNotifications: desktop alerts and Windows toast notifications
// show nothing here; their settings are kept.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(Form alertForm) { AlertForm = alertForm; }
        public Form AlertForm { get; }
    }
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public bool AllowHtmlText { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// This event is never raised in this stub, because Show opens no form; DevExpress raises
        /// it before each alert window appears.
        /// </summary>
        public event AlertFormEventHandler BeforeFormShow;

        /// <summary>Shows nothing.</summary>
        public void Show(Form owner, string caption, string text, Image image) { }
        public void Show(Form owner, string caption, string text) { }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public enum ToastNotificationSound { Default, NoSound, IM, Mail, Reminder, SMS }
    public enum ToastNotificationTemplate { Text01, Text02, Text03, Text04, ImageAndText01, ImageAndText02, ImageAndText03, ImageAndText04, Generic }

    public class ToastNotification
    {
        public object ID { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public Image Image { get; set; }
        public ToastNotificationSound Sound { get; set; }
        public ToastNotificationTemplate Template { get; set; }
    }

    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) { container?.Add(this); }
        public string ApplicationId { get; set; }
        public Collection<ToastNotification> Notifications { get; } = new Collection<ToastNotification>();

        /// <summary>Shows nothing (there is no Windows notification centre here).</summary>
        public void ShowNotification(ToastNotification notification) { }
        /// <summary>
        /// The id is ignored in this stub; DevExpress shows the notification in Notifications whose
        /// ID matches it.
        /// </summary>
        public void ShowNotification(object id) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
