/*
 * Output shape of a product type: the same fields as the create and update inputs, plus the Guid
 * Id and the creation, modification and deletion audit fields inherited from FullAuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ProductTypes
{
    public class ProductTypeDto : FullAuditedEntityDto<Guid>
    {
        public string ProductTypeCode { get; set; }
        public string ProductTypeName { get; set; }
        public int ProductTypeMinCycle { get; set; }
        public int ProductTypeCycle { get; set; }
        public int TopPriorityCycle { get; set; }
        public virtual bool IsDefault { get; set; }
        public virtual bool IsEnable { get; set; }
        public string Remark { get; set; }
    }
}
