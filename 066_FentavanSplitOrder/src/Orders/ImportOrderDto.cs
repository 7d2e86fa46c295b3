using System;
using System.Collections.Generic;
using Fentavan.SplitOrder.Assemblies;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// An import of orders: the orders to create, serialised as JSON (a list of OrderCreateDto),
    /// with where and by whom they were imported.
    /// </summary>
    public class ImportOrderDto
    {
        public string OrderCreateList { get; set; }
        public string IpAddress { get; set; }
        public string Handler { get; set; }
        public string DataBaseName { get; set; }
        public List<AssemblyOperationDto> AssemblyOperationDtos { get; set; }

        /// <summary>
        /// The order log of the queued import this one runs for, if any.
        /// </summary>
        public Guid? OrderLogId { get; set; }
        public string GrainAngLedim { get; set; }
        public string PublishVersionName { get; set; }
    }
}
