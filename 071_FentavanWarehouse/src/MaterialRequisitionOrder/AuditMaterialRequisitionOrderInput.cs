/*
 * Lists the requisition orders, as strings, to audit in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.MaterialRequisitionOrder
{
    public class AuditMaterialRequisitionOrderInput
    {
        public List<string> RequisitionOrders { get; set; }
    }
}
