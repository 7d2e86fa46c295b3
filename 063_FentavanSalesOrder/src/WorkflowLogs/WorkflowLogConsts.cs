/*
 * Holds length limits for workflow log fields and a default sort of newest CreationTime first.
 */
namespace Fentavan.SalesOrder.WorkflowLogs
{
    public static class WorkflowLogConsts
    {
        private const string DefaultSorting = "{0}CreationTime desc";
        public const int HandlerMaxLength = 256;
        public const int RoleNameMaxLength = 2000;
        public const int ExceptionMsgMaxLength = 200;
        public const int RejectTypeMaxLength = 256;
        public const int SalesOrderNoMaxLength = 30;

        /// <summary>
        /// true gives "WorkflowLog.CreationTime desc" and false gives "CreationTime desc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "WorkflowLog." : string.Empty);
        }
    }
}
