/*
 * Pairs a numeric material counting mode with its display name for a lookup list.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings.ViewModels
{
    public class MaterialCountingModeViewModel
    {
        public int Mode { get; set; }
        public string ModeName { get; set; }
    }

}
