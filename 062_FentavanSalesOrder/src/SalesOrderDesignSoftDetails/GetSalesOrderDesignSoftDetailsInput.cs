/*
 * Carries the query parameters for listing sales order design-software detail rows. Paging and
 * sorting come from the inherited ABP PagedAndSortedResultRequestDto, and every other property is
 * an optional filter value. String fields mirror the detail DTOs' text fields one to one, while
 * each float field there appears here as a nullable Min/Max pair.
 */
using System;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDesignSoftDetails
{
    public class GetSalesOrderDesignSoftDetailsInput : PagedAndSortedResultRequestDto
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

        public string Unit { get; set; }

        /// <summary>
        /// Number, UnitPrice, DiscountCoefficient and RealPrice are plain floats on the detail
        /// DTOs; here each is split into a nullable lower and upper bound, so a caller can leave
        /// either bound unset.
        /// </summary>
        public float? NumberMin { get; set; }

        public float? NumberMax { get; set; }

        public float? UnitPriceMin { get; set; }

        public float? UnitPriceMax { get; set; }

        public float? DiscountCoefficientMin { get; set; }

        public float? DiscountCoefficientMax { get; set; }

        public float? RealPriceMin { get; set; }

        public float? RealPriceMax { get; set; }

        public string Remark { get; set; }

        public string Size { get; set; }

        public string CatId { get; set; }

        public string CatName { get; set; }

        public string TagId { get; set; }

        public string TagName { get; set; }

        public string MaterialId { get; set; }

        public string BrandGoodMaterialId { get; set; }

        public string MaterialName { get; set; }

        public string PreviewImage { get; set; }

        public string MaterialCode { get; set; }

        public string Composition { get; set; }

        public string Grade { get; set; }

        public string Specification { get; set; }

        public string Comments { get; set; }

        public string MaterialLocationId { get; set; }

        public string MaterialLocationName { get; set; }

        /// <summary>
        /// Nullable, unlike the Guid on the create and update DTOs, so a query can leave this link
        /// unset.
        /// </summary>
        public Guid? SalesOrderDesignSoftId { get; set; }

    }
}
