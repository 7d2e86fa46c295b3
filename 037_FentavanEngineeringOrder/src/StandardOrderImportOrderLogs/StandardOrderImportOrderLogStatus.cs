/*
 * Import log outcome: Successed is 0 and Failed is 1.
 */
namespace Fentavan.EngineeringOrder.StandardOrderImportOrderLogs
{
    /// <summary>
    /// 订单导入日志
    /// </summary>
    public enum StandardOrderImportOrderLogStatus
    {
        Successed,
        Failed
    }
}
