/*
 * Successed is 0, so a status field never assigned reads as Successed.
 */
namespace Fentavan.SplitOrder.PxmUpdateQueueLogs
{
    /// <summary>
    /// pxm修改导入记录状态
    /// </summary>
    public enum PXMUpdateLogStatus
    {
        Successed,
        Failed
    }
}
