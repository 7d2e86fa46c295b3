using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    /// <summary>
    /// A part of an engineering production batch, with the codes its machine files are named by.
    /// </summary>
    public class EngineerProductionBatchDetailPartDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string UPI { get; set; }
    }
}
