namespace Fentavan.IShare.Client.Core.Jobs
{
    /// <summary>
    /// Code stays 0 on success, and Message keeps its default text unless a failure overwrites it.
    /// </summary>
    public class ScheduleResult
    {
        /// <summary>
        /// -5 多次执行
        /// -4 异常
        /// -3:参数不能为空
        /// -2:转换不成对象
        /// -1:找不到对应的对象
        /// 正数：正常，正数表示任务数供参考
        /// </summary>
        public int Code { get; set; }
        public string Message { get; set; } = "操作成功";
    }
}
