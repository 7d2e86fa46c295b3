namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    /// <summary>
    /// Each member's number equals its suffix; values may be stored, so never renumber or reuse
    /// one.
    /// </summary>
    public enum AbnormalPartType
    {
        //0 : 加工中
        AbnormalPartType0 = 0,
        //1 : 工位轨道堵塞
        AbnormalPartType1 = 1,
        //2 : 托盘错误
        AbnormalPartType2 = 2,
        //3 : NC报警
        AbnormalPartType3 = 3,
        //4 : 顶盖破损
        AbnormalPartType4 = 4,
        //5 : 定位异常
        AbnormalPartType5 = 5,
        //6 : 机床锯片磨损
        AbnormalPartType6 = 6,
        //7 : 电脑锯条水平偏移
        AbnormalPartType7 = 7,
        //8 : 织带位移偏移
        AbnormalPartType8 = 8,
        //9 : 分室右侧理片架故障
        AbnormalPartType9 = 9,
        //10 : 缺片
        AbnormalPartType10 = 10,
        //11 : 边不规则
        AbnormalPartType11 = 11,
        //12 : 小段/余料
        AbnormalPartType12 = 12,
        //13 : 厚度异常
        AbnormalPartType13 = 13,
        //14 : 条码没有
        AbnormalPartType14 = 14,
        //15 : 排序错误
        AbnormalPartType15 = 15,
        //16 : 过切料
        AbnormalPartType16 = 16,
        //17 : 封边料边条
        AbnormalPartType17 = 17,
        //18 : 封边翘边
        AbnormalPartType18 = 18,
        //19 : 重复
        AbnormalPartType19 = 19,
        //20 : 初检
        AbnormalPartType20 = 20,
        //21 : 封边
        AbnormalPartType21 = 21,
        //22 : 初排
        AbnormalPartType22 = 22,
        //23 : 加工中心
        AbnormalPartType23 = 23,
        //24 : 拉丝
        AbnormalPartType24 = 24,
        //25 : 贴膜
        AbnormalPartType25 = 25,
        //26 : 不要的异形件返送回来
        AbnormalPartType26 = 26,
        //27 : 裁板断掉
        AbnormalPartType27 = 27,
        //28 : 吸盘残胶
        AbnormalPartType28 = 28,
        //29 : 其他
        Other = 29,

    }
}
