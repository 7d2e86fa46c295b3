using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Text;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    /// <summary>
    /// Stores and restores a grid view's layout as text (the page configuration the screens save
    /// under their route key), as TreeListExtension does for tree lists.
    /// </summary>
    public static class GridViewExtension
    {
        public static string GetLayoutString(this GridView gridView)
        {
            using (var stream = new MemoryStream())
            {
                gridView.SaveLayoutToStream(stream);
                stream.Position = 0;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        /// <summary>
        /// Null or blank layout text keeps the designer layout and best-fits the columns instead.
        /// </summary>
        public static void LoadLayoutString(this GridView gridView, string layout)
        {
            if (string.IsNullOrWhiteSpace(layout))
            {
                gridView.BestFitColumns();
                return;
            }
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(layout)))
            {
                gridView.RestoreLayoutFromStream(stream);
            }
        }
    }
}
