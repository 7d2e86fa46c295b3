namespace Fentavan.WorkFlowManagement
{
    public static class WorkFlowConsts
    {
        /// <summary>
        /// 450 keeps a string column small enough to be indexed in SQL Server, whose index keys are
        /// limited to 900 bytes (450 Unicode characters).
        /// </summary>
        public const int StringMaxLength = 450;
        /// <summary>
        /// Activity names are matched as text, so renaming one breaks every workflow that refers to
        /// it.
        /// </summary>
        public const string SalesOrderActivityName = "SalesOrderActivity";
        /// <summary>
        /// The name differs from the constant's name; the string value is what gets matched.
        /// </summary>
        public const string OrderActivityName = "OrderStateSyncActivity";
        /// <summary>
        /// 流程缓存名称。
        /// </summary>
        public const string WorkflowCacheName = "FentavanWorkflowCacheName";
        /// <summary>
        /// 接口平台字典。
        /// </summary>
        public const string InterfacePlatform = "InterfacePlatform";
        /// <summary>
        /// 流程标识长度。
        /// </summary>
        public const int WorkflowTagMaxLength = 64;
        /// <summary>
        /// 销售单号长度。
        /// </summary>
        public const int SalesOrderIdMaxLength = 64;
        /// <summary>
        /// 单号长度长度。
        /// </summary>
        public const int OrderIdMaxLength = 64;
        /// <summary>
        /// UPI长度。
        /// </summary>
        public const int UPIMaxLength = 64;
        /// <summary>
        /// 流程执行类型长度。
        /// </summary>
        public const int ActivityTypeMaxLength = 128;
        /// <summary>
        /// 流程执行描述长度。
        /// </summary>
        public const int ActivityDescriptionMaxLength = 256;
        /// <summary>
        /// 用户账号长度。
        /// </summary>
        public const int UserNameMaxLength = 64;
        /// <summary>
        /// 流程实例ID长度。
        /// </summary>
        public const int WorkflowInstanceIdMaxLength = 64;
        /// <summary>
        /// 流程任务ID长度。
        /// </summary>
        public const int ActivityIdMaxLength = 64;
        /// <summary>
        /// 数据最大长度。
        /// </summary>
        public const int DataMaxLength = 5120;
    }
}
