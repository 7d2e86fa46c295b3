using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WebView
{
    /// <summary>
    /// The parts of an order or catalogue product (their JSON) to show as its model; a part can
    /// be picked out by its barcode.
    /// </summary>
    public class WebIxShowModelDialog : WebJsonDialog, ITransientDependency
    {
        /// <summary>Where the model comes from (set by the catalogue: "CatalogProductOrder").</summary>
        public string _imgSrc;

        public string ModelId { get; private set; }

        public string SelectedBarcode { get; private set; }

        public void LoadModelAsync(string id, string partsJson)
        {
            ModelId = id;
            SelectedBarcode = null;
            ShowJson(id, partsJson);
        }

        public void SelectIxModelByBarcode(string barcode)
        {
            SelectedBarcode = barcode;
            Text = barcode;
        }
    }
}
