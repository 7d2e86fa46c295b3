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
        // The names the optimisation job uses: not confirmed is not used; a run of several parameters whose
        // setting is EnoughSettingPaintingPre is not confirmed automatically.
        NotConfirm = Not,
        EnoughSettingPaintingPre = 3
    }
}
