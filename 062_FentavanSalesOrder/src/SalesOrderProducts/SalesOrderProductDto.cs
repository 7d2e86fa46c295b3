/*
 * Output shape for a sales order product, with the Id inherited from EntityDto<Guid>. It mirrors
 * the create and update inputs field for field and adds a Sequence number. None of its members has
 * a validation attribute, so it carries whatever values it is given. Nullable numbers stay null
 * when a value is absent, while the value-typed fields show their defaults.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderProducts
{
    /// <summary>
    /// EntityDto&lt;Guid&gt; supplies the Id property.
    /// </summary>
    public class SalesOrderProductDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string Name { get; set; }
        public string Images { get; set; }
        public string MainImages { get; set; }
        public string StructureDiagram { get; set; }
        /// <summary>
        /// Sequence exists only on this output shape; the create and update inputs in this document
        /// cannot set it.
        /// </summary>
        public int Sequence { get; set; }
        public string MaterialName { get; set; }
        public string ProductType { get; set; }
        public string Decompose { get; set; }
        public string Auditor { get; set; }
        public string DoorType { get; set; }
        /// <summary>
        /// IsDecompose and IsAuditor are text fields, separate from the boolean IsOutSourcing.
        /// </summary>
        public string IsDecompose { get; set; }
        public string IsAuditor { get; set; }
        /// <summary>
        /// IsOutSourcing is non-nullable, so it reads false whenever no value was set.
        /// </summary>
        public bool IsOutSourcing { get; set; }
        public string MaterialRule { get; set; }
        public string CabinetColor { get; set; }
        public string ProductColor { get; set; }
        public string DoorColor { get; set; }
        public string WoodColor { get; set; }
        public string PlateColor { get; set; }
        public string MaterialColor { get; set; }
        public string ProductCode { get; set; }
        public string ErpCode { get; set; }
        public string StockCode { get; set; }
        public string WorkshopCode { get; set; }
        public string MaterialCode { get; set; }
        public string FactoryCode { get; set; }
        /// <summary>
        /// The dimensions can be null independently of one another.
        /// </summary>
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public string FinishedSize { get; set; }
        public string MaterialSize { get; set; }
        /// <summary>
        /// Amount, Count and TotalAmount are returned exactly as held, with no calculation in this
        /// type.
        /// </summary>
        public decimal? Amount { get; set; }
        public int? Count { get; set; }
        public decimal? TotalAmount { get; set; }
        public string Calculation { get; set; }
        public decimal? CostDiscount { get; set; }
        /// <summary>
        /// Discount values are passed through without any range applied here.
        /// </summary>
        public decimal? Discount { get; set; }
        public decimal? PlatePrice { get; set; }
        public decimal? CabinetPrice { get; set; }
        public decimal? DoorPrice { get; set; }
        public decimal? BlisterPrice { get; set; }
        public decimal? SlidingDoorPrice { get; set; }
        public decimal? WoodPrice { get; set; }
        public decimal? PaintPrice { get; set; }
        public decimal? PartPrice { get; set; }
        public decimal? SpecialPartPrice { get; set; }
        public decimal? PackagePrice { get; set; }
        public decimal? OtherPrice { get; set; }
        public decimal? WardrobePrice { get; set; }

        public decimal? FinishedPrice { get; set; }
        public decimal? WallCabinetPrice { get; set; }
        public decimal? BaseCabinetPrice { get; set; }
        /// <summary>
        /// Each quantity is nullable, so a null means no value rather than zero.
        /// </summary>
        public int? CabinetQtys { get; set; }
        public int? DoorQtys { get; set; }
        public int? PartQtys { get; set; }
        public int? OutsourcingQtys { get; set; }
        public int? WoodQtys { get; set; }
        public int? BlisterQtys { get; set; }
        public int? PackagesTotalQtys { get; set; }
        /// <summary>
        /// Deposit and FinalPayment are returned independently, with no relation checked between
        /// them.
        /// </summary>
        public decimal? Deposit { get; set; }

        public decimal? FinalPayment { get; set; }
        public string Describe { get; set; }
        public string Remark { get; set; }
        public string DrawingFile { get; set; }
        public string JsonFile { get; set; }
        public string QuotationFile { get; set; }
        public string Annex { get; set; }
        public string Inventory { get; set; }
        /// <summary>
        /// OtherUrl and the InfoN strings have no length limit on this output side.
        /// </summary>
        public string OtherUrl { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
        public string Info6 { get; set; }
        public string Info7 { get; set; }
        public string Info8 { get; set; }
        public string Info9 { get; set; }
        public string Info10 { get; set; }
        /// <summary>
        /// The NumberN fields are optional decimals returned as stored.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
        /// <summary>
        /// SalesOrderId is a non-nullable Guid, so an unset value reads as Guid.Empty.
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// A null IsPackage means no value, as distinct from false.
        /// </summary>
        public bool? IsPackage { get; set; }
    }
}
