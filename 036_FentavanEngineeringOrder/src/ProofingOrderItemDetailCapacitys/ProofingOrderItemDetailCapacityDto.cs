/*
 * Read model of one capacity record. EntityDto<Guid> adds its Id, WorkTime is a decimal, and the
 * item-detail link may be null.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public class ProofingOrderItemDetailCapacityDto : EntityDto<Guid>
    {
        public string OPCode { get; set; }
        public string OrderId { get; set; }
        public decimal WorkTime { get; set; }
        
        public Guid? ProofingOrderItemDetailId { get; set; }
    }
}
