namespace Fentavan.ProductionScheduling.Machines
{
    /// <summary>
    /// 机器类型
    /// </summary>
    public enum MachinesType
    {
        //铣床
        CUSettingType = 0,
        //封边机
        EBSettingType = 1,
        //钻床
        DRSettingType = 2,
        //加工中心
        CISettingType = 3,
        //拍锯
        PASettingType = 4,
        //水性
        WPSettingType = 5
    }
}
