namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    /// <summary>
    /// Requisition state, with values matching ProcessStatus and AssignStatus.
    /// </summary>
    public enum RequisitionStatus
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
