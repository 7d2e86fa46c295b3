/*
 * Describes the query for a paged, sorted list of item detail information records. The paging and
 * sorting fields come from the ABP base class, and each added property is an optional filter value
 * with no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderItemDetailInformations
{
    public class GetStandardOrderItemDetailInformationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DrillDE { get; set; }

        public string ItemInfo1 { get; set; }

        /// <summary>
        /// The ItemInfo properties stop at ItemInfo20, whereas the create, update and read DTOs go
        /// on to ItemInfo60.
        /// </summary>
        public string ItemInfo10 { get; set; }

        public string ItemInfo11 { get; set; }

        public string ItemInfo12 { get; set; }

        public string ItemInfo13 { get; set; }

        public string ItemInfo14 { get; set; }

        public string ItemInfo15 { get; set; }

        public string ItemInfo16 { get; set; }

        public string ItemInfo17 { get; set; }

        public string ItemInfo18 { get; set; }

        public string ItemInfo19 { get; set; }

        public string ItemInfo2 { get; set; }

        public string ItemInfo20 { get; set; }

        public string ItemInfo3 { get; set; }

        public string ItemInfo4 { get; set; }

        public string ItemInfo5 { get; set; }

        public string ItemInfo6 { get; set; }

        public string ItemInfo7 { get; set; }

        public string ItemInfo8 { get; set; }

        public string ItemInfo9 { get; set; }

        public string OrderId { get; set; }
        /// <summary>
        /// Nullable, so a request may leave it unset.
        /// </summary>
        public Guid? StandardOrderItemDetailId { get; set; }
    }
}
