using System.ComponentModel.DataAnnotations;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using Fentavan.Utility.DataAnnotations;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    /// <summary>
    /// Properties marked AutoGenerateField = false are kept in the settings but left out of the
    /// generated editing form. Those with a GroupName show up under that group, and the rest go
    /// into the default layout.
    /// </summary>
    public class ImportOrderSettingViewModel {
        /// <summary>
        /// 是否开启PXM订单
        /// </summary>
        public bool IsPXM { get; set; }
        /// <summary>
        /// Mpr文件存放目录
        /// </summary>
        [Required]
        public string MPRPath { get; set; }
        /// <summary>
        /// 导入 - 标准机床名称
        /// </summary>

        [Required]
        public string StandardMachineName { get; set; }

        /// <summary>
        /// 是否导入实木封边 
        /// </summary>

        public bool EnableEdge { get; set; }
        /// <summary>
        /// 是否导入Dwg件 
        /// </summary>

        public bool EnableDwg { get; set; }
        /// <summary>
        /// 是否导入排孔
        /// </summary>

        public bool EnableHole { get; set; }

        /// <summary>
        /// 是否导入MPR文件内的板件边 
        /// </summary>

        public bool EnableSlot { get; set; }

        /// <summary>
        /// 是否启用机床Mpr转向 
        /// </summary>

        public bool EnableMachineRotation { get; set; }

        /// <summary>
        /// 是否启用开关-相同五金条码相同 
        /// </summary>

        public bool EnableSameMetalBarcodeUnqiue { get; set; }

        /// <summary>
        /// 是否启用开关-五金条码唯一性验证 
        /// </summary>

        public bool EnableMetalBarcodeUnqiue { get; set; }

        /// <summary>
        /// 是否启用开关-导入五金订单数据 
        /// </summary>

        public bool EnableImportMetalOrder { get; set; }

        /// <summary>
        /// 是否开启-自动推断部件封边 
        /// </summary>

        public bool EnablePartEdge { get; set; }

        /// <summary>
        /// 是否导入Top/Bottom Surface 
        /// </summary>

        public bool EnableTopSurface { get; set; }
        /// <summary>
        /// 是否导入抽屉尺寸 
        /// </summary>

        public bool EnableDrawerSize { get; set; }
        /// <summary>
        /// 是否显示组合件零件组图
        /// </summary>

        public bool EnableShowAssemblyDrawing { get; set; }

        /// <summary>
        /// 是否导入Mpr文件
        /// </summary>

        public bool EnableImportMprFile { get; set; }


        /// <summary>
        /// 行Id属性名
        /// </summary>
        public string RowIdField { get; set; }

        /// <summary>
        /// 柜体组合件名称属性名
        /// </summary>
        public string CabinetAssemblyField { get; set; }

        /// <summary>
        /// 组件组合名称属性名
        /// </summary>
        public string ComponentAssemblyField { get; set; }

        /// <summary>
        /// 面板属性名
        /// </summary>
        public string HoleBoard { get; set; }

        /// <summary>
        /// 进入锁拆分开关
        /// </summary>
        public bool EnableManualAudit { get; set; }

        /// <summary>
        /// 保留多压板件导入
        /// </summary>
        public bool KeepPXM { get; set; }

        /// <summary>
        /// 导入差异报告开关
        /// </summary>
        public bool CompareHistory { get; set; }
        /// <summary>
        /// 起跳文件生成开关
        /// </summary>
        public bool EnableGenerateNC { get; set; }

        /// <summary>
        /// 是否导入camtec参数
        /// </summary>
        public bool EnableScplusstaerPara { get; set; }



        /// <summary>
        /// 补单字段
        /// </summary>
        public string RemedyOrderField { get; set; }

        /// <summary>
        /// 部件五金重量累计开关
        /// </summary>
        public bool EnableSumMetalByPart { get; set; }

        /// <summary>
        /// 补单Order分割字段
        /// </summary>
        public string RemedyOrderHeaderField { get; set; }

        /// <summary>
        /// 按订单统计五金重量开关
        /// </summary>
        public bool EnableSumMetalByOrder { get; set; }


        /// <summary>
        /// 是否过滤空部件 
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableFilterEmptyKernelName { get; set; }

        /// <summary>
        /// 启用指定五金折算为下料重量
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableImportItemDetailMetals { get; set; }


        #region 自动报价——Quote-
        /// <summary>
        /// 启动自动报价功能
        /// </summary>

        [Display(GroupName = "Quote-")]
        public bool EnableGenerateQuotation { get; set; }

        #endregion

        #region 包装优化——Package-
        /// <summary>
        /// 打包优化设置方式
        /// </summary>

        [Display(GroupName = "Package-")]
        public PackageOptimizationSettingType packageOptimizationSettingType { get; set; }






        /// <summary>
        /// 添加优化任务并设为手动确认包装方案  
        /// </summary>

        [Display(AutoGenerateField = false)]
        public bool EnablePackageOptimization { get; set; }

        /// <summary>
        /// 长件单独包装
        /// </summary>

        [Display(GroupName = "Package-")]
        public bool EnableLongTimePackageOptimization { get; set; }


        /// <summary>
        /// 启动自动包装
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool EnableAllGeneratePackage { get; set; }

        /// <summary>
        /// 生成优化方案转换为手动包装方案
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool GenerateOptimizeToManualPackage { get; set; }



        #endregion

        #region WCC升单入库锁——WCC-
        /// <summary>
        /// 禁用回车登记转单入库
        /// </summary>

        [Display(GroupName = "WCC-")]
        public bool DisableRegisterCheck { get; set; }

        /// <summary>
        /// IMOS-ini路径
        /// </summary>

        [Display(GroupName = "WCC-")]
        public string IMOSIniFilePath { get; set; }

        /// <summary>
        /// CMS-Ini路径
        /// </summary>

        [Display(GroupName = "WCC-")]
        public string CMSIniFilePath { get; set; }

        #endregion

        #region 基础库同步

        /// <summary>
        /// 数据库同步路径
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string DatabaseSynchronizationFilePath { get; set; }
        /// <summary>
        /// 数据库同步下载路径
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string DatabaseSynchronizationDownloadPath { get; set; }
        /// <summary>
        /// 数据库同步CAD下载路径
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string DatabaseSynchronizationCamDownloadPath { get; set; }
        /// <summary>
        /// 计划链接启用定时下载
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool PlanlinkEnableScheduledDownloads { get; set; }
        /// <summary>
        /// 计划链接定时下载时间
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string PlanlinkTimedDownloadTime { get; set; }
        #endregion
        /// <summary>
        /// 重试时间间隔（单位：秒）
        /// </summary>
        [Required]
        public int RetryTimeInterval { get; set; }

        /// <summary>
        /// 是否保存部件XML数据
        /// </summary>
        public bool EnableSavePartXmlZip { get; set; }

        /// <summary>
        /// 单位转换开关
        /// </summary>
        public bool UnitOfMeasureConversion { get; set; }
        /// <summary>
        /// 是否保存PXM文件
        /// </summary>
        public bool EnableSavePXM { get; set; }


        #region 扫描UPI部件条码跳转
        /// <summary>
        /// 是否开启跳转部件条码扫描跳转
        /// </summary>
        public bool EnableUPIScanDigits { get; set; }

        /// <summary>
        /// 订单编号后几位扫描跳转
        /// </summary>
        public int UPIScanDigits { get; set; }
        #endregion

        #region 断路器
        /// <summary>
        /// 资源信息已同步后，才能对订单进行自动导入
        /// </summary>
        public bool ImportCompletedRoute { get; set; }
        #endregion

        /// <summary>
        /// 颜色显示 - 纹理
        /// </summary>
        public bool IsShowGrainMatialColor { get; set; }


        #region  智能仓储
        /// <summary>
        ///  订单五金混拆依据
        /// </summary>
        public bool IsOrderHardwareMergedDistinguished { get; set; }
        /// <summary>
        /// 解决方案资料已完整，才能对订单进行自动导入
        /// </summary>
        public bool ImportCompletedSolution { get; set; }
        #endregion
    }
}
