/*
 * Read model of a mapping, carrying Sequence and AttName with the audited, Guid-keyed base fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderItemDetailInfoMappings
{
    public class OrderItemDetailInfoMappingDto : AuditedEntityDto<Guid>
    {

        public int Sequence { get; set; }

        public string AttName { get; set; }

    }
}
