namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// Stored codes 0 to 3 run from unprocessed to abnormal; keep them fixed. Current and Complete,
    /// which work-order tracking and scanning use, follow them.
    /// </summary>
    public enum WonoStatus
    {
        Unprocessed = 0,                //状态未处理
        processing = 1,                 //区域排程中
        completed = 2,                  //排程完成
        Abnormal = 3,                   //排程异常
        Current = 4,                    //the work order's current step (work-order tracking)
        Complete = 5                    //the work order is complete (scanning checks)
    }
}
