/*
 * Length bounds for tray codes (1 to 30) and names (1 to 150); the occupancy info may run to 4000
 * characters.
 */
namespace Fentavan.Warehouse.Tray
{
    public static class TrayConsts
    {
        public const int TrayCodeMinLength = 1;

        public const int TrayCodeMaxLength = 30;

        public const int TrayNameMinLength = 1;

        public const int TrayNameMaxLength = 150;

        public const int OccupancyInfoMaxLength = 4000;
    }
}
