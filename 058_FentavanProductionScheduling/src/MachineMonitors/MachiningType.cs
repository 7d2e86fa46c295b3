namespace Fentavan.ProductionScheduling.MachineMonitors
{
    //加工设备类型
    public enum MachiningType
    {
        //铣床
        Saw = 0,
        //钻床
        Ptp = 1,
        //封边机
        Edge = 2,
        //加工中心
        SCM = 3,
        //弦大
        XianDa = 4,
        //华华
        HuaHua = 5,
        //南兴
        NanXin = 6
    }
}
