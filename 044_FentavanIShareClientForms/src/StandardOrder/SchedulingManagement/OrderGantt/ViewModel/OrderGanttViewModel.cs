/*
 * One Gantt row: an operation points to its batch through ParentId and to an earlier operation
 * through PredecessorIDs, each left at 0 when unset.
 */
using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.OrderGantt.ViewModel
{
    public class OrderGanttViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public decimal Progress { get; set; }
        public int PredecessorIDs { get; set; }
    }
}
