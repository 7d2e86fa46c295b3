/*
 * Holds one order id and a list of item-detail Guids. Unlike the other query inputs, it has no
 * paging or sorting, and the list stays null rather than empty until a caller or model binder sets
 * it.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.ProofingOrderItemDetailCapacitys
{
    public class GetPoolProofingOrderItemDetailCapacityInput 
    {
        public string OrderId { get; set; }

        public List<Guid> orderItemDetailIds { get; set; }

    }
}
