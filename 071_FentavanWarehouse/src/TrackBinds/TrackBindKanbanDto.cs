/*
 * Shapes a kanban view: each TrackBindKanbanDto is one track line with a ShowIndex and code. It
 * holds its bound items, each with a UPI, detail name, tray code and active flag.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.TrackBinds
{
    public class TrackBindKanbanDto
    {
        public int ShowIndex { get; set; }

        public string TrackLineCode { get; set; }

        public List<TrackBindKanbanDtlDto> BindItems { get; set; }


    }

    public class TrackBindKanbanDtlDto
    {
        
        public string Upi { get; set; }

        public string DetailName { get; set; }


        public string TrayCode { get; set; }


        public bool IsActive { get; set; }
    }
}
