/*
 * Describes sorting-station settings: scanner serial port and baud rate, printer and label
 * templates for order and batch sorting, automatic-print and scan-verification switches, work
 * group, sort mode and image rotation. Each property has a Description attribute holding a label
 * that can be read at run time through reflection or TypeDescriptor. All properties are virtual,
 * so a subclass or proxy can override them.
 */
using System.ComponentModel;

namespace Fentavan.ProductionScheduling.Settings
{
    public class CISettingDto
    {
        [Description("机器码")]
        public virtual string Machine { get; set; }

        [Description("扫描枪端口")]
        public virtual string ComPort { get; set; }

        /// <summary>
        /// Baudrate and Rotation are strings rather than numbers, so any text is accepted here and
        /// parsing is left to whatever reads them.
        /// </summary>
        [Description("扫描枪波特率")]
        public virtual string Baudrate { get; set; }

        [Description("打印报表")]
        public virtual string CIPrinterReport { get; set; }

        [Description("打印机")]
        public virtual string CIPrinter { get; set; }

        /// <summary>
        /// The four order templates mirror the four batch templates below them: supplementary
        /// label, sorting completion, plate list and sort list.
        /// </summary>
        [Description("订单补打标签模板")]
        public virtual string OrderSupplementaryLabel { get; set; }

        [Description("订单分拣完成模板")]
        public virtual string OrderSortingCompletion { get; set; }

        [Description("订单板件清单模板")]
        public virtual string OrderPlateList { get; set; }

        [Description("订单分拣清单模板")]
        public virtual string OrderSortList { get; set; }

        [Description("批次补打标签模板")]
        public virtual string BatchSupplementaryLabel { get; set; }

        [Description("批次分拣完成模板")]
        public virtual string BatchSortingCompletion { get; set; }

        [Description("批次板件清单模板")]
        public virtual string BatchPlateList { get; set; }

        [Description("批次分拣清单模板")]
        public virtual string BatchSortList { get; set; }

        [Description("按照生产订单分拣方案类型")]
        public virtual string SortingProductionSolutionConfig { get; set; }

        /// <summary>
        /// The bool switches default to false, so automatic printing and scan verification stay off
        /// until they are set.
        /// </summary>
        [Description("自动打印订单分拣完成标签")]
        public virtual bool AutomaticPrintingOfOrderSortingCompletionLabel { get; set; }

        [Description("自动打印批次分拣完成标签")]
        public virtual bool AutomaticPrintingOfBatchSortingCompletionLabel { get; set; }

        [Description("订单分拣取消包装扫描验证")]
        public virtual bool OrderSortCancelPackageScanVerification { get; set; }

        [Description("批次分拣取消包装扫描验证")]
        public virtual bool BatchSortCancelPackageScanVerification { get; set; }

        [Description("工作组")]
        public virtual string WorkGroupCode { get; set; }

        [Description("是否扫描切换工单")]
        public virtual bool IsScanSwitchWorkOrder { get; set; }

        [Description("分拣类型")]
        public virtual string CIMode { get; set; }

        [Description("图片旋转角度")]
        public virtual string Rotation { get; set; }

        [Description("WCC纹理不旋转尺寸")]
        public virtual bool WccGrainNonRotationSize { get; set; }
    }
}
