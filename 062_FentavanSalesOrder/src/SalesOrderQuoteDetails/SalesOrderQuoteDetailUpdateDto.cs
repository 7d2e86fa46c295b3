/*
 * Carries the values for updating one quote detail, property for property the same as
 * SalesOrderQuoteDetailCreateDto and with the same length limits. It has no Id member. Every
 * value-type member is non-nullable, so a field the caller leaves out arrives as 0, false or
 * Guid.Empty. That value cannot be told apart from one sent on purpose.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuoteDetails
{
    public class SalesOrderQuoteDetailUpdateDto
    {
        /// <summary>
        /// Each text field accepts up to 500 characters. Null passes, because StringLength only
        /// checks strings that are present, and an empty string passes too, because its length 0 is
        /// within the limit.
        /// </summary>
        [StringLength(500)]
        public string QuotationItemId { get; set; }
        [StringLength(500)]
        public string Name { get; set; }
        [StringLength(500)]
        public string ParentId { get; set; }
        [StringLength(500)]
        public string TopId { get; set; }
        [StringLength(500)]
        public string ObsBrandGoodId { get; set; }
        [StringLength(500)]
        public string ProductNumber { get; set; }
        [StringLength(500)]
        public string BrandGoodCode { get; set; }
        [StringLength(500)]
        public string BrandGoodName { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        /// <summary>
        /// These are plain int and double, so an omitted ProdCatId, size, position, rotation or
        /// SurfaceId arrives as 0, the same as a real 0.
        /// </summary>
        public int ProdCatId { get; set; }
        public double SizeX { get; set; }
        public double SizeY { get; set; }
        public double SizeZ { get; set; }
        [StringLength(500)]
        public string Dimensions { get; set; }
        [StringLength(500)]
        public string BrandGoodDescription { get; set; }
        [StringLength(500)]
        public string CustomCode { get; set; }
        [StringLength(500)]
        public string MaterialBrandGoodId { get; set; }
        [StringLength(500)]
        public string MaterialProductNumber { get; set; }
        [StringLength(500)]
        public string MaterialBrandGoodCode { get; set; }
        [StringLength(500)]
        public string MaterialName { get; set; }
        [StringLength(500)]
        public string MaterialCustomCode { get; set; }
        [StringLength(500)]
        public string QuotationUnit { get; set; }
        /// <summary>
        /// The decimal members are also non-nullable, so leaving out NonStandardCoef sends 0 rather
        /// than nothing.
        /// </summary>
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal UnitCost { get; set; }
        public decimal NonStandardCoef { get; set; }
        public decimal AdditionalFee { get; set; }
        public decimal Price { get; set; }
        public decimal QuotationRate { get; set; }
        public bool Hided { get; set; }
        public bool BillOutput { get; set; }
        [StringLength(500)]
        public string ObsAccountId { get; set; }
        [StringLength(500)]
        public string CombId { get; set; }
        public double AbsPositionX { get; set; }
        public double AbsPositionY { get; set; }
        public double AbsPositionZ { get; set; }
        public double AbsRotationX { get; set; }
        public double AbsRotationY { get; set; }
        public double AbsRotationZ { get; set; }
        public int SurfaceId { get; set; }
        [StringLength(500)]
        public string RoomId { get; set; }
        [StringLength(500)]
        public string RoomName { get; set; }
        [StringLength(500)]
        public string CombName { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        /// <summary>
        /// Limited to 20 characters, while the other bounded text fields allow 500.
        /// </summary>
        [StringLength(20)]
        public string LevelIndex { get; set; }

        /// <summary>
        /// This is not Required and is never null, so Guid.Empty passes validation when no parent
        /// quote is given.
        /// </summary>
        public Guid SalesOrderQuoteId { get; set; }

        /// <summary>
        /// Info1 to Info5 and the virtual text members below have no length attribute, so
        /// validation of this type puts no limit on their length.
        /// </summary>
        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public virtual decimal DealerPoints { get; set; }

        public virtual string Remark1 { get; set; }

        public virtual string Remark2 { get; set; }

        public virtual string Remark3 { get; set; }

        public virtual string CustomerServiceRemark { get; set; }

        public virtual int MyUnitCabinetNo { get; set; }

        public virtual decimal DistributorProportion { get; set; }
    }
}
