/*
 * Shapes an extend record for reading: the Guid Id comes from ABP's EntityDto base, and the fields
 * mirror the create and update inputs without their validation attributes.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    public class CatalogProductOrderItemDetailExtendDto : EntityDto<Guid>
    {
        public string CheckSum1 { get; set; }
        public string CheckSum2 { get; set; }
        public string CheckSum3 { get; set; }
        public string CheckSum4 { get; set; }
        public string CheckSum5 { get; set; }
        public string OrderId { get; set; }
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
