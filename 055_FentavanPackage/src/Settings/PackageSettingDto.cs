/*
 * Carries the packing configuration as one flat object: print templates and printers, scanner
 * options, scan and move rules, inbound and outbound modes, carton-machine exports and assembly
 * machine codes. Each property has a System.ComponentModel Description attribute with a Chinese
 * label, which reflection-based code can read in place of the property name. Template and printer
 * choices are plain strings. Several values that look numeric (baud rate, back-board thickness,
 * maximum weight, rotation) are also strings, so any consumer has to parse them. Mode and check
 * options are enums nested in PackageInOutBounds, and the inbound and outbound check types share
 * one of them.
 */
using System.ComponentModel;
using Volo.Abp.Application;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.Settings;

/// <summary>
/// Has no base class and no validation attributes, so any string may arrive null or empty. All
/// properties except IsCaptureSymbol are public virtual, so a derived class or proxy can override
/// them.
/// </summary>
public class PackageSettingDto
{
    [Description("自动打印标签")]
    public virtual bool AutoPrintLabel { get; set; }

    [Description("自动打印清单")]
    public virtual bool AutoPrintList { get; set; }

    [Description("自动打印方案清单")]
    public virtual bool AutoPrintSolutionList { get; set; }

    /// <summary>
    /// The template fields hold free text with no format enforced, and nothing here checks that the
    /// named template exists.
    /// </summary>
    [Description("标签模板")]
    public virtual string LabelReport { get; set; }

    [Description("清单模板")]
    public virtual string ListReport { get; set; }

    [Description("缺件标签模板")]
    public virtual string MissingPartLabelReport { get; set; }

    [Description("缺件清单模板")]
    public virtual string MissingPartsListReport { get; set; }

    /// <summary>
    /// The printer fields work the same way as the template fields: free strings that may be null
    /// or empty.
    /// </summary>
    [Description("缺件标签打印机")]
    public virtual string MissingPrinter { get; set; }

    [Description("缺件清单打印机")]
    public virtual string MissingListPrinter { get; set; }

    [Description("所有标签模板")]
    public virtual string AllLabelReport { get; set; }

    [Description("所有清单模板")]
    public virtual string AllListReport { get; set; }

    [Description("方案清单模板")]
    public virtual string SolutionListReport { get; set; }

    [Description("板件标签模板")]
    public virtual string PlateTagReport { get; set; }

    [Description("条码打印机")]
    public virtual string LabelPrinter { get; set; }

    [Description("清单打印机")]
    public virtual string ListPrinter { get; set; }

    [Description("方案清单打印机")]
    public virtual string SolutionListPrinter { get; set; }

    [Description("板件标签打印机")]
    public virtual string PlateTagLabelPrinter { get; set; }

    [Description("入库标签打印机")]
    public virtual string InBoundLabelPrinter { get; set; }

    [Description("显示板件包")]
    public virtual bool DisplayBoard { get; set; }

    [Description("显示五金包")]
    public virtual bool DisplayMetal { get; set; }

    /// <summary>
    /// Per its label, barcodes that are the same are merged.
    /// </summary>
    [Description("合并相同条码")]
    public virtual bool MergeUpi { get; set; }

    /// <summary>
    /// The port name and baud rate travel as strings. A consumer opening the scanner must convert
    /// them, for example parsing "9600" to the integer 9600. Text that is not a number passes
    /// through this object unchanged.
    /// </summary>
    [Description("扫描枪端口")]
    public virtual string ComPort { get; set; }

    [Description("扫描枪波特率")]
    public virtual string Baudrate { get; set; }

    /// <summary>
    /// Unlike its neighbours this property is not virtual, so a derived type cannot override it.
    /// </summary>
    [Description("二维码是否存在截止符号")]
    public bool IsCaptureSymbol { get; set; }

    [Description("显示包面积")]
    public virtual bool DisplayArea { get; set; }

    /// <summary>
    /// Its label gives the unit as millimetres, but the value is a string, so "18" has to be parsed
    /// before it can be used as a thickness of 18 mm.
    /// </summary>
    [Description("背板厚度(mm)")]
    public virtual string BackThk { get; set; }

    /// <summary>
    /// The label reads as cancelling the order check during packing scans, which is the opposite
    /// sense to what the property name alone suggests. Check both before wiring up true or false.
    /// </summary>
    [Description("取消包装扫描订单验证")]
    public virtual bool PackScanOrderCheck { get; set; }

    [Description("包装扫描订单关联")]
    public virtual bool ScanOrder { get; set; }

    [Description("扫描检测多部件")]
    public virtual bool ScanMultiPartCheck { get; set; }

    [Description("允许多扫")]
    public virtual bool AllowPackMC { get; set; }

    [Description("隐藏扫描按钮")]
    public virtual bool HideScanBtn { get; set; }

    [Description("禁止移包")]
    public virtual bool DontMove { get; set; }

    [Description("包装扫描脚本验证")]
    public virtual bool PackingCompleteRule { get; set; }

    [Description("生成五金包按钮显示")]
    public virtual bool HardwarePackShow { get; set; }

    [Description("默认手动操作")]
    public virtual bool HandMode { get; set; }

    [Description("错误提示3秒消失")]
    public virtual bool TipsDisappear { get; set; }

    [Description("按销售订单包装")]
    public virtual bool SalesOrderPackage { get; set; }

    /// <summary>
    /// This holds the solution type as a string, compared by whatever reads it. The inbound
    /// counterpart is InBoundProductionSolutionConfig.
    /// </summary>
    [Description("按照生产订单包装方案类型")]
    public virtual string ProductionSolutionConfig { get; set; }

    [Description("五金小包合并到某包装方案类型")]
    public virtual string ProductionSolutionForWjPackage { get; set; }

    [Description("是否验证五金小包无寄托包")]
    public virtual bool IsHasConsignment { get; set; }

    [Description("全部包完可撤包")]
    public virtual bool AllPackageRevocationPackage { get; set; }

    [Description("机器码")]
    public virtual string PAMachine { get; set; }

    [Description("工作组编码")]
    public virtual string WorkGroupCode { get; set; }

    /// <summary>
    /// The enum is not nullable, so when it is left unset it holds the value 0, whatever member
    /// that is.
    /// </summary>
    [Description("出库模式")]
    public virtual PackageInOutBounds.OutBoundModeType OutBoundMode { get; set; }

    [Description("入库模式")]
    public virtual PackageInOutBounds.InBoundModeType InBoundMode { get; set; }

    [Description("是否扫描切换订单")]
    public virtual bool IsScanSwitchOrder { get; set; }

    [Description("切换订单是否只进行首次提示")]
    public virtual bool IsSwitchOrderFirstTips { get; set; }

    [Description("禁止切换扫描其他包装包件")]
    public virtual bool IsProhibitScanSwitch { get; set; }

    [Description("预分配图是否标定已扫部件")]
    public virtual bool IsShowScanned { get; set; }

    [Description("批次分拣取消包装扫描验证")]
    public virtual bool BatchSortCancelPackageScanVerification { get; set; }

    [Description("是否打印包装Rfid标签")]
    public virtual bool IsRfidForPackage { get; set; }

    [Description("是否显示孔位图")]
    public virtual bool IsHolebitmap { get; set; }

    [Description("入库检测类型")]
    public virtual PackageInOutBounds.WarehousingCheckType WarehousingCheck { get; set; }

    [Description("自动打印入库清单")]
    public virtual bool AutoPrintInBoundList { get; set; }

    [Description("入库清单模板")]
    public virtual string InBoundListReport { get; set; }

    /// <summary>
    /// The weight limit is a string with no unit in the type. It must be parsed before any
    /// comparison, and empty text gives no number.
    /// </summary>
    [Description("包装最大限重")]
    public virtual string MaxWeight { get; set; }

    [Description("是否已出库可重复入库")]
    public virtual bool IsRepeatableWarehousing { get; set; }

    [Description("是否自动导出纸箱机模板")]
    public virtual bool IsAutoPrintCarton { get; set; }

    [Description("纸箱机上盖模板")]
    public virtual string CartonMachineReport { get; set; }

    [Description("纸箱机包装分配下盖模板")]
    public virtual string CartonDownMachineReport { get; set; }

    [Description("纸箱机模板导出路径")]
    public virtual string CartonMachineReportRouting { get; set; }

    [Description("外协包装标签模板")]
    public virtual string OutsourcingPackingReport { get; set; }

    [Description("包装分配纸箱机上盖标签模板")]
    public virtual string DistributionLableReport { get; set; }

    [Description("包装分配纸箱机csv模板")]
    public virtual string DistributionCSVReport { get; set; }

    [Description("包装分配纸箱机模板导出路径")]
    public virtual string DistributionCSVReportRouting { get; set; }

    [Description("包装优化是否按柜身尺寸生成包装")]
    public virtual bool IsBasedOnCabinet { get; set; }

    /// <summary>
    /// The three cabinet fields hold field names, not sizes. Their labels tie them to
    /// IsBasedOnCabinet. CabinetThkField is labelled as cabinet height, despite "Thk" in its name.
    /// </summary>
    [Description("柜身长栏位")]
    public virtual string CabinetLengthField { get; set; }

    [Description("柜身宽栏位")]
    public virtual string CabinetWidthField { get; set; }

    [Description("柜身高栏位")]
    public virtual string CabinetThkField { get; set; }

    [Description("是否显示分配图")]
    public virtual bool IsShowAllocationChart { get; set; }

    [Description("纸箱机标签标签打印机")]
    public virtual string DistributionLabelPrinter { get; set; }

    [Description("是否组装图按包号查询")]
    public virtual bool IsAssemblyByPackageCode { get; set; }

    [Description("入库扫描报表")]
    public virtual string BinPackingReport { get; set; }

    [Description("入库储位类型")]
    public virtual PackageInOutBounds.InBoundBinModeType InBoundBinMode { get; set; }

    [Description("WCC纹理不旋转尺寸")]
    public virtual bool WccGrainNonRotationSize { get; set; }

    /// <summary>
    /// The rotation angle is text, for example "90", and needs parsing before it is applied.
    /// </summary>
    [Description("图片旋转角度")]
    public virtual string Rotation { get; set; }

    [Description("是否限制同包装方案移包")]
    public virtual bool IsRestrictedSameScheme { get; set; }

    [Description("禁止将包件移空")]
    public virtual bool IsProhibitMovingToEmpty { get; set; }

    [Description("是否重新排序包")]
    public virtual bool IsReOrder { get; set; }

    [Description("产品组装机器码")]
    public virtual string ProductAssemblyMachine { get; set; }

    [Description("整柜组装机器码")]
    public virtual string CabinetAssemblyMachine { get; set; }

    [Description("组件组装机器码")]
    public virtual string ComponentAssemblyMachine { get; set; }

    [Description("产品组装工作组")]
    public virtual string ProductAssemblyWorkGroup { get; set; }

    [Description("整柜组装工作组")]
    public virtual string CabinetAssemblyWorkGroup { get; set; }

    [Description("组件组装工作组")]
    public virtual string ComponentAssemblyWorkGroup { get; set; }

    [Description("是否验证混包")]
    public virtual bool IsVerifyMixedPackaging { get; set; }

    /// <summary>
    /// Its label pairs it with IsVerifyMixedPackaging: it names the field whose values are compared
    /// when mixed packing is checked.
    /// </summary>
    [Description("混包验证栏位")]
    public virtual string GroupNameField { get; set; }

    [Description("自动打印包装方案")]
    public virtual bool AutoPrintPackagingScheme { get; set; }

    [Description("方案模板")]
    public virtual string PackagingSchemeReport { get; set; }

    [Description("方案打印机")]
    public virtual string PackagingSchemePrinter { get; set; }

    [Description("无工艺路线包装时同步生产状态")]
    public virtual bool IsSynchronizeProductionStatus { get; set; }

    [Description("入库按照生产订单包装方案类型")]
    public virtual string InBoundProductionSolutionConfig { get; set; }

    [Description("按销售单层级发货预约")]
    public virtual bool SalesOrderShippingAppointment { get; set; }

    /// <summary>
    /// This reuses WarehousingCheckType, the same enum as WarehousingCheck, so a member added for
    /// one direction also appears for the other.
    /// </summary>
    [Description("出库检测类型")]
    public virtual PackageInOutBounds.WarehousingCheckType OutboundCheck { get; set; }

    [Description("打印所有标签时是否按包装方案打印标签")]
    public virtual bool IsAccordingThePlanPrint { get; set; }

    [Description("入库扫描是否按销售单显示储位")]
    public virtual bool WarehouseScanSalesOrderShowsStorage { get; set; }

    [Description("包装分配新增方案类型选择")]
    public virtual string AssignCreationSolutionConfig { get; set; }

    /// <summary>
    /// A non-nullable enum, so an unset value is 0.
    /// </summary>
    [Description("托盘入库订单限制")]
    public virtual PackageInOutBounds.TrayInboundOrderConstraintType TrayInboundOrderConstraint { get; set; }

    [Description("允许扫描优化部件")]
    public virtual bool IsAllowScanningOptimizeUpi { get; set; }
    [Description("App移包开启发货计划判断")]
    public virtual bool IsDeliveryPackageTransferActivation { get; set; }

    [Description("托盘数据发送标签模板")]
    public virtual string TrayDataSendTagReport { get; set; }

    [Description("托盘数据发送标签打印机")]
    public virtual string TrayDataSendLabelPrinter { get; set; }

    [Description("入库自动打印标签")]
    public virtual bool InboundAutoPrintLabel { get; set; }

    [Description("禁止屏幕扫描")]
    public virtual bool IsProhibitScreenScan { get; set; }

    [Description("扫描后是否显示分柜号")]
    public virtual bool IsDisplayCabinetNumber { get; set; }

    [Description("相同五金名称合并扫描")]
    public virtual bool IsMergeSameHardwareName { get; set; }

    /// <summary>
    /// Per its label, when a panel is removed during package allocation, the package left empty is
    /// kept rather than deleted.
    /// </summary>
    [Description("包装分配移除板件空包不删除")]
    public virtual bool IsRemoveNotDeleted { get; set; }
}
