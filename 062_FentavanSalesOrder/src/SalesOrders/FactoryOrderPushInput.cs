/*
 * Lists factory-order Ids to push; an unset list stays null.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.SalesOrders;
/// <summary>
/// 售后推送雕刻
/// </summary>
public class FactoryOrderPushInput
{
    public List<Guid> FactoryOrderIds { get; set; }
}
