namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// Order import settings, made up of feature switches, file paths and field mappings.
    /// </summary>
    public class ImportOrderSettingDto
    {
        /// <summary>
        /// MPR文件路径
        /// </summary>
        public string MPRPath { get; set; }
        /// <summary>
        /// 标准设备名称
        /// </summary>
        public string StandardMachineName { get; set; }
        /// <summary>
        /// 边加工信息开关
        /// </summary>
        public bool EnableEdge { get; set; }
        /// <summary>
        /// 结构件信息开关
        /// </summary>
        public bool EnableDwg { get; set; }
        /// <summary>
        /// 孔加工信息开关
        /// </summary>
        public bool EnableHole { get; set; }
        /// <summary>
        /// 槽加工信息开关
        /// </summary>
        public bool EnableSlot { get; set; }
        /// <summary>
        /// 排丁方案加工开关
        /// </summary>
        public bool EnableContour { get; set; }
        /// <summary>
        /// 连接件信息开关
        /// </summary>
        public bool EnableConnection { get; set; }
        /// <summary>
        /// 机器旋转信息开关
        /// </summary>
        public bool EnableMachineRotation { get; set; }
        /// <summary>
        /// 启用金属件条码，业务保障条码唯一，与产线WCC不需要交互取唯一条码
        /// </summary>
        public bool EnableSameMetalBarcodeUnqiue { get; set; }
        /// <summary>
        /// 启用金属件条码，订单与护兵需要交互获取唯一条码
        /// </summary>
        public bool EnableMetalBarcodeUnqiue { get; set; }
        /// <summary>
        /// 在未板件的装配图中显示
        /// </summary>
        public bool EnableShowAssemblyDrawing { get; set; }

        /// <summary>
        /// 导入MPR文件到工序列表
        /// </summary>
        public bool EnableImportMprFile { get; set; }

        /// <summary>
        /// 确认订单通过人工
        /// </summary>
        public bool EnableManualAudit { get; set; }

        /// <summary>
        /// 金属件导入
        /// </summary>
        public bool EnableImportMetalOrder { get; set; }

        /// <summary>
        /// 抽屉尺寸
        /// </summary>
        public bool EnableDrawerSize { get; set; }

        /// <summary>
        /// 产生PXM 开关
        /// </summary>
        public bool IsPXM { get; set; }
        
        /// <summary>
        /// 关闭正背面判断
        /// </summary>
        public bool DisableRegisterCheck { get; set; }
        
        /// <summary>
        /// Ini file locations stored as free strings. They are not checked for existence here.
        /// </summary>
        public string IMOSIniFilePath { get; set; }
        
        public string CMSIniFilePath { get; set; }
        
        public bool EnableGenerateQuotation { get; set; }
        public bool EnablePackageOptimization { get; set; }
        
        public bool EnableLongTimePackageOptimization { get; set; }
        /// <summary>
        /// Explicitly false, which is also the bool default.
        /// </summary>
        public bool EnableAllGeneratePackage { get; set; } = false;
        
        public bool GenerateOptimizeToManualPackage { get; set; }
        /// <summary>
        /// 包件机/行ID字段
        /// </summary>
        public string RowIdField { get; set; }
        /// <summary>
        /// 部件装配关系字段
        /// </summary>
        public string ComponentAssemblyField { get; set; }
        /// <summary>
        /// 柜部件装配关系字段
        /// </summary>
        public string CabinetAssemblyField { get; set; }

        /// <summary>
        /// 是否把小于4mm的净孔孔料(含钻)改孔料(不含钻)
        /// </summary>
        public decimal HoleBoard { get; set; }

        /// <summary>
        /// 保留PXM
        /// </summary>
        public bool KeepPXM { get; set; }

        /// <summary>
        /// 比较历史
        /// </summary>
        public bool CompareHistory { get; set; }

        /// <summary>
        /// XC001生成并保存NC程序
        /// </summary>
        public bool EnableGenerateNC { get; set; }

        /// <summary>
        /// 插件优化参数
        /// </summary>
        public bool EnableScplusstaerPara { get; set; }
        
        /// <summary>
        /// Field names used for remedy orders. They are free text and are matched by the consumer.
        /// </summary>
        public string RemedyOrderField { get; set; }
        
        public bool EnableSumMetalByPart { get; set; }
        
        public string RemedyOrderHeaderField { get; set; }
        
        public bool EnableSumMetalByOrder { get; set; }
        public bool EnableFilterEmptyKernelName { get; set; }
        
        /// <summary>
        /// 开启非标重上封边方式
        /// </summary>
        public bool EnablePartEdge { get; set; }

        /// <summary>
        /// 检查零件表面积大于1才走4Q
        /// </summary>
        public bool EnableTopSurface { get; set; }

        /// <summary>
        /// 数据库同步文件路径 
        /// </summary>
        public string DatabaseSynchronizationFilePath { get; set; }

        /// <summary>
        /// 数据库下载路径
        /// </summary>
        public string DatabaseSynchronizationDownloadPath { get; set; }

        /// <summary>
        /// CAM文件下载路径
        /// </summary>
        public string DatabaseSynchronizationCamDownloadPath { get; set; }

        /// <summary>
        /// 开启定时下载
        /// </summary>
        public bool PlanlinkEnableScheduledDownloads { get; set; }
        
        /// <summary>
        /// 定时下载时间
        /// </summary>
        public string PlanlinkTimedDownloadTime { get; set; }

        /// <summary>
        /// 导入明细金属
        /// </summary>
        public bool EnableImportItemDetailMetals { get; set; }

        /// <summary>
        /// 查找订单重试时间时间
        /// </summary>
        public int RetryTimeInterval { get; set; }

        /// <summary>
        /// 保存产品数据Xml.zip
        /// </summary>
        public bool EnableSavePartXmlZip { get; set; }

        /// <summary>
        /// 面布
        /// </summary>
        public bool UnitOfMeasureConversion { get; set; }

        /// <summary>
        /// 启用PXM数据
        /// </summary>
        public bool EnableSavePXM { get; set; }

        /// <summary>
        /// 启用UPI扫描位数
        /// </summary>
        public bool EnableUPIScanDigits { get; set; }

        /// <summary>
        /// 拆分UPI位数
        /// </summary>
        public int UPIScanDigits { get; set; }

        /// <summary>
        /// 采用完整方案规则
        /// </summary>
        public bool ImportCompletedRoute { get; set; }

        /// <summary>
        /// 允许导入非表面层，必须识别木纹方向
        /// </summary>
        public bool IsShowGrainMatialColor { get; set; }

        /// <summary>
        /// Hardware订单部件区分
        /// </summary>
        public bool IsOrderHardwareMergedDistinguished { get; set; }

        /// <summary>
        /// 采用完整方案规则
        /// </summary>
        public bool ImportCompletedSolution { get; set; }
    }
}
