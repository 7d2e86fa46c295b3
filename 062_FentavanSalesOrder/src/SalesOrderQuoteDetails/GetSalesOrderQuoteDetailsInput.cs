/*
 * Carries the paging, sorting and filter values for a quote detail list query, with no logic of
 * its own; the base type adds SkipCount, MaxResultCount and Sorting. Text columns take one string
 * each. Most numeric columns take a nullable Min and Max pair, so a caller can send one bound,
 * both or neither.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderQuoteDetails
{
    public class GetSalesOrderQuoteDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string QuotationItemId { get; set; }

        public string Name { get; set; }

        public string ParentId { get; set; }

        public string TopId { get; set; }

        public string ObsBrandGoodId { get; set; }

        public string ProductNumber { get; set; }

        public string BrandGoodCode { get; set; }

        public string BrandGoodName { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Every Min and Max in this class is nullable, and this type does not compare them, so
        /// ProdCatIdMin 10 with ProdCatIdMax 5 is accepted as sent.
        /// </summary>
        public int? ProdCatIdMin { get; set; }
        public int? ProdCatIdMax { get; set; }

        public double? SizeXMin { get; set; }
        public double? SizeXMax { get; set; }

        public double? SizeYMin { get; set; }
        public double? SizeYMax { get; set; }

        public double? SizeZMin { get; set; }
        public double? SizeZMax { get; set; }

        public string Dimensions { get; set; }

        public string BrandGoodDescription { get; set; }

        public string CustomCode { get; set; }

        public string MaterialBrandGoodId { get; set; }

        public string MaterialProductNumber { get; set; }

        public string MaterialBrandGoodCode { get; set; }

        public string MaterialName { get; set; }

        public string MaterialCustomCode { get; set; }

        public string QuotationUnit { get; set; }

        /// <summary>
        /// Unlike the size, position and rotation columns, these decimal columns take a single
        /// nullable value each rather than a Min and Max pair.
        /// </summary>
        public decimal? Quantity { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? UnitCost { get; set; }
        public decimal? NonStandardCoef { get; set; }
        public decimal? AdditionalFee { get; set; }
        public decimal? Price { get; set; }
        public decimal? QuotationRate { get; set; }

        /// <summary>
        /// These are nullable bools, so each has three states: true, false, or null when not sent.
        /// </summary>
        public bool? Hided { get; set; }
        public bool? BillOutput { get; set; }

        public string ObsAccountId { get; set; }

        public string CombId { get; set; }

        public double? AbsPositionXMin { get; set; }
        public double? AbsPositionXMax { get; set; }

        public double? AbsPositionYMin { get; set; }
        public double? AbsPositionYMax { get; set; }

        public double? AbsPositionZMin { get; set; }
        public double? AbsPositionZMax { get; set; }

        public double? AbsRotationXMin { get; set; }
        public double? AbsRotationXMax { get; set; }

        public double? AbsRotationYMin { get; set; }
        public double? AbsRotationYMax { get; set; }

        public double? AbsRotationZMin { get; set; }
        public double? AbsRotationZMax { get; set; }

        public int? SurfaceIdMin { get; set; }
        public int? SurfaceIdMax { get; set; }

        public string RoomId { get; set; }

        public string RoomName { get; set; }

        public string CombName { get; set; }

        public string Remark { get; set; }

        public string LevelIndex { get; set; }

        /// <summary>
        /// This is nullable here, while SalesOrderQuoteDetailDto.SalesOrderQuoteId is a plain Guid,
        /// so a query can leave the parent quote unset.
        /// </summary>
        public Guid? SalesOrderQuoteId { get; set; }

        /// <summary>
        /// The only virtual member in this class, so a derived input type can override it.
        /// </summary>
        public virtual decimal? DealerPoints { get; set; }
    }
}
