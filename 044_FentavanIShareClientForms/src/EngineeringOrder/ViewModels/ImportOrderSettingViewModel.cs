using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// Display GroupName decides layout placement. "{Tabs}/Import" puts a property on an Import
    /// tab, and "WCC-" forms its own group. The package options at the end carry no group. Required
    /// only acts where DataAnnotations validation actually runs, so code that skips validation can
    /// still receive empty paths.
    /// </summary>
    public class ImportOrderSettingViewModel
    {
        #region 订单导入基础设置
        /// <summary>
        /// 启用PXM订单导入(无包内数据)
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool IsPXM { get; set; }

        /// <summary>
        /// HPS格式订单导入路径
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        [Required]
        public string MPRPath { get; set; }

        /// <summary>
        /// 标准定制机器名
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        [Required]
        public string StandardMachineName { get; set; }

        /// <summary>
        /// Network paths are plain strings with no format or existence check here, and an empty
        /// value is accepted.
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string ServerNetworkPath { get; set; }

        /// <summary>
        /// EnableEdge, EnableHole and EnableSlot are independent switches; none depends on another
        /// here.
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableEdge { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableHole { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableSlot { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableMachineRotation { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableSameMetalBarcodeUnqiue { get; set; }
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableMetalBarcodeUnqiue { get; set; }
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableShowAssemblyDrawing { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public string RowIdField { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public string HoleBoard { get; set; }

        /// <summary>
        /// UPI_2序号位数
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public int UPISerialNumberDigits { get; set; }

        /// <summary>
        /// 标准定制管理文件夹
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string StandardOrderNetworkPath { get; set; }

        /// <summary>
        /// 定制管理文件夹
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string ProductionOrderNetworkPath { get; set; }

        #endregion

        /// <summary>
        /// 禁用配置文件函数调用的指令注册检查
        /// </summary>
        [Display(GroupName = "WCC-")]
        public bool DisableRegisterCheck { get; set; }

        /// <summary>
        /// IMOS配置文件路径
        /// </summary>
        [Display(GroupName = "WCC-")]
        public string IMOSIniFilePath { get; set; }

        /// <summary>
        /// CMS配置文件路径
        /// </summary>
        [Display(GroupName = "WCC-")]
        public string CMSIniFilePath { get; set; }

        /// <summary>
        /// 导入订单包含销售单的方式
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public SalesOrderAssociationType SalesOrderAssociationSetting { get; set; }

        /// <summary>
        /// 是否复制加工原文件到网络路径"加工原始文档"、"加工文档"(如关闭则不会将加工文件文件复制到相应的文件夹下）
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool IsCopyProcessingFile { get; set; }

        /// <summary>
        /// 是否工程订单处理
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool IsEngineeringOrderProcess { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool IsComputePartCapacity { get; set; }

        /// <summary>
        /// 是否启用读写配套金属件清单
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableImportMetalOrder { get; set; }

        /// <summary>
        /// 配置组件（部件）名称
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string ComponentAssemblyField { get; set; }

        /// <summary>
        /// 配置柜体名称
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string CabinetAssemblyField { get; set; }
        /// <summary>
        /// 包优化方式
        /// </summary>
        public PackageOptimizationSettingType packageOptimizationSettingType { get; set; }

        /// <summary>
        /// 是否启用长时间自动生成标准包
        /// </summary>
        public bool EnableLongTimePackageOptimization { get; set; }
        /// <summary>
        /// 强制生成标准包
        /// </summary>
        public bool EnableAllGeneratePackage { get; set; }
        /// <summary>
        /// 标准定制包法生成标准包
        /// </summary>
        public bool EnablePackageOptimization { get; set; }
        /// <summary>
        /// 优化到手动包
        /// </summary>
        public bool GenerateOptimizeToManualPackage { get; set; }
        /// <summary>
        /// 自动组装型材
        /// </summary>
        public bool EnableAutomaticPackaging { get; set; }
    }
}
