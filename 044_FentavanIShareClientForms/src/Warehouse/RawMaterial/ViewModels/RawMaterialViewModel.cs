using System;

namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial.ViewModels
{
    /// <summary>
    /// A raw material, as the stock and quotation rows hold it.
    /// </summary>
    public class RawMaterialViewModel
    {
        public Guid Id { get; set; }
    }
}
