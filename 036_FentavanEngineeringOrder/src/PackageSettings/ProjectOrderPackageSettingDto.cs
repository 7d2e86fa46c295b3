/*
 * Holds one set of production packaging settings. These cover machine and work-group codes, report
 * templates and printer names for labels and lists, scanner port and baud rate, the inbound mode,
 * and flags for automatic printing, multi-station scanning and RFID labels. There is no logic.
 * Each property is virtual, so a derived class can override it, and each carries a Description
 * attribute that reflection-based code can read as a display label. Until assigned, bools are
 * false, strings are null and InBoundModeType holds its enum's zero value. Baudrate is a string,
 * so nothing here checks that it is numeric.
 */
using Fentavan.EngineeringOrder.EngineerPackageInOutBounds;
using System.ComponentModel;

namespace Fentavan.EngineeringOrder.PackageSettings
{
    /// <summary>
    /// 生产打包设置
    /// </summary>
    public class ProjectOrderPackageSettingDto
    {
        /// <summary>
        /// 机器码
        /// </summary>
        [Description("机器码")]
        public virtual string PAMachine { get; set; }

        /// <summary>
        /// 工作组编码
        /// </summary>
        [Description("工作组编码")]
        public virtual string WorkGroupCode { get; set; }

        /// <summary>
        /// 自动打印标签
        /// </summary>
        [Description("自动打印标签")]
        public virtual bool AutoPrintLabel { get; set; }
        /// <summary>
        /// 自动打印清单
        /// </summary>
        [Description("自动打印清单")]
        public virtual bool AutoPrintList { get; set; }
        /// <summary>
        /// This flag has no summary; its Description attribute is its only label. Like the other
        /// bools it is false until set.
        /// </summary>
        [Description("自动打印方案清单")]
        public virtual bool AutoPrintSolutionList { get; set; }
        /// <summary>
        /// 标签模板
        /// </summary>
        [Description("标签模板")]
        public virtual string LabelReport { get; set; }
        /// <summary>
        /// 清单模板
        /// </summary>
        [Description("清单模板")]
        public virtual string ListReport { get; set; }

        /// <summary>
        /// 所有标签模板
        /// </summary>
        [Description("所有标签模板")]
        public virtual string AllLabelReport { get; set; }
        /// <summary>
        /// 所有清单模板
        /// </summary>
        [Description("所有清单模板")]
        public virtual string AllListReport { get; set; }
        /// <summary>
        /// This template name is held as a plain string with no length or format check, and it
        /// stays null when no template is chosen.
        /// </summary>
        [Description("方案清单模板")]
        public virtual string SolutionListReport { get; set; }
        /// <summary>
        /// 板件标签模板
        /// </summary>
        [Description("板件标签模板")]
        public virtual string PlateTagReport { get; set; }
        /// <summary>
        /// 条码打印机
        /// </summary>
        [Description("条码打印机")]
        public virtual string LabelPrinter { get; set; }
        /// <summary>
        /// 清单打印机
        /// </summary>
        [Description("清单打印机")]
        public virtual string ListPrinter { get; set; }
        /// <summary>
        /// This printer name is a free string with no summary. Nothing here checks it against
        /// installed printers, so an empty or misspelled name passes through unchanged.
        /// </summary>
        [Description("方案清单打印机")]
        public virtual string SolutionListPrinter { get; set; }
        /// <summary>
        /// 板件标签打印机
        /// </summary>
        [Description("板件标签打印机")]
        public virtual string PlateTagLabelPrinter { get; set; }
        /// <summary>
        /// This is the only inbound-related printer setting, separate from LabelPrinter and
        /// PlateTagLabelPrinter. Null means none was assigned.
        /// </summary>
        [Description("入库标签打印机")]
        public virtual string InBoundLabelPrinter { get; set; }
        /// <summary>
        /// 自动打印入库清单
        /// </summary>
        [Description("自动打印入库清单")]
        public virtual bool AutoPrintInBoundList { get; set; }
        /// <summary>
        /// 入库清单模板
        /// </summary>
        [Description("入库清单模板")]
        public virtual string InBoundListReport { get; set; }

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
        /// 自动打印外协包装清单
        /// </summary>
        [Description("自动打印外协包装清单")]
        public virtual bool AutoPrintOutsourcingPackingList { get; set; }
        /// <summary>
        ///  入库模式储位或者托盘
        /// </summary>
        [Description("入库模式储位或者托盘")]
        public virtual InBoundModeType InBoundModeType { get; set; }
        /// <summary>
        /// 是否启用多工位检验板件重复扫描
        /// </summary>
        [Description("是否启用多工位检验板件重复扫描")]
        public virtual bool IsMultiStationScan { get; set; }
        /// <summary>
        /// 是否打印包装Rfid标签
        /// </summary>
        [Description("是否打印包装Rfid标签")]
        public virtual bool IsRfidForPackage { get; set; }
        /// <summary>
        /// 产品组装机器码
        /// </summary>
        [Description("产品组装机器码")]
        public virtual string ProductAssemblyMachine { get; set; }
        /// <summary>
        /// 整柜组装机器码
        /// </summary>
        [Description("整柜组装机器码")]
        public virtual string CabinetAssemblyMachine { get; set; }
        /// <summary>
        /// 组件组装机器码
        /// </summary>
        [Description("组件组装机器码")]
        public virtual string ComponentAssemblyMachine { get; set; }
        /// <summary>
        /// 产品组装工作组
        /// </summary>
        [Description("产品组装工作组")]
        public virtual string ProductAssemblyWorkGroup { get; set; }
        /// <summary>
        /// 整柜组装工作组
        /// </summary>
        [Description("整柜组装工作组")]
        public virtual string CabinetAssemblyWorkGroup { get; set; }
        /// <summary>
        /// 组件组装工作组
        /// </summary>
        [Description("组件组装工作组")]
        public virtual string ComponentAssemblyWorkGroup { get; set; }
        
    }
}
