/*
 * Plain argument object with no logic: an optional tenant id, two user name strings, an order id
 * string and a packing mode value, all freely settable.
 */
using Fentavan.Package.Packages;
using System;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.WorkOrders.BackgroundJobs.Args
{
    public class SynchronizeProductionStatusArg
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }
        public String UserName { get; set; }
        public String Name { get; set; }

        public String OrderId {
            get; set;  
        }

        public PackingMode PackingMode { get; set; }
    }
}
