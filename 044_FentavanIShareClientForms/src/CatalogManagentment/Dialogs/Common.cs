using System;
using System.IO;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs
{
    /// <summary>
    /// What the catalogue's part preview page shows: the preview page (path2) reads the file and
    /// the background picture from its fileName and backPicture query values.
    /// </summary>
    public static class Common
    {
        /// <summary>The preview page, preview.html in the program's folder (files under ./temp are read beside it).</summary>
        public static string path2 = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "preview.html")).AbsoluteUri;

        /// <summary>The file the page shows.</summary>
        public static string FileName = string.Empty;

        /// <summary>The picture behind it; empty for none.</summary>
        public static string BackPicture = string.Empty;
    }

    /// <summary>
    /// A part of a catalogue product order with what its two faces (top and back UPI) preview.
    /// </summary>
    public class CatalogProductOrderItemDetailPreview : CatalogProductOrderItemDetailDto
    {
        /// <summary>The top face's preview data; without it the face shows no preview file.</summary>
        public string TopUPIShowPreviewData { get; set; }

        /// <summary>The top face's preview file, under ./temp.</summary>
        public string TopUPIPreview { get; set; }

        public string TopUPIBackgroundImage { get; set; }

        public string BackUPIShowPreviewData { get; set; }

        public string BackUPIPreview { get; set; }

        public string BackUPIBackgroundImage { get; set; }
    }
}
