/*
 * Turns a chosen face file name into the file and background picture the preview page should show,
 * then loads that page in the embedded browser. UpdatePreview looks the name up in the top and
 * back lists, finds the matching part, and stores the results in Common.FileName and
 * Common.BackPicture. operationMode decides whether the part's own file or its copy under ./temp/
 * is shown. previewFileChanged is set by UpdatePreview and cleared by the DocumentCompleted
 * handler.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Dialogs;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Fentavan.SplitOrder.CatalogProductOrderItems;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs
{
    public partial class ProductDetailDialog : XtraForm, ITransientDependency
    {
        /// <summary>The parts whose faces can be previewed, and their top and back UPIs (file names).</summary>
        private List<CatalogProductOrderItemDetailPreview> CatalogProductOrderItemDetails = new List<CatalogProductOrderItemDetailPreview>();
        /// <summary>
        /// Names are checked against these lists before the part list is searched; a name found in
        /// neither leaves Common unchanged.
        /// </summary>
        private List<string> topUPIList = new List<string>();
        private List<string> backUPIList = new List<string>();
        /// <summary>"1" shows the part's own file; otherwise its preview file.</summary>
        private string operationMode = string.Empty;
        /// <summary>Set when a face was chosen; the page is loaded only then.</summary>
        private bool previewFileChanged;
        /// <summary>
        /// Fills its parent container.
        /// </summary>
        private readonly WebBrowser webBrowser1_Preview = new WebBrowser { Dock = DockStyle.Fill };

        /// <summary>
        /// The page has shown the chosen face; the next choice loads it again.
        /// </summary>
        private void Webbrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            previewFileChanged = false;
        }

        private void UpdatePreview(string fileName)
        {
            if (topUPIList.Any(w => w == fileName))
            {
                previewFileChanged = true;
                // First assumes some part has this TopUPI; a name in topUPIList with no matching
                // part throws.
                var topUPIListDetail = CatalogProductOrderItemDetails.Where(w => w.TopUPI == fileName).First();
                if (operationMode == "1")
                {
                    Common.FileName = CatalogProductOrderItemDetails.Where(w => w.TopUPI == fileName).First().TopUPI;
                }
                else if (topUPIListDetail.TopUPIShowPreviewData != null)
                {
                    // For example, a TopUPIPreview of "x" gives "./temp/x".
                    Common.FileName = "./temp/" + CatalogProductOrderItemDetails.Where(w => w.TopUPI == fileName).First().TopUPIPreview;
                }
                if (topUPIListDetail.TopUPIBackgroundImage != null && topUPIListDetail.TopUPIBackgroundImage.Length > 0)
                {
                    Common.BackPicture = topUPIListDetail.TopUPIBackgroundImage;
                }
                else
                {
                    Common.BackPicture = "";
                }
            }
            // This is a separate if, not else: a name in both lists runs both branches, and the
            // back values overwrite the top ones.
            if (backUPIList.Any(w => w == fileName))
            {
                previewFileChanged = true;
                var backUPIListDetail = CatalogProductOrderItemDetails.Where(w => w.BackUPI == fileName).First();
                if (operationMode == "1")
                {
                    Common.FileName = CatalogProductOrderItemDetails.Where(w => w.BackUPI == fileName).First().BackUPI;
                }
                else if (backUPIListDetail.BackUPIShowPreviewData != null)
                {
                    Common.FileName = "./temp/" + CatalogProductOrderItemDetails.Where(w => w.BackUPI == fileName).First().BackUPIPreview;
                }
                if (backUPIListDetail.BackUPIBackgroundImage != null && backUPIListDetail.BackUPIBackgroundImage.Length > 0)
                {
                    Common.BackPicture = backUPIListDetail.BackUPIBackgroundImage;
                }
                else
                {
                    Common.BackPicture = "";
                }
            }
            if (previewFileChanged)
            {
                // Removing before adding keeps exactly one handler attached however often this
                // runs.
                webBrowser1_Preview.DocumentCompleted -= Webbrowser_DocumentCompleted;
                webBrowser1_Preview.DocumentCompleted += Webbrowser_DocumentCompleted;
                // The page reads the face and background from the fileName and backPicture query
                // parameters.
                webBrowser1_Preview.Url = new Uri(Common.path2 + $"?fileName={Common.FileName}&backPicture={Common.BackPicture}");
                webBrowser1_Preview.Refresh();
            }
        }
    }
}
