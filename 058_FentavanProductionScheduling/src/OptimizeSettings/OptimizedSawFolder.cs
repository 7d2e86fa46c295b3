namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    /// <summary>
    /// 0 turns automatic grouping off and is the default.
    /// </summary>
    public enum OptimizedSawFolder
    {
        Not = 0,                    //0 : 不使用自动分组
        AccordingOperationPlanNo = 1,       //1 : 根据工序 + 工单批次 自动分组
        AccordingOperation = 2              //2 : 根据工序 自动分组 
    }
}
