/*
 * Shows a skinned DevExpress desktop alert with a caption and a message, which closes by itself
 * after seven seconds.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Alerter;

using System.Drawing;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class ToastNotificationsHelper
    {
        public static void ShowNotification(string message, string caption)
        {
            AlertControl alertControl1 = new AlertControl();
            alertControl1.AutoFormDelay = 7000;
            alertControl1.LookAndFeel.Style = LookAndFeelStyle.Skin;
            // The resize handler is attached only for this Show call and removed right after it.
            alertControl1.BeforeFormShow += alertControl1_BeforeFormShow;
            alertControl1.AutoHeight = true;
            alertControl1.Show(null, caption, message, Fentavan.iShare.Client.Properties.Resources.通知);
            alertControl1.BeforeFormShow -= alertControl1_BeforeFormShow;

        }


        static void alertControl1_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Each alert form is made 20 pixels narrower and set to 80 pixels high.
            e.AlertForm.Size = new Size(e.AlertForm.Size.Width - 20, 80);
        }
    }
}
