/*
 * Carries an order id with a state and a privilege state, both of one enum type, plus reject and
 * workflow-sync flags.
 */
namespace Fentavan.SalesOrder.SalesOrderFiles
{
    /// <summary>
    /// The reject flags default to false, while the workflow-sync flag defaults to true, so a
    /// sender must clear it to skip that sync.
    /// </summary>
    public class ProductionOrderStateSyncEto
    {
        public string OrderId { get; set; }

        public ProductionOrderStateSyncEnum State { get; set; }
        /// <summary>
        /// 是否驳回
        /// </summary>
        public bool IsRejectSalesOrderFactoryOrderStatus { get; set; }
        /// <summary>
        /// 是否驳回权限
        /// </summary>
        public bool IsRejectPrivilegeSalesOrderFactoryOrderStatus { get; set; }

        /// <summary>
        /// 生产锁定状态
        /// </summary>
        public ProductionOrderStateSyncEnum PrivilegeState { get; set; }

        /// <summary>
        /// 是否同步 销售订单工作流归档 状态,默认同步
        /// </summary>
        public bool IsSyncSalesOrderWorkflowStatus { get; set; } = true;
    }

}
