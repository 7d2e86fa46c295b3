using System.ComponentModel;

namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// 工程OP扫描设置
    /// </summary>
    public class EngineeringOPSettingDto
    {
        /// <summary>
        /// 工序顺序限制
        /// </summary>
        [Description("工序顺序限制")]
        public virtual bool ProcessRestrictions { get; set; }
        /// <summary>
        /// 是否启用多部件扫描写入数量验证弹窗
        /// </summary>
        [Description("是否启用多部件扫描写入数量验证弹窗")]
        public virtual bool IsMordPartsScanSetting { get; set; }
        /// <summary>
        /// app工单是否只记录当前操作人
        /// </summary>
        [Description("app工单是否只记录当前操作人")]
        public virtual bool IsAPPRecordCurrentPerson { get; set; }
        /// <summary>
        /// app签到时否弹窗提示当前机器签到人
        /// </summary>
        [Description("app签到时否弹窗提示当前机器签到人")]
        public virtual bool IsAPPPopUpPromptCurrentPerson { get; set; }

        /// <summary>
        /// 是否限制未扫描正常单的部件进行异常补件扫描
        /// </summary>
        [Description("是否限制未扫描正常单的部件进行异常补件扫描")]
        public virtual bool IsProhibitScanningAndRepairingParts { get; set; } = true;

        /// <summary>
        /// 是否进行正常单返工单检查
        /// </summary>
        [Description("是否进行正常单返工单检查")]
        public virtual bool IsCheckRepairingParts { get; set; } = true;

        /// <summary>
        /// 是否默认开料(不弹窗)
        /// </summary>
        [Description("是否默认开料(不弹窗)")]
        public virtual bool IsDefaultMaterialOpening { get; set; } = true;

        /// <summary>
        /// 是否检查同工厂和是否配板
        /// </summary>
        [Description("是否检查同工厂和是否配板")]
        public virtual bool IsCheckFactory { get; set; } = false;

        /// <summary>
        /// 是否自定义补单批次号
        /// </summary>
        [Description("是否自定义补单批次号")]
        public virtual bool IsCustomReplenishmentPlanNo { get; set; } = false;
    }
}
