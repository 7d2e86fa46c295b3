/*
 * Pairs one sales order Guid with a list of factory order id strings, sent together as one
 * message.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrderFiles.Etos
{
    public class FacotryOrderUnlockEto
    {
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public Guid SalesOrderId { get; set; }

        /// <summary>
        /// 厂家订单Id
        /// </summary>
        public List<string>  FacotryOrderIds { get; set; }
    }
}
