namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels
{
    /// <summary>
    /// One choice of a price model list: the enum member's name, its value and its image index.
    /// </summary>
    public class PriceModelSource
    {
        public string DisplayText { get; set; }
        public int Value { get; set; }
        public int ImageIndex { get; set; }
    }
}
