/*
 * Input shape for changing a sales order product. It carries its own nullable Id, because it does
 * not inherit the Id from an EntityDto. Its field set and length limits follow the create input,
 * with two differences: Name is not required, and Calculation has no length cap. ABP checks these
 * data annotations when the type is an application-service input, and a violation fails the call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderProducts
{
    public class SalesOrderProductUpdateDto 
    {
        /// <summary>
        /// Id is nullable, so an instance can carry no identifier at all.
        /// </summary>
        public Guid? Id { get; set; }

        [StringLength(64)]
        public string OrderId { get; set; }
        /// <summary>
        /// Name keeps the 64-character cap but has no Required attribute, so null or blank names
        /// pass validation here.
        /// </summary>
        [StringLength(64)]
        public string Name { get; set; }

        [StringLength(3000)]
        public string Images { get; set; }
        [StringLength(3000)]
        public string MainImages { get; set; }
        [StringLength(3000)]
        public string StructureDiagram { get; set; }

        [StringLength(64)]
        public string MaterialName { get; set; }
        [StringLength(64)]
        public string ProductType { get; set; }
        [StringLength(64)]
        public string Decompose { get; set; }
        [StringLength(64)]
        public string Auditor { get; set; }
        [StringLength(64)]
        public string DoorType { get; set; }
        /// <summary>
        /// IsDecompose and IsAuditor accept any text up to 64 characters.
        /// </summary>
        [StringLength(64)]
        public string IsDecompose { get; set; }
        [StringLength(64)]
        public string IsAuditor { get; set; }
        /// <summary>
        /// IsOutSourcing is a non-nullable bool, so leaving it out sends false.
        /// </summary>
        public bool IsOutSourcing { get; set; }

        [StringLength(3000)]
        public string MaterialRule { get; set; }

        [StringLength(64)]
        public string CabinetColor { get; set; }
        [StringLength(64)]
        public string ProductColor { get; set; }
        [StringLength(64)]
        public string DoorColor { get; set; }
        [StringLength(64)]
        public string WoodColor { get; set; }
        [StringLength(64)]
        public string PlateColor { get; set; }
        [StringLength(64)]
        public string MaterialColor { get; set; }
        [StringLength(64)]
        public string ProductCode { get; set; }
        [StringLength(64)]
        public string ErpCode { get; set; }
        [StringLength(64)]
        public string StockCode { get; set; }
        [StringLength(64)]
        public string WorkshopCode { get; set; }
        [StringLength(64)]
        public string MaterialCode { get; set; }
        [StringLength(64)]
        public string FactoryCode { get; set; }

        /// <summary>
        /// The dimensions are optional decimals with no range check.
        /// </summary>
        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        [StringLength(300)]
        public string FinishedSize { get; set; }
        [StringLength(64)]
        public string MaterialSize { get; set; }
        /// <summary>
        /// Amount, Count and TotalAmount are supplied separately, and this type does not derive one
        /// from another.
        /// </summary>
        public decimal? Amount { get; set; }
        public int? Count { get; set; }
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// Calculation has no StringLength here, unlike its 3000-character limit on the create
        /// input.
        /// </summary>
        public string Calculation { get; set; }
        /// <summary>
        /// The discount fields are nullable and unbounded.
        /// </summary>
        public decimal? CostDiscount { get; set; }
        public decimal? Discount { get; set; }
        public decimal? PlatePrice { get; set; }
        public decimal? CabinetPrice { get; set; }


        /// <summary>
        /// The category prices are independent optional values.
        /// </summary>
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
        /// The quantity fields are nullable ints with no minimum, so negative values are accepted.
        /// </summary>
        public int? CabinetQtys { get; set; }
        public int? DoorQtys { get; set; }
        public int? PartQtys { get; set; }
        public int? OutsourcingQtys { get; set; }
        public int? WoodQtys { get; set; }
        public int? BlisterQtys { get; set; }
        public int? PackagesTotalQtys { get; set; }
        /// <summary>
        /// Deposit and FinalPayment are not compared with any total in this type.
        /// </summary>
        public decimal? Deposit { get; set; }

        public decimal? FinalPayment { get; set; }

        [StringLength(3000)]
        public string Describe { get; set; }
        [StringLength(3000)]
        public string Remark { get; set; }
        [StringLength(3000)]
        public string DrawingFile { get; set; }
        [StringLength(3000)]
        public string JsonFile { get; set; }
        [StringLength(3000)]
        public string QuotationFile { get; set; }
        [StringLength(3000)]
        public string Annex { get; set; }
        [StringLength(300)]
        public string Inventory { get; set; }
        /// <summary>
        /// OtherUrl has no length limit.
        /// </summary>
        public string OtherUrl { get; set; }
        /// <summary>
        /// Each InfoN string is limited to 500 characters.
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        [StringLength(500)]
        public string Info2 { get; set; }
        [StringLength(500)]
        public string Info3 { get; set; }
        [StringLength(500)]
        public string Info4 { get; set; }
        [StringLength(500)]
        public string Info5 { get; set; }
        [StringLength(500)]
        public string Info6 { get; set; }
        [StringLength(500)]
        public string Info7 { get; set; }
        [StringLength(500)]
        public string Info8 { get; set; }
        [StringLength(500)]
        public string Info9 { get; set; }
        [StringLength(500)]
        public string Info10 { get; set; }
        /// <summary>
        /// The NumberN fields are optional decimals with no bounds.
        /// </summary>
        public decimal? Number1 { get; set; }
        public decimal? Number2 { get; set; }
        public decimal? Number3 { get; set; }
        public decimal? Number4 { get; set; }
        public decimal? Number5 { get; set; }
        /// <summary>
        /// SalesOrderId is non-nullable and not marked Required, so an omitted value arrives as
        /// Guid.Empty.
        /// </summary>
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// IsPackage is a nullable bool, so it can be true, false, or not supplied.
        /// </summary>
        public bool? IsPackage { get; set; }
    }
}
