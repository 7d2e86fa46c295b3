namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    /// <summary>
    /// 0 turns this option off.
    /// </summary>
    public enum ConfirmMorenOptimizeParameterResultType
    {
        Not = 0,                       //0 : 不使用
        Productivity = 1,              //1 : 产能
        BoardsUtilization = 2,         //2 : 板材
        // The name the optimisation job uses: a run of several parameters whose setting is
        // EnoughSettingPaintingPre is not confirmed automatically.
        EnoughSettingPaintingPre = 3
    }
}
