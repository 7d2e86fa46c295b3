using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderMaterials
{
    /// <summary>
    /// A raw material of an engineer order for one operation. Quantity is text: the scheduling adds the
    /// quantities of an order's materials on the same operation code as decimals.
    /// </summary>
    public class EngineerOrderMaterialDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string MaterialCode { get; set; }
        public string MaterialName { get; set; }
        public string UnitCode { get; set; }
        public string OperationCode { get; set; }
        public string PartType { get; set; }
        public string Size { get; set; }
        public string Quantity { get; set; }
    }
}
