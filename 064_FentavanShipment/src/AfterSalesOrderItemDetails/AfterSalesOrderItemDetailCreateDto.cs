/*
 * Input shape for creating one after-sales order item detail, with two nullable Guid links,
 * AfterSalesOrderDetailId and ItemDetailId. Caps count characters and let null through.
 * ArtDescript1, NewBarcode and RendErpMat have no cap. It has ProductInfo1 but lacks
 * ResponsibleParty, AfterSalesReasons and ProcessingResult, which only the update DTO accepts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class AfterSalesOrderItemDetailCreateDto
    {
        [StringLength(255)]
        public string ArticleID { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }

        /// <summary>
        /// Length, Width and Thk are non-nullable floats, so an omitted value binds as 0. Cleng,
        /// Cthk, Cwidth, Fleng, Fthk and Fwidth are nullable and can stay null.
        /// </summary>
        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float? Cleng { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// [Required] on a non-nullable float always passes because the value can never be null. A
        /// missing Cnt binds as 0 and is accepted.
        /// </summary>
        [Required]
        public float Cnt { get; set; }
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only strings, so Cpid must be non-blank
        /// and at most 100 characters.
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
        /// Like Cnt, an int with [Required] always passes, and an omitted DetailType is 0.
        /// </summary>
        [Required]
        public int DetailType { get; set; }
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
        /// Price and AdditionalPrice carry no range attribute, so zero and negative amounts pass
        /// validation here.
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

        /// <summary>
        /// PrfThk1 to PrfThk4 are non-nullable and default to 0, while the PRFID strings above can
        /// be null.
        /// </summary>
        public float PrfThk1 { get; set; }

        public float PrfThk2 { get; set; }

        public float PrfThk3 { get; set; }

        public float PrfThk4 { get; set; }

        public string RendErpMat { get; set; }

        public string ProductInfo1 { get; set; }
        [StringLength(50)]
        public string SolutionConfigCode { get; set; }
        [StringLength(50)]
        public string WSCode { get; set; }
        [StringLength(150)]
        public string WSName { get; set; }
        public float? AssemblyArea { get; set; }
    }
}
