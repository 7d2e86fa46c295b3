/*
 * Carries a tray Guid with its new occupancy flag and info.
 */
using System;

namespace Fentavan.Warehouse.Tray.Etos
{
    public class UpdateTrayEto
    {
        public string OccupancyInfo { get; set; }
        public Guid Id { get; set; }
        public bool IsOccupy { get; set; }
    }
}
