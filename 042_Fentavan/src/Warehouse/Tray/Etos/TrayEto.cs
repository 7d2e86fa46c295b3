/*
 * Describes one tray: its Guid, code, name, enable and occupancy flags, tray type and occupancy
 * info text.
 */
using System;

namespace Fentavan.Warehouse.Tray.Etos
{
    public class TrayEto
    {
        public Guid Id { get; set; }
        public virtual string TrayCode { get; set; }
        public virtual string TrayName { get; set; }
        public virtual bool IsEnable { get; set; }
        public bool IsOccupy { get; set; }
        public TrayType TrayType { get; set; }
        public string OccupancyInfo { get; set; }
    }
}
