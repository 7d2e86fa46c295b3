// Stand-in for DevExpress.XtraEditors.XtraFolderBrowserDialog: the folder picker on Windows Forms' FolderBrowserDialog.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog() { }

        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }

        public string Title { get; set; }

        public string Description { get; set; }

        public string SelectedPath { get; set; }

        public DialogResult ShowDialog()
        {
            // Title does not caption the window here; it is only used in place of an empty
            // Description.
            using (var dialog = new FolderBrowserDialog { Description = string.IsNullOrEmpty(Description) ? Title : Description, SelectedPath = SelectedPath })
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK) SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
