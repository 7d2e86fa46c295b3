/*
 * Query input for listing package trays. PagedAndSortedResultRequestDto supplies SkipCount,
 * MaxResultCount and Sorting, and the other properties are optional filter values.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductPackageTrays
{
    public class GetCatalogProductPackageTraysInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? PackageDetailId { get; set; }
        public string OrderId { get; set; }

        public string Barcode { get; set; }

        public Guid? TrayId { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        /// <summary>
        /// TrayCntMin and TrayCntMax are nullable, so either bound can be left unset.
        /// </summary>
        public int? TrayCntMin { get; set; }
        public int? TrayCntMax { get; set; }
    }
}
