/*
 * Bundles an order type with a workflow design DTO so both travel in one response object.
 */
using Fentavan.SalesOrder.WorkflowDesigns;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeWithNavigationPropertiesDto
    {
        public OrderTypeDto OrderType { get; set; }

        public WorkflowDesignDto WorkflowDesign { get; set; }
    }
}
