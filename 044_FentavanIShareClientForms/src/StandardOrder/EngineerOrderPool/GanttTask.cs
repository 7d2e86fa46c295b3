/*
 * Row shape for the Gantt chart: integer key, optional parent key, display name, start and end
 * times, plus the operation code and order id.
 */
using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool
{
    public class GanttTask
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int? ParentId { get; set; }

        public string Opcode { get; set; }

        public string OrderId { get; set; }
    }
}
