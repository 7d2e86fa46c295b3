namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails
{
    /// <summary>
    /// Members are numbered 0 to 28 in declaration order, and each suffix equals its stored value.
    /// </summary>
    public enum EAbnormalPartType
    {
        AbnormalPartType0,//做剖面槽
        AbnormalPartType1,//横排孔组
        AbnormalPartType2,//侧面角度
        AbnormalPartType3,//开铰链孔
        AbnormalPartType4,//铰链孔组
        AbnormalPartType5,//锯台阶槽
        AbnormalPartType6,//浇槽
        AbnormalPartType7,//组合板
        AbnormalPartType8,//钻石
        /// <summary>
        /// Types 9 and 10 are paired: one marks the colliding hole series and the other the
        /// non-colliding one.
        /// </summary>
        AbnormalPartType9,//自动更改钻孔次序到下一循环,有两组孔碰孔,相碰孔系列
        AbnormalPartType10,//自动更改钻孔次序到下一循环,有两组孔碰孔,未碰孔系列
        AbnormalPartType11,//修改成掉头铣
        AbnormalPartType12,//镜像
        AbnormalPartType13,//原排孔距小于32mm
        /// <summary>
        /// Type 14 means no handling is required.
        /// </summary>
        AbnormalPartType14,//不处理
        AbnormalPartType15,//TS不在有效的打孔区域内
        AbnormalPartType16,//在正面作钻石
        AbnormalPartType17,//工件尺寸大于最大5.5m X 0.86m
        AbnormalPartType18,//本层带X镜向属性的BO工件必须被重新调向
        AbnormalPartType19,//拉件上不能设计钻孔
        AbnormalPartType20,//Lineal上机床的孔属性问题
        AbnormalPartType21,//包含铰链孔的拼板必须放入特殊托盘里面进行加工
        AbnormalPartType22,//三维型材不能直接传输给机床加工
        AbnormalPartType23,//不规则三角工件后续工艺复杂会影响加工效率
        AbnormalPartType24,//拉件必须放在特殊区域加工
        AbnormalPartType25,//如果存在范围重叠镜像特征，可以简化镜像特征
        AbnormalPartType26,//U型件导光槽不支持在此机床加工
        AbnormalPartType27,//弧长宽度太小，板件太窄不能正常加工
        /// <summary>
        /// Appending new types after 28 keeps existing stored values valid.
        /// </summary>
        AbnormalPartType28//根据工件的厚度用其他的软件重新优化加工特征的工艺
    }
}
