/*
 * Carries a single dashboard Id, held as a string rather than a Guid.
 */
namespace Fentavan.DataV.Settings
{
    public class DashBoardSettingDto
    {
        public string DashBoardId { get; set; }
    }
}
