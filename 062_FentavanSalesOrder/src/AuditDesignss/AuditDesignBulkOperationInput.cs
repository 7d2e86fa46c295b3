/*
 * Input for a bulk action on audit designs, naming the target audit ids plus a quotation name and
 * user name.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.AuditDesignss
{
    public class AuditDesignBulkOperationInput
    {
        public List<Guid> AuditIds { get; set; }
        public string QuotationName { get; set; }
        public string UserName { get; set; }
    }
}
