/*
 * Gathers the length limits for the queued import's order, address, handler, file and database
 * connection fields, along with a default sort expression on OrderId.
 */
namespace Fentavan.SplitOrder.AutomaticImportOrderQueues
{
    /// <summary>
    /// 自动导单队列表AutomaticImportOrderQueues
    /// </summary>
    public static class AutomaticImportOrderQueueConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        public const int IpAddressMaxLength = 30;
        public const int HandlerMaxLength = 256;
        /// <summary>
        /// FileName allows 1024 characters, the widest limit in this class.
        /// </summary>
        public const int FileNameMaxLength = 1024;
        public const int ServerNameMaxLength = 50;
        public const int DataBaseNameMaxLength = 50;
        public const int UserNameMaxLength = 50;
        public const int PasswordMaxLength = 50;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "AutomaticImportOrderQueue.OrderId asc"; false yields "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "AutomaticImportOrderQueue." : string.Empty);
        }
    }
}
