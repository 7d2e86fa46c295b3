using System.Windows.Forms;

namespace ELTATO.Win.Helpers
{
    /// <summary>
    /// The file dialogs that part 044's settings and report screens open.
    /// </summary>
    public static class DialogHelper
    {
        /// <summary>
        /// Lets the user pick a folder; the folder's path, or an empty string when the dialog is
        /// cancelled.
        /// </summary>
        /// <param name="description">the text shown above the folder tree</param>
        public static string OpenDirectoryDialog(string description)
        {
            using (var dialog = new FolderBrowserDialog { Description = description })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }
}
