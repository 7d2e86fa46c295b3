/*
 * Settings for the EB station: machine code, scanner serial port and baud rate, report and label
 * templates, printer, work group, and two switches for work-order switching and auto printing.
 * Each Description attribute carries display text, and every property is virtual.
 */
using System.ComponentModel;

namespace Fentavan.ProductionScheduling.Settings
{
    public class EBSettingDto
    {

        [Description("机器码")]
        public virtual string Machine { get; set; }

        [Description("扫描枪端口")]
        public virtual string ComPort { get; set; }

        [Description("扫描枪波特率")]
        public virtual string Baudrate { get; set; }

        [Description("扫描完成打印报表")]
        public virtual string EBPrinterReport { get; set; }

        [Description("补打标签模板")]
        public virtual string EBSupplementaryReport { get; set; }

        [Description("打印机")]
        public virtual string EBPrinter { get; set; }

        [Description("工作组")]
        public virtual string WorkGroupCode { get; set; }

        [Description("是否扫描切换工单")]
        public virtual bool IsScanSwitchWorkOrder { get; set; }

        [Description("自动打印扫描完成报表")]
        public virtual bool IsAutoEBPrinterReport { get; set; }

    }
}
