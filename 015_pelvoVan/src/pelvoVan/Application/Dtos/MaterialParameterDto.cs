/*
 * Holds one set of saw and cutting-plan settings as a flat object of auto-implemented properties.
 * It has no methods, no shared state and no required order of calls: a caller fills the properties
 * and a consumer reads them. Each property carries a Description attribute that repeats its
 * summary text, and reflection or TypeDescriptor can read it back as a label. Numeric properties
 * also carry Range bounds and DecimalPrecision arguments. The Range bounds take effect only when a
 * DataAnnotations Validator runs over an instance, not when a value is assigned.
 */
using AutoMapper;
using pelvoVan.Domain.Attributes;
using pelvoVan.Domain.Entities;
using pelvoVan.Application.Enums;
using pelvoVan.Domain.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace pelvoVan.Application.Dtos
{
    /// <summary>
    /// Every property is a non-nullable value type, so a new instance holds 0 or false throughout,
    /// and some of those defaults fall outside their Range. For example, SaegeblattDurchmesser at 0
    /// fails Range(100, 1000) and SlowDownStartPunkt at 0 fails Range(1, 5000), while the int
    /// speeds with Range(0, 200) pass at 0. Bounds are inclusive, and only WA_AusrichtOffset allows
    /// negatives, down to -50. Range takes double arguments, so decimals are compared as doubles.
    /// DecimalPrecision scale is 1 for most decimals, 2 for SaegeblattStaerke and 3 for
    /// ResteFlaeche.
    /// </summary>
    public class MaterialParameterDto
    {
        /// <summary>
        /// 尺寸单位
        /// </summary>
        [Description("尺寸单位")]
        public Unit MassEinheit { get; set; }

        /// <summary>
        /// 标准锯片直径（新锯片）
        /// </summary>
        [Description("标准锯片直径（新锯片）")]
        [DecimalPrecision(18, 1)]
        [Range(100, 1000)]
        public decimal SaegeblattDurchmesser { get; set; }

        /// <summary>
        /// 标准锯片最大超长（新锯片）
        /// </summary>
        [Description("标准锯片最大超长（新锯片）")]
        [Range(10, 500)]
        [DecimalPrecision(18, 1)]
        public decimal SaegeblattUeberstand { get; set; }

        /// <summary>
        /// 标准锯片厚度（新锯片）
        /// </summary>
        [Description("标准锯片厚度（新锯片）")]
        [Range(0.1, 40)]
        [DecimalPrecision(18, 2)]
        public decimal SaegeblattStaerke { get; set; }

        /// <summary>
        /// 锯切时的锯片超出
        /// </summary>
        [Description("锯切时的锯片超出")]
        [DecimalPrecision(18, 1)]
        [Range(1, 250)]
        public decimal SB_Ueberstand_QS { get; set; }

        /// <summary>
        /// 通过板摞高度时的速度控制
        /// </summary>
        [Description("通过板摞高度时的速度控制")]
        public bool SW_GeschwindigkeitSteuerungUeberPakethoehe { get; set; }

        /// <summary>
        /// 进行板摞高度小时的预上料速度
        /// </summary>
        [Description("进行板摞高度小时的预上料速度")]
        [Range(0, 200)]
        public int SW_GeschwindigkeitBeiKleinerPakethoehe { get; set; }

        /// <summary>
        /// 进行最大板摞高度预上料速度
        /// </summary>
        [Description("进行最大板摞高度预上料速度")]
        [Range(0, 200)]
        public int SW_GeschwindigkeitBeiVollerPakethoehe { get; set; }

        /// <summary>
        /// 修边锯切时的进料速度控制
        /// </summary>
        [Description("修边锯切时的进料速度控制")]
        public bool SW_GeschwindigkeitSteuerungUeberKratzschnitt { get; set; }

        /// <summary>
        /// 从剩余尺寸起进行修边锯切自动化
        /// </summary>
        [Description("从剩余尺寸起进行修边锯切自动化")]
        [Range(1, 250)]
        [DecimalPrecision(18, 1)]
        public decimal SW_KratzschnittMass { get; set; }

        /// <summary>
        /// 小板摞高度修边锯切时的预进料速度
        /// </summary>
        [Description("小板摞高度修边锯切时的预进料速度")]
        [Range(0, 200)]
        public int SW_GeschwindigkeitKratzschnittBeiKleinerPakethoehe { get; set; }

        /// <summary>
        /// 最大板摞高度修边锯切锯切预进料速度
        /// </summary>
        [Description("最大板摞高度修边锯切锯切预进料速度")]
        [Range(0, 200)]
        public int SW_GeschwindigkeitKratzschnittBeiVollerPakethoehe { get; set; }

        /// <summary>
        /// 插入点
        /// </summary>
        [Description("插入点")]
        [Range(1, 5000)]
        public int SlowDownStartPunkt { get; set; }

        /// <summary>
        /// 预上料速度
        /// </summary>
        [Description("预上料速度")]
        [Range(1, 100)]
        public int SlowDownGeschwindigkeit { get; set; }

        /// <summary>
        /// 从剩余尺寸起进行修边锯切自动化
        /// </summary>
        [Description("从剩余尺寸起进行修边锯切自动化")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal MinMassVorletzterSchnitt_QS { get; set; }

        /// <summary>
        /// 带材料时的前进速度
        /// </summary>
        [Description("带材料时的前进速度")]
        [Range(1, 100)]
        public int PS_Vorschubgeschwindigkeit_QS { get; set; }

        /// <summary>
        /// 推进板摞的加速
        /// </summary>
        [Description("推进板摞的加速")]
        public Speed PS_Rampe { get; set; }

        /// <summary>
        /// 校正距离
        /// </summary>
        [Description("校正距离")]
        [DecimalPrecision(18, 1)]
        [Range(-50, 50)]
        public decimal WA_AusrichtOffset { get; set; }

        /// <summary>
        /// 划线锯
        /// </summary>
        [Description("划线锯")]
        public Status Funktion_VS { get; set; }

        /// <summary>
        /// 慢速
        /// </summary>
        [Description("慢速")]
        public Status Funktion_SlowDown { get; set; }

        /// <summary>
        /// 在锯切图终端平均分布板摞
        /// </summary>
        [Description("在锯切图终端平均分布板摞")]
        public bool PaketVermitteln { get; set; }

        /// <summary>
        /// 第一刀=0划分时不切割
        /// </summary>
        [Description("第一刀=0划分时不切割")]
        public bool AnschnittNullVorneNichtSchneiden { get; set; }

        /// <summary>
        /// 上面齐边锯切尺寸（在夹钳后面）
        /// </summary>
        [Description("上面齐边锯切尺寸（在夹钳后面）")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittOben { get; set; }

        /// <summary>
        /// 下面齐边锯切尺寸（前面）
        /// </summary>
        [Description("下面齐边锯切尺寸（前面）")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittUnten { get; set; }

        /// <summary>
        /// 左边齐边锯切尺寸（在夹钳后面）
        /// </summary>
        [Description("左边齐边锯切尺寸（在夹钳后面）")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittLinks { get; set; }

        /// <summary>
        /// 右面齐边锯切尺寸（前面）
        /// </summary>
        [Description("右面齐边锯切尺寸（前面）")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittRechts { get; set; }

        /// <summary>
        /// 顶头的齐边锯切尺寸
        /// </summary>
        [Description("顶头的齐边锯切尺寸")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittKopf { get; set; }

        /// <summary>
        /// 再分锯切的后部齐边锯切尺寸
        /// </summary>
        [Description("再分锯切的后部齐边锯切尺寸")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittNachschnittHinten { get; set; }

        /// <summary>
        /// 再分锯切的前部齐边锯切尺寸
        /// </summary>
        [Description("再分锯切的前部齐边锯切尺寸")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittNachschnittVorne { get; set; }

        /// <summary>
        /// 夹钳后面的最佳齐边锯切尺寸
        /// </summary>
        [Description("夹钳后面的最佳齐边锯切尺寸")]
        [DecimalPrecision(18, 1)]
        [Range(0, 500)]
        public decimal AnschnittHintenOptimal { get; set; }

        /// <summary>
        /// 允许变量切边
        /// </summary>
        [Description("允许变量切边")]
        public bool AnschnittMinimalUnterschreitungErlaubt { get; set; }

        /// <summary>
        /// 最小切边尺寸
        /// </summary>
        [Description("最小切边尺寸")]
        [DecimalPrecision(18, 1)]
        [Range(0, 200)]
        public decimal AnschnittMinimal { get; set; }

        /// <summary>
        /// 把可应用余料放到前面
        /// </summary>
        [Description("把可应用余料放到前面")]
        public bool ResteVorne { get; set; }

        /// <summary>
        /// 可应用废料长度
        /// </summary>
        [Description("可应用废料长度")]
        [Range(50, 9999)]
        [DecimalPrecision(18, 1)]
        public decimal ResteLaenge { get; set; }

        /// <summary>
        /// 可应用废料宽度
        /// </summary>
        [Description("可应用废料宽度")]
        [Range(50, 9999)]
        [DecimalPrecision(18, 1)]
        public decimal ResteBreite { get; set; }

        /// <summary>
        /// 可应用废料面积
        /// </summary>
        [Description("可应用废料面积")]
        [Range(0, 1000)]
        [DecimalPrecision(18, 3)]
        public decimal ResteFlaeche { get; set; }

        /// <summary>
        /// 费料位置
        /// </summary>
        [Description("费料位置")]
        public Position AbfallPos_QS { get; set; }

        /// <summary>
        /// 修整锯切后面不再进行锯切（齐边锯切后面总是=0）
        /// </summary>
        [Description("修整锯切后面不再进行锯切（齐边锯切后面总是=0）")]
        public bool NachschnittGegenFixPos { get; set; }

        /// <summary>
        /// 锯碎废料最小尺寸
        /// </summary>
        [Description("锯碎废料最小尺寸")]
        [Range(0, 10000)]
        [DecimalPrecision(18, 1)]
        public decimal AbfallKleinSchneidenAbLaenge { get; set; }

        /// <summary>
        /// 根据尺寸切小废料
        /// </summary>
        [Description("根据尺寸切小废料")]
        [Range(0, 2000)]
        [DecimalPrecision(18, 1)]
        public decimal AbfallKleinSchneideMass_QS { get; set; }

        /// <summary>
        /// 顶切割时的包装带最小带长
        /// </summary>
        [Description("顶切割时的包装带最小带长")]
        [Range(0, 10000)]
        [DecimalPrecision(18, 1)]
        public decimal VerpackungsstreifenAbLange_KS { get; set; }

        /// <summary>
        /// 顶切割时的包装带最小带长
        /// </summary>
        [Description("顶切割时的包装带最小带长")]
        [Range(0, 10000)]
        [DecimalPrecision(18, 1)]
        public decimal VerpackungsstreifenAbLange_LS { get; set; }

        /// <summary>
        /// 顶切割时的包装带最小带长
        /// </summary>
        [Description("顶切割时的包装带最小带长")]
        [Range(0, 10000)]
        [DecimalPrecision(18, 1)]
        public decimal VerpackungsstreifenAbLange_QS { get; set; }

        /// <summary>
        /// 顶切割时的包装带最小带长
        /// </summary>
        [Description("顶切割时的包装带最小带长")]
        [Range(0, 2000)]
        [DecimalPrecision(18, 1)]
        public decimal VerpackungsstreifenBreite_QS { get; set; }

        /// <summary>
        /// 一步无应力释放锯切板条宽度
        /// </summary>
        [Description("一步无应力释放锯切板条宽度")]
        [Range(0, 200)]
        [DecimalPrecision(18, 1)]
        public decimal SFS1Breite { get; set; }

        /// <summary>
        /// 推入时最大板摞高度尺寸
        /// </summary>
        [Description("推入时最大板摞高度尺寸")]
        [Range(0, 500)]
        [DecimalPrecision(18, 1)]
        public decimal EinschubHoeheMaximal { get; set; }

        /// <summary>
        /// 锯切时最大板摞高度尺寸
        /// </summary>
        [Description("锯切时最大板摞高度尺寸")]
        [Range(0, 200)]
        [DecimalPrecision(18, 1)]
        public decimal PaketHoeheMaximal { get; set; }

        /// <summary>
        /// 对称主板材的最大尺寸
        /// </summary>
        [Description("对称主板材的最大尺寸")]
        [Range(500, 10000)]
        [DecimalPrecision(18, 1)]
        public decimal MassHauptplatteSymmetrischMaximal { get; set; }

        /// <summary>
        /// 再分锯切后的尺寸
        /// </summary>
        [Description("再分锯切后的尺寸")]
        public bool NachschnitteZuschneiden { get; set; }

        /// <summary>
        /// 板条分料后的立即进行再分锯切
        /// </summary>
        [Description("板条分料后的立即进行再分锯切")]
        public bool NachschnitteNachQuerschneiden { get; set; }

        /// <summary>
        /// 锯切顺序转向，如果板材尺寸大于
        /// </summary>
        [Description("锯切顺序转向，如果板材尺寸大于")]
        [Range(0, 9999)]
        [DecimalPrecision(18, 1)]
        public decimal SchnittReihenfolgeDrehenAbLaenge { get; set; }

        /// <summary>
        /// 根据主体部分划分头部
        /// </summary>
        [Description("根据主体部分划分头部")]
        public bool KoepfeNachHauptteil { get; set; }

        /// <summary>
        /// 板条收集方式
        /// </summary>
        [Description("板条收集方式")]
        public Pattern StreifenZusammenfassenDefault { get; set; }

        /// <summary>
        /// 板材长度预给值
        /// </summary>
        [Description("板材长度预给值")]
        [Range(10, 9999)]
        [DecimalPrecision(18, 1)]
        public decimal PlattenLaenge { get; set; }

        /// <summary>
        /// 板材宽度预定尺寸
        /// </summary>
        [Description("板材宽度预定尺寸")]
        [Range(10, 9999)]
        [DecimalPrecision(18, 1)]
        public decimal PlattenBreite { get; set; }

        /// <summary>
        /// 板材厚度预定尺寸
        /// </summary>
        [Description("板材厚度预定尺寸")]
        [Range(0.1, 999)]
        [DecimalPrecision(18, 1)]
        public decimal PlattenDicke { get; set; }

        /// <summary>
        /// 板材木纹的预设值
        /// </summary>
        [Description("板材木纹的预设值")]
        public bool Plattenmaserung { get; set; }

        /// <summary>
        /// 一个新锯切图板摞的预给值
        /// </summary>
        [Description("一个新锯切图板摞的预给值")]
        [Range(0, 999)]
        public int Paket { get; set; }

        /// <summary>
        /// 一个锯切图的全部预给值
        /// </summary>
        [Description("一个锯切图的全部预给值")]
        [Range(0, 999999)]
        public int Total { get; set; }

        /// <summary>
        /// 计算优化锯切图的顶部尺寸
        /// </summary>
        [Description("计算优化锯切图的顶部尺寸")]
        public bool OptiKopfNachoptimieren { get; set; }

        /// <summary>
        /// 掉转切割计划中部件顺序
        /// </summary>
        [Description("掉转切割计划中部件顺序")]
        public bool OptiReihenfolgeDrehen { get; set; }

        /// <summary>
        /// 优化锯切图的废料位置
        /// </summary>
        [Description("优化锯切图的废料位置")]
        public AutoWay OptiRestePos { get; set; }

        /// <summary>
        /// 忽略优化功能的余料和余料参参灵数
        /// </summary>
        [Description("忽略优化功能的余料和余料参参灵数")]
        public bool OptiIgnoreResteAbfallPara { get; set; }

        /// <summary>
        /// 排除边棱后续切割
        /// </summary>
        [Description("排除边棱后续切割")]
        public bool Opti_NachschnittKanteEliminieren { get; set; }
    }
}
