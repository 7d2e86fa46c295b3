using System.ComponentModel;

namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// 工程CU扫描设置
    /// </summary>
    public class EngineeringCUSettingDto
    {
        /// <summary>
        /// 机器码
        /// </summary>
        [Description("机器码")]
        public virtual string Machine { get; set; }
        /// <summary>
        /// 扫描枪端口
        /// </summary>
        [Description("扫描枪端口")]
        public virtual string ComPort { get; set; }
        /// <summary>
        /// 扫描枪波特率
        /// </summary>
        [Description("扫描枪波特率")]
        public virtual string Baudrate { get; set; }
        /// <summary>
        /// 扫描完成打印报表
        /// </summary>
        [Description("扫描完成打印报表")]
        public virtual string CUPrinterReport { get; set; }
        /// <summary>
        /// 补打标签模板
        /// </summary>
        [Description("补打标签模板")]
        public virtual string CUSupplementaryReport { get; set; }
        /// <summary>
        /// 打印机
        /// </summary>
        [Description("打印机")]
        public virtual string CUPrinter { get; set; }
        /// <summary>
        /// 工作组
        /// </summary>
        [Description("工作组")]
        public virtual string WorkGroupCode { get; set; }
        /// <summary>
        /// 是否扫描切换工单
        /// </summary>
        [Description("是否扫描切换工单")]
        public virtual bool IsScanSwitchWorkOrder { get; set; }

        /// <summary>
        /// 自动打印扫描完成报表
        /// </summary>
        [Description("自动打印扫描完成报表")]
        public virtual bool IsAutoCUPrinterReport { get; set; }
    }
}
