/*
 * Paged, sorted filter for inspection queries. It has nullable ranges for quantity and creation
 * date, optional text fields, and an audit flag that may be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardQualityInspections
{
    public class GetStandardQualityInspectionsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Non-nullable, so it holds Guid.Empty when a caller omits it.
        /// </summary>
        public Guid Id { get; set; }
        public string FilterText { get; set; }

        public string CardNumber { get; set; }

        public string OrderId { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        public string QualityInspectionNo { get; set; }

        public decimal? QuantityMin { get; set; }
        public decimal? QuantityMax { get; set; }

        public Guid? StandardTrackingCardDetailId { get; set; }

        public string WSCode { get; set; }

        public string Routing { get; set; }

        public DateTime? CreateDateMin { get; set; }
        public DateTime? CreateDateMax { get; set; }

        public string Auditor { get; set; }
        public bool? IsAudit { get; set; }
        public DateTime? AuditDate { get; set; }

        /// <summary>
        /// These three decimals are non-nullable and read 0 when not supplied, unlike the nullable
        /// ranges above.
        /// </summary>
        public decimal NonconformingQuantity { get; set; }

        public decimal PassRate { get; set; }

        public string LevelCode { get; set; }

        public decimal QualityQuantity { get; set; }

        public string Remark { get; set; }

        public string AfterCardNumber { get; set; }

        /// <summary>
        /// A language code that travels with the filter; the inspection DTO has no such field.
        /// </summary>
        public string LanguageCode { get; set; }
    }
}
