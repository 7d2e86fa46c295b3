namespace Fentavan.EventHubs.BusinessEventLogs
{
    public static class BusinessEventLogConsts
    {
        /// <summary>
        /// true gives "BusinessEventLog.CreationTime desc", false gives "CreationTime desc".
        /// DefaultSorting is a constant, so it is usable here even though it is declared below.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "BusinessEventLog." : string.Empty);
        }
        //说明:按照Abp框架的设计，Dto类应具有一个“Sorting”属性，用于指定结果集的排序，此处指定了一个缺省的排序条件。
        private const string DefaultSorting = "{0}CreationTime desc";
        /// <summary>
        /// 事件名称最大长度
        /// </summary>
        public const int EventNameMaxLength = 256;
        /// <summary>
        /// 处理方法
        /// </summary>
        public const int HandlerMaxLength = 256;
        /// <summary>
        /// 事件执行异常信息最大长度
        /// </summary>
        public const int EventExecuteExceptionMsgMaxLength = 2000;
        /// <summary>
        /// 参数
        /// </summary>
        public const int ParameterMaxLength = 500;
    }
    
    /// <summary>
    /// 事件执行状态
    /// </summary>
    public enum EventExecuteStatus
    {
        /// <summary>
        /// 已发送
        /// </summary>
        Successed = 0,
        /// <summary>
        /// 发送失败
        /// </summary>
        Failed = 1
    }
}
