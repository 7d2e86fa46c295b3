/*
 * Operation-level settings. It starts with boolean switches for scan checks, app sign-in and
 * replenishment behaviour, then adds saw file export options, saw and trim dimensions, offcut
 * size, upload interval and catalog label printing. Each Description attribute carries display
 * text for its property, and every property is virtual.
 */
using System.ComponentModel;

namespace Fentavan.ProductionScheduling.Settings
{
    public class OPSettingDto
    {
        /// <summary>
        /// Every bool in this class is false until set, so a fresh instance has all checks and
        /// switches turned off.
        /// </summary>
        [Description("工序顺序限制")]
        public virtual bool ProcessRestrictions { get; set; }

        [Description("板件工序顺序限制")]
        public virtual bool PartProcessRestrictions { get; set; }

        [Description("是否启用多部件扫描写入数量验证弹窗")]
        public virtual bool IsMordPartsScanSetting { get; set; }

        [Description("app工单是否只记录当前操作人")]
        public virtual bool IsAPPRecordCurrentPerson { get; set; }

        [Description("app签到时是否弹窗提示当前机器签到人")]
        public virtual bool IsAPPPopUpPromptCurrentPerson { get; set; }

        [Description("App工单扫描是否提醒重复扫描UPI")]
        public virtual bool IsAPPReminderRepeatedScan { get; set; }

        [Description("是否限制未扫描正常单的部件进行异常补件扫描")]
        public virtual bool IsProhibitScanningAndRepairingParts { get; set; }

        [Description("是否进行正常单返工单检查")]
        public virtual bool IsCheckRepairingParts { get; set; }

        [Description("是否默认开料(不弹窗)")]
        public virtual bool IsDefaultMaterialOpening { get; set; }

        [Description("是否开启余料管理优化补件")]
        public virtual bool IsRemainingOptimizationParts { get; set; }

        [Description("是否检查同工厂和是否配板")]
        public virtual bool IsCheckFactory { get; set; }

        [Description("是否自定义补单批次号")]
        public virtual bool IsCustomReplenishmentPlanNo { get; set; }

        [Description("Saw文件导出路径")]
        public virtual string SawFileExportPath { get; set; }

        [Description("对应的材料编码")]
        public virtual string CorreMaterialCode { get; set; }

        /// <summary>
        /// The saw and edge values are float while Trim below is decimal, so moving a value between
        /// them needs an explicit conversion in C#.
        /// </summary>
        [Description("锯片宽度")]
        public virtual float SawRadius { get; set; }

        /// <summary>
        /// There are four separate edge margins, one per board side; each is 0 when unset.
        /// </summary>
        [Description("最小的长向齐边量(后部)")]
        public virtual float BoardTopEdge { get; set; }

        [Description("最小的长向齐边量(前面)")]
        public virtual float BoardBottomEdge { get; set; }

        [Description("最小的横向齐边量(后部)")]
        public virtual float BoardLeftEdge { get; set; }

        [Description("最小的横向齐边量(前面)")]
        public virtual float BoardRightEdge { get; set; }

        /// <summary>
        /// OffCutSize is kept as a string, unlike the numeric dimensions around it.
        /// </summary>
        [Description("余料大小")]
        public virtual string OffCutSize { get; set; }

        /// <summary>
        /// IntervalTime is an int with no unit in its type, and it is 0 when unset.
        /// </summary>
        [Description("间隔上传扫描数据时间")]
        public virtual int IntervalTime { get; set; }

        [Description("是否对接使用余料")]
        public virtual bool IsRemainMaterial { get; set; }

        [Description("是否SAW文件名按照订单号拼接生成")]
        public virtual bool IsSawFileNameOrderNoGenerated { get; set; }

        [Description("四边边距")]
        public virtual decimal Trim { get; set; }

        [Description("标准品补件标签")]
        public virtual string CatalogAbnormalLable { get; set; }

        [Description("标准品补件打印机")]
        public virtual string CatalogAbnormalLablePrinter { get; set; }

        [Description("APP签到工作组设置")]
        public virtual bool APPCheckInGroupSettings { get; set; }

        [Description("用户扫描签到窗口直接签到")]
        public virtual bool CheckInDirectlyScanForm { get; set; }
    }
}
