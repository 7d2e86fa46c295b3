/*
 * Output shape: the Guid Id from EntityDto, without audit fields, plus the order and JSON content.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OrderItemDetailDatasources
{
    public class OrderItemDetailDatasourceDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string JsonContent { get; set; }

    }
}
