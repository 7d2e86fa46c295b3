/*
 * Carries the query for a paged, sorted list of SalesOrderDesignHardDetail rows, with one optional
 * filter per column. Unlike the catalog-product query, SalesOrderId is a string here, and numeric
 * columns come as nullable Min/Max pairs.
 */
using Volo.Abp.Application.Dtos;
using System;


namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public class GetSalesOrderDesignHardDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SalesOrderId { get; set; }
        public string BrandGoodId { get; set; }
        public string Type { get; set; }
        public string ImageUrl { get; set; }
        public string Name { get; set; }
        public string PurchaseLink { get; set; }
        public string Brand { get; set; }
        public string Code { get; set; }
        public string Model { get; set; }
        public string Specification { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Uses float? so an omitted bound stays null rather than becoming 0; with NumberMin 2 and
        /// NumberMax null, only the lower value is sent.
        /// </summary>
        public float? NumberMin { get; set; }
        public float? NumberMax { get; set; }
        public float? LossCoefficientMin { get; set; }
        public float? LossCoefficientMax { get; set; }
        public float? UnitPriceMin { get; set; }
        public float? UnitPriceMax { get; set; }
        public float? DiscountCoefficientMin { get; set; }
        public float? DiscountCoefficientMax { get; set; }
        public float? RealPriceMin { get; set; }
        public float? RealPriceMax { get; set; }
        public string Remark { get; set; }
        public int? LocationMin { get; set; }
        public int? LocationMax { get; set; }
        public string TagId { get; set; }
        public string TagName { get; set; }
        /// <summary>
        /// A nullable Guid, so the parent SalesOrderDesignHard can be left unset when filtering.
        /// </summary>
        public Guid? SalesOrderDesignHardId { get; set; }

    }
}
