using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.OperationsCapacities
{
    /// <summary>
    /// The capacity (count) of an operation.
    /// </summary>
    public class OperationsCapacityDto : AuditedEntityDto<Guid>
    {
        public string OpCode { get; set; }
        public decimal Cnt { get; set; }
    }
}
