/*
 * Pairs a sales order Guid with the new second delivery date to apply to it.
 */
using System;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    /// <summary>
    /// 修改二维生效日期
    /// </summary>
    public class UpdateSecondDeliverDateEto
    {
        public Guid SalesOrdersId { get; set; }

        public DateTime? UpdateSecondDeliverDate { get; set; }
    }
}
