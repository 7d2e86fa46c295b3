namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    /// <summary>
    /// Processing state of an assign data record, with values 0 to 2.
    /// </summary>
    public enum ProcessStatus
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
