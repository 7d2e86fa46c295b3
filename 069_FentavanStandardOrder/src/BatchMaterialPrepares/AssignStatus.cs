namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    /// <summary>
    /// Assignment state of a preparation, with the same three values as ProcessStatus.
    /// </summary>
    public enum AssignStatus
    {
        /// <summary>
        /// 未开始
        /// </summary>
        NotStart = 0,

        /// <summary>
        /// 进行中
        /// </summary>
        InProgress = 1,

        /// <summary>
        /// 完成
        /// </summary>
        Finish = 2,
    }
}
