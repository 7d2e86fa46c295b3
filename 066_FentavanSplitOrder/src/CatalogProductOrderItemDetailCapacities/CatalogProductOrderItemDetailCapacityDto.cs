/*
 * Output shape of a capacity record; it derives from EntityDto<Guid>, so it carries an Id but,
 * unlike the other DTOs here, no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    public class CatalogProductOrderItemDetailCapacityDto : EntityDto<Guid>
    {
        public string OPCode { get; set; }
        public string OrderId { get; set; }
        public decimal WorkTime { get; set; }

        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
