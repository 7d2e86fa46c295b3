/*
 * Holds a list of product Guids as the whole payload of one message.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    public class PackageSalesOrderProductEto
    {
        /// <summary>
        /// 出库产品ID集合
        /// </summary>
        public List<Guid> ProductIds { get; set; }
    }
}
