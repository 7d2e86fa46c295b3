/*
 * Query input for listing after-sales order item details. SkipCount, MaxResultCount and Sorting
 * come from the ABP base class. Numeric columns get pairs of nullable Min and Max bounds, so a
 * caller can send one end of a range without the other. String filters and FilterText are null
 * when not sent.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class GetAfterSalesOrderItemDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ArticleID { get; set; }
        public string Barcode { get; set; }
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }

        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public float? CntMin { get; set; }
        public float? CntMax { get; set; }

        public string Cpid { get; set; }
        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }

        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }

        public string DetailName { get; set; }
        /// <summary>
        /// DetailType and SysType are plain ints in the entity DTOs. Here they get nullable int
        /// bounds, like the float columns.
        /// </summary>
        public int? DetailTypeMin { get; set; }
        public int? DetailTypeMax { get; set; }
        public string Discriminator { get; set; }
        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }

        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }

        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null, so it can be enumerated without a null check
        /// unless a caller assigns null. It sits beside the single OrderId filter.
        /// </summary>
        public List<string> OrderIds { get; set; } = new List<string>();
        public string Routing { get; set; }

        public int? SysTypeMin { get; set; }
        public int? SysTypeMax { get; set; }
        public string Unit { get; set; }


        public string PRFID1 { get; set; }
        public string PRFID2 { get; set; }
        public string PRFID3 { get; set; }
        public string PRFID4 { get; set; }
        public string Remark { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Bounds are nullable decimals, matching the decimal Price and AdditionalPrice columns.
        /// </summary>
        public decimal? PriceMin { get; set; }

        public decimal? PriceMax { get; set; }
        public decimal? AdditionalPriceMin { get; set; }

        public decimal? AdditionalPriceMax { get; set; }
        public string ResponsibleDepart { get; set; }
        public string ResponsiblePeople { get; set; }

        public Guid? AfterSalesOrderDetailId { get; set; }
        public string SolutionConfigCode { get; set; }
        public string WSCode { get; set; }
        public string WSName { get; set; }
    }
}
