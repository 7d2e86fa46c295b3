/*
 * One Gantt-chart row, with an Id from EntityDto<Guid>, optional ParentId and PredecessorIDs
 * Guids, nullable start and end times, and an integer Progress.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public class ProductionBatcheOrderGanttDto : EntityDto<Guid>
    {
        public Guid? ParentId { get; set; }

        public string OrderId { get; set; }

        public string WorkShopName { get; set; }

        public string Name { get; set; }

        public string Woono { get; set; }

        public DateTime? StartTime{ get; set; }

        public DateTime? EndTime{ get; set; }

        public int Progress{ get; set; }

        public Guid? PredecessorIDs { get; set; }
    }
}
