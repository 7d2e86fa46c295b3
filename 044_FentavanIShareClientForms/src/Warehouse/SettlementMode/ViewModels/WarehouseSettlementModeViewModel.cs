using Fentavan.Warehouse.SettlementMode;

namespace Fentavan.iShare.Client.Forms.Warehouse.SettlementMode.ViewModels
{
    /// <summary>
    /// A settlement mode, as the quotation dialog offers it by code and name.
    /// </summary>
    public class WarehouseSettlementModeViewModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public SettlementType SettlementType { get; set; }
    }
}
