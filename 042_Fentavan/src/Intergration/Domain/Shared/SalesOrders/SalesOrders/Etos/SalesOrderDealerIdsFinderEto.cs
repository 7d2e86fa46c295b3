/*
 * Holds an admin flag and a list of dealer ids; DealerIds is not initialized, so it stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Etos
{
    public class SalesOrderDealerIdsFinderEto
    {
        /// <summary>
        /// 是否系统管理员
        /// </summary>
        public bool IsSystemAdmin { get; set; }
        /// <summary>
        /// 经销商ID集合
        /// </summary>
        public List<Guid> DealerIds { get; set; }
    }
}
