/*
 * Layout-customization button panel whose save and load layout buttons only show a message box
 * naming the button, without calling the base handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization.Controls;
using System;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Report.ReportViewer
{
    public class MyButtonsPanel : ButtonsPanel
    {
        protected override void OnSaveLayoutButtonClick(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Save Layout Button");
        }
        protected override void OnLoadLayoutButtonClick(object sender, EventArgs e)
        {
            XtraMessageBox.Show("Load Layout Button");
        }
    }
}
