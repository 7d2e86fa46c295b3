/*
 * Pairs the length limits and default sort expression for check-log records with CheckOrderType.
 * That enum labels kinds of check with explicit values from 0 to 5.
 */
namespace Fentavan.SplitOrder.AuditOrderCheckLogs
{
    /// <summary>
    /// 审单检测日志AuditOrderCheckLog
    /// </summary>
    public static class AuditOrderCheckLogConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        /// <summary>
        /// The two alias limits, both 150, are three times the limits of the matching name fields,
        /// which are 50.
        /// </summary>
        public const int OrderNoMaxLength = 30;
        public const int BarcodeMaxLength = 50;
        public const int ModuleNameMaxLength = 50;
        public const int ModuleAliasMaxLength = 150;
        public const int ParentModuleNameMaxLength = 50;
        public const int ParentModuleAliasMaxLength = 150;
        public const int ErrorMessageMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "AuditOrderCheckLog.OrderId asc"; false yields "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "AuditOrderCheckLog." : string.Empty);
        }
    }

    /// <summary>
    /// 检测类型
    /// </summary>
    public enum CheckOrderType
    {
        /// <summary>
        /// PXM检查
        /// </summary>
        PXM = 0,
        /// <summary>
        /// Module检查
        /// </summary>
        Module = 1,
        /// <summary>
        /// SQL检查
        /// </summary>
        SQL = 2,
        /// <summary>
        /// Json检查
        /// </summary>
        JSON = 3,
        /// <summary>
        /// The explicit numbers keep each member's value fixed even if members are reordered or
        /// inserted. These two continue the run after JSON = 3.
        /// </summary>
        Barcode = 4,
        IX = 5
    }
}
