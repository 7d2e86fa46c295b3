/*
 * Holds contract-order constants: a fixed marker string for the SignalReceived field, and the
 * default sort clause.
 */
namespace Fentavan.SalesOrder.ContractOrders
{
    /// <summary>
    /// 客户合同表常量
    /// </summary>
    public static class ContractOrderConsts
    {
        /// <summary>
        /// 客户合同SignalReceived字段  表示手动将合同放入完成状态
        /// </summary>
        public const string ContractOrderSignalReceivedPassManually = "PassManually";

        private const string DefaultSorting = "{0}CreationTime desc";

        /// <summary>
        /// 默认排序
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true this yields "ContractOrder.CreationTime desc", otherwise
            // "CreationTime desc"; either way the newest rows come first.
            return string.Format(DefaultSorting, withEntityName ? "ContractOrder." : string.Empty);
        }
    }
}
