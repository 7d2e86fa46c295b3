/*
 * Holds the warehouse occupation settings that the settings view binds to its form.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings.ViewModels
{
    public class OccupationSettingViewModel
    {
        public bool IsOccupationMaterial { get; set; }

        public int MaterialCountingMode { get; set; }

    }
}
