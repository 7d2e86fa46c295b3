/*
 * Holds one line of an after-sales quote as plain public properties with no logic or checks. Each
 * value is whatever the caller sets, and unset members stay zero, false or null.
 * AfterSalesOrderQuoteDetailWithNavigationPropertiesViewModel carries this line next to its quote.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// A detail line of an after-sales quote, as the server's quote detail.
    /// </summary>
    public class AfterSalesOrderQuoteDetailViewModel
    {
        /// <summary>
        /// The line's own Guid key, separate from the string QuotationItemId.
        /// </summary>
        public Guid Id { get; set; }
        public string QuotationItemId { get; set; }
        public string Name { get; set; }
        public string ParentId { get; set; }
        public string TopId { get; set; }
        public string ObsBrandGoodId { get; set; }
        public string ProductNumber { get; set; }
        public string BrandGoodCode { get; set; }
        public string BrandGoodName { get; set; }
        public string Description { get; set; }
        public int ProdCatId { get; set; }
        /// <summary>
        /// SizeX, SizeY and SizeZ are kept apart from the Dimensions text, and neither is computed
        /// from the other here.
        /// </summary>
        public double SizeX { get; set; }
        public double SizeY { get; set; }
        public double SizeZ { get; set; }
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
        /// Quantity, prices, costs and rates are decimal, while sizes, positions and rotations are
        /// double. Nothing here derives Price from Quantity and UnitPrice, so each is kept as
        /// given.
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
        public string ObsAccountId { get; set; }
        public string CombId { get; set; }
        public double AbsPositionX { get; set; }
        public double AbsPositionY { get; set; }
        public double AbsPositionZ { get; set; }
        public double AbsRotationX { get; set; }
        public double AbsRotationY { get; set; }
        public double AbsRotationZ { get; set; }
        public int SurfaceId { get; set; }
        public string RoomId { get; set; }
        public string RoomName { get; set; }
        public string CombName { get; set; }
        public string Remark { get; set; }
        public string LevelIndex { get; set; }
        /// <summary>
        /// The Guid key of the quote this line belongs to, alongside the line's own Id.
        /// </summary>
        public Guid SalesOrderQuoteId { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public decimal DealerPoints { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string Remark3 { get; set; }
        public string CustomerServiceRemark { get; set; }
        public int MyUnitCabinetNo { get; set; }
        public decimal DistributorProportion { get; set; }
    }
}
