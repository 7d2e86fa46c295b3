namespace Fentavan.SplitOrder.PxmUpdateQueues
{
    public enum PXMUpdateStatus
    {
        /// <summary>
        /// Unstarted is 0, the default for a newly created queue entry.
        /// </summary>
        Unstarted,   //未开始
        Processing,  //处理中
        ImportCompleted,  //导入完成
        ImportFailed  //导入时发生错误
    }
}
