/*
 * Paged, sorted operation query: text fields, nullable minimum and maximum bounds for ProductType,
 * Sequence and MaterialRequisitionLocationDays, nullable flags, parent and workshop ids, and a
 * language code.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public class GetStandardOrderOperationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OPCode { get; set; }

        public string OpGroup { get; set; }

        public string ProductLine { get; set; }

        public int? ProductTypeMin { get; set; }

        public int? ProductTypeMax { get; set; }

        public int? SequenceMin { get; set; }

        public int? SequenceMax { get; set; }

        /// <summary>
        /// Nullable here, so the query may leave the work-order type unset, unlike the non-nullable
        /// field in the machine-by-operation query.
        /// </summary>
        public CirculationWorkOrderType? CirculationWorkOrderType { get; set; }

        public int? MaterialRequisitionLocationDaysMin { get; set; }

        public int? MaterialRequisitionLocationDaysMax { get; set; }

        public bool? IsPrintPoint { get; set; }

        public bool? IsProcessonvergencePoint { get; set; }

        public Guid? ParentId { get; set; }

        public Guid? StandardOrderWorkShopId { get; set; }

        public string LanguageCode { get; set; }
    }
}
