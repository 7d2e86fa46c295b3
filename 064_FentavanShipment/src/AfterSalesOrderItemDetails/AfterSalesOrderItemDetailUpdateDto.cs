/*
 * Input shape for updating an after-sales order item detail. It has the create DTO's fields and
 * caps plus ResponsibleParty (100), AfterSalesReasons (500) and ProcessingResult (100), and it
 * drops ProductInfo1. It carries no Id. Caps count characters and let null through, so sending
 * null for any capped string is valid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class AfterSalesOrderItemDetailUpdateDto
    {
        [StringLength(255)]
        public string ArticleID { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float? Cleng { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// [Required] on a float always passes since it can't be null, and an omitted Cnt arrives
        /// as 0.
        /// </summary>
        [Required]
        public float Cnt { get; set; }
        /// <summary>
        /// Rejected when null, empty, whitespace-only or longer than 100 characters. For example, a
        /// 101-character value fails.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }

        public float? Cthk { get; set; }

        public float? Cwidth { get; set; }

        public string ArtDescript1 { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        /// <summary>
        /// As with Cnt, the int always satisfies [Required], and an omitted DetailType is 0.
        /// </summary>
        [Required]
        public int DetailType { get; set; }
        /// <summary>
        /// Must be a non-blank string of at most 128 characters.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }

        public float? Fleng { get; set; }

        public float? Fthk { get; set; }

        public float? Fwidth { get; set; }
        [StringLength(50)]
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string NewOrderId { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }

        public int? SysType { get; set; }
        [StringLength(255)]
        public string Unit { get; set; }
        [StringLength(100)]
        public string PRFID1 { get; set; }
        [StringLength(100)]
        public string PRFID2 { get; set; }
        [StringLength(100)]
        public string PRFID3 { get; set; }
        [StringLength(100)]
        public string PRFID4 { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(30)]
        public string ProductName { get; set; }

        /// <summary>
        /// No range attribute, so zero and negative prices pass validation.
        /// </summary>
        public decimal Price { get; set; }

        public decimal AdditionalPrice { get; set; }
        [StringLength(100)]
        public string ResponsibleDepart { get; set; }
        [StringLength(256)]
        public string ResponsiblePeople { get; set; }

        public Guid? AfterSalesOrderDetailId { get; set; }
        public Guid? ItemDetailId { get; set; }

        public string NewBarcode { get; set; }

        public string NewCncBarcode1 { get; set; }

        public string NewCncBarcode2 { get; set; }

        public float PrfThk1 { get; set; }

        public float PrfThk2 { get; set; }

        public float PrfThk3 { get; set; }

        public float PrfThk4 { get; set; }

        public string RendErpMat { get; set; }
        [StringLength(50)]
        public string SolutionConfigCode { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        [StringLength(150)]
        public string WSName { get; set; }
        /// <summary>
        /// These three caps match those on BatchDetermineLiabilityInput and
        /// AfterSalesOrderJudgmentUpdateDto for the same names.
        /// </summary>
        [StringLength(100)]
        public string ResponsibleParty { get; set; }
        [StringLength(500)]
        public string AfterSalesReasons { get; set; }
        [StringLength(100)]
        public string ProcessingResult { get; set; }
        /// <summary>
        /// Nullable, so leaving it null differs from sending 0.
        /// </summary>
        public float? AssemblyArea { get; set; }
    }
}
