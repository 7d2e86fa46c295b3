/*
 * Read model for an after-sales order item detail, with the Guid Id and audit fields from
 * AuditedEntityDto<Guid> and no validation attributes. It is the widest item shape. Beyond the
 * create fields it has ResponsibleParty, AfterSalesReasons, ProcessingResult, Workstation, Images,
 * ProductInfo2 and OldItemDetailId, so some returned values can't be set through the create DTO.
 * UpdateSalesOrderItemDetailsInput takes a list of this type, so no length caps are declared on
 * that path.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class AfterSalesOrderItemDetailDto : AuditedEntityDto<Guid>
    {
        public string ArticleID { get; set; }
        public string Barcode { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thk { get; set; }

        public float? Cleng { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public float Cnt { get; set; }
        public string Cpid { get; set; }

        public float? Cthk { get; set; }

        public float? Cwidth { get; set; }

        public string ArtDescript1 { get; set; }
        public string DetailName { get; set; }
        public int DetailType { get; set; }
        public string Discriminator { get; set; }

        public float? Fleng { get; set; }

        public float? Fthk { get; set; }

        public float? Fwidth { get; set; }
        public string Matgrid { get; set; }
        public string Matid { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        public string NewOrderId { get; set; }
        public string Routing { get; set; }

        public int? SysType { get; set; }
        public string Unit { get; set; }
        public string PRFID1 { get; set; }
        public string PRFID2 { get; set; }
        public string PRFID3 { get; set; }
        public string PRFID4 { get; set; }
        public string Remark { get; set; }
        public string ProductName { get; set; }

        public decimal Price { get; set; }

        public decimal AdditionalPrice { get; set; }
        public string ResponsibleDepart { get; set; }
        public string ResponsiblePeople { get; set; }

        /// <summary>
        /// These five share names with fields of BatchDetermineLiabilityInput. That input caps
        /// Workstation at 256 and Images at 2560 characters.
        /// </summary>
        public string ResponsibleParty { get; set; }
        public string AfterSalesReasons { get; set; }
        public string Workstation { get; set; }
        public string Images { get; set; }
        public string ProcessingResult { get; set; }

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

        public string ProductInfo1 { get; set; }

        public string ProductInfo2 { get; set; }
        public string SolutionConfigCode { get; set; }
        public string WSCode { get; set; }
        public string WSName { get; set; }
        public float? AssemblyArea { get; set; }
        /// <summary>
        /// Nullable Guid beside ItemDetailId. Neither item input DTO has this field.
        /// </summary>
        public Guid? OldItemDetailId { get; set; }

    }
}
