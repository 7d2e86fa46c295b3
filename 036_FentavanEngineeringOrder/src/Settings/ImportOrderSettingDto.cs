using Fentavan.EngineeringOrder.ProjectOrderJobs;

namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// 导入工单设置
    /// </summary>
    public class ImportOrderSettingDto
    {
        #region mpr导入参数
        /// <summary>
        /// MPRPATH主路径
        /// </summary>
        public string MPRPath { get; set; }
        /// <summary>
        /// 标准机器名称
        /// </summary>
        public string StandardMachineName { get; set; }

        /// <summary>
        /// 导入边信息
        /// </summary>
        public bool EnableEdge { get; set; }

        /// <summary>
        /// 是否导入Dwg
        /// </summary>
        public bool EnableDwg {get;set;}

        /// <summary>
        /// 是否导入孔信息
        /// </summary>
        public bool EnableHole { get; set; }

        /// <summary>
        /// 是否导入槽信息
        /// </summary>
        public bool EnableSlot { get; set; }

        /// <summary>
        /// 是否导入铣型信息
        /// </summary>
        public bool EnableContour { get; set; }

        /// <summary>
        /// 是否导入连接信息
        /// </summary>
        public bool EnableConnection { get; set; }

        /// <summary>
        /// 是否导入机床旋转 
        /// </summary>
        public bool EnableMachineRotation { get; set; }

        /// <summary>
        /// 启用相同板件唯一
        /// </summary>
        public bool EnableSameMetalBarcodeUnqiue { get; set; }

        /// <summary>
        /// 启用板件唯一
        /// </summary>
        public bool EnableMetalBarcodeUnqiue { get; set; }
        /// <summary>
        /// 是否显示装配图
        /// </summary>
        public bool EnableShowAssemblyDrawing { get; set; }
        /// <summary>
        /// 是否启用人工审核
        /// </summary>
        public bool EnableManualAudit { get; set; }
        /// <summary>
        /// 是否是B+工单类型
        /// </summary>
        public bool IsPXM { get; set; }
        /// <summary>
        /// 服务器网络路径
        /// </summary>
        public string ServerNetworkPath { get; set; }
        /// <summary>
        /// 不检查排单相关冲突
        /// </summary>
        public bool DisableRegisterCheck { get; set; }
        /// <summary>
        /// IMOSini文件路径
        /// </summary>
        public string IMOSIniFilePath { get; set; }

        /// <summary>
        /// CMSini文件路径
        /// </summary>
        public string CMSIniFilePath { get; set; }

        /// <summary>
        /// 行ID字段（行ID字段:BZDM）
        /// </summary>
        public string RowIdField { get; set; } = ImportOrderSettingConsts.DefaultRowIdField;

        /// <summary>
        /// 船板孔径
        /// </summary>
        public decimal HoleBoard { get; set; } = 2;

        /// <summary>
        /// UPI流水号位数 （例：202403170826 【UPI流水号：0005】生成的条码：2024031708260005） 默认总位数14
        /// </summary>
        public int UPISerialNumberDigits { get; set; } = ImportOrderSettingConsts.UPISerialNumberDigits;
        /// <summary>
        /// 标准工单目录地址
        /// </summary>
        public string StandardOrderNetworkPath { get; set; }
        /// <summary>
        /// 生产工单目录地址
        /// </summary>
        public string ProductionOrderNetworkPath { get; set; }
        /// <summary>
        /// 销售工单关联类型
        /// </summary>
        public SalesOrderAssociationType SalesOrderAssociationSetting { get; set; }
        /// <summary>
        /// 是否复制用作加工的mpr文件
        /// </summary>
        public bool IsCopyProcessingFile { get; set; }
        /// <summary>
        /// 是否为工单加工后的mpr
        /// </summary>
        public bool IsEngineeringOrderProcess { get; set; }
        #endregion
        /// <summary>
        /// 计算部件重力
        /// </summary>
        public virtual bool IsComputePartCapacity { get; set; } = true;
        /// <summary>
        /// 启用导入配套五金生产工单 
        /// </summary>
        public bool EnableImportMetalOrder { get; set; } = false;
        /// <summary>
        /// 部件装配字段
        /// </summary>
        public string ComponentAssemblyField { get; set; }
        /// <summary>
        /// 柜体装配字段
        /// </summary>
        public string CabinetAssemblyField { get; set; }
        /// <summary>
        /// 启用适用于中高密度部件及长时间优化
        /// </summary>
        public bool EnableLongTimePackageOptimization { get; set; }
        /// <summary>
        /// 启用全部生成大板
        /// </summary>
        public bool EnableAllGeneratePackage  { get; set; }
        /// <summary>
        /// 启用大板优化
        /// </summary>
        public bool EnablePackageOptimization { get; set; }
        /// <summary>
        /// 生成优化到已手动生成大板
        /// </summary>
        public bool GenerateOptimizeToManualPackage { get; set; }
        /// <summary>
        /// 启用自动开料
        /// </summary>
        public bool EnableAutomaticPackaging { get; set; }
    }
}
