/*
 * Result of processing one order's design data, reporting success, a message, the order id and the
 * affected product ids.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.AuditOrdersDesignDatas
{
    public class AuditOrdersDesignDataDto
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add ids without a null check.
        /// </summary>
        public List<Guid> ProductIds { get; set; } = new List<Guid>();
    }
}
