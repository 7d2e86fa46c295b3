/*
 * Carries a tray Guid with its occupancy info string.
 */
using System;

namespace Fentavan.Warehouse.Tray.Etos
{
    public class OutOfTrayEto
    {
        public string OccupancyInfo { get; set; }
        public Guid Id { get; set; }
        
    }
}
