/*
 * Holds a user's Guid id, two name strings and an integer process count.
 */
using System;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class UserAssignDto
    {

        public Guid UserId { get; set; }

        public string UserName { get; set; }

        public string Name { get; set; }

        public int ProcessCount { get; set; }
    }
}
