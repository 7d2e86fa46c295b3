using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.MaterialPreparations
{
    /// <summary>
    /// A material preparation of an order for one operation.
    /// </summary>
    public class MaterialPreparationDto : AuditedEntityDto<Guid>
    {
        public string OPCode { get; set; }
        public string OrderId { get; set; }
        public string Specifications { get; set; }
        public string UnitCode { get; set; }
    }
}
