/*
 * Requests one audit-order count for a set of factory orders; validation rejects counts below one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrders;
public class FactoryAuditOrderCntsInput
{
    public List<Guid> FactoryOrderIds { get; set; }
    [Range(1,int.MaxValue)]
    public int AuditOrderCnts { get; set; }
}
