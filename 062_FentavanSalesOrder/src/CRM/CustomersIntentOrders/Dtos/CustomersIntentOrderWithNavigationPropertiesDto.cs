/*
 * Read model pairing one intent order with its customer, plus contract and workflow labels carried
 * as plain strings.
 */
using Fentavan.SalesOrder.CRM.Customers.Dtos;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    /// <summary>
    /// WorkflowType is a string here, while CRMCustomerDto has an int WorkflowType.
    /// </summary>
    public class CustomersIntentOrderWithNavigationPropertiesDto
    {
        public CRMCustomerDto Customer { get; set; }

        public CustomersIntentOrderDto IntentOrder { get; set; }
        /// <summary>
        /// 合同编码
        /// </summary>
        public string ContractSerial { get; set; }
        public string ContractCode { get; set; }
        /// <summary>
        /// 流程等级名字
        /// </summary>
        public string WorkflowName { get; set; }
        /// <summary>
        /// 流程所在类型
        /// </summary>
        public string WorkflowType { get; set; }

        /// <summary>
        /// 是否是流程操作
        /// </summary>
        public bool IsWorkflowAction { get; set; }
    }
}
