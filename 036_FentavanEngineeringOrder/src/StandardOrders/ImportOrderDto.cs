using System.Collections.Generic;
using Fentavan.EngineeringOrder.StandardOrderAssemblies;

namespace Fentavan.EngineeringOrder.StandardOrders
{
    /// <summary>
    /// An import of standard orders: the orders to create, serialised as JSON (a list of
    /// StandardOrderCreateDto), where and by whom they were imported, and the order id that replaces
    /// the imported one when it is given.
    /// </summary>
    public class ImportOrderDto
    {
        public string OrderCreateList { get; set; }
        public string IpAddress { get; set; }
        public string Handler { get; set; }
        public List<AssemblyOperationDto> AssemblyOperationDtos { get; set; }
        public string newOrderId { get; set; }
    }
}
