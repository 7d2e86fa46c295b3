/*
 * Carries two occupation settings: an on/off flag and a numeric counting mode.
 */
namespace Fentavan.Warehouse.Settings
{
    public class OccupationSettingDto
    {
        public bool IsOccupationMaterial { get; set; }
        public int MaterialCountingMode { get; set; }
    }
}
