namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// Settings for manual order import. Each bool flag indicates which accompanying file type is
    /// expected.
    /// </summary>
    public class ManualImportOrderSettingDto
    {
        /// <summary>
        /// 带BOM文件
        /// </summary>
        public bool BOM { get; set; }
        /// <summary>
        /// 带DRW文件
        /// </summary>
        public bool DWG { get; set; }
        /// <summary>
        /// 带CNC文件
        /// </summary>
        public bool CNC { get; set; }

        /// <summary>
        /// 启用订单导入读委业务登记单号
        /// </summary>
        public bool EnableImportOrderReadRegister { get; set; }

        /// <summary>
        /// 订单导入失败更新状态
        /// </summary>
        public bool EnableImportOrderFailedUpdateStatus { get; set; }

        /// <summary>
        /// 启动C.N.C订单验证
        /// </summary>
        public bool EnableCNCCheck { get; set; }

        /// <summary>
        /// 按文件名替换订单ID
        /// </summary>
        public bool EnableReplaceOrderIdFromFileName { get; set; }

        /// <summary>
        /// CAM程序根目录
        /// </summary>
        public string CamPostRootPath { get; set; }

        /// <summary>
        /// 保存装配图JSON数据
        /// </summary>
        public bool IsSaveJsonAssemblyDrawingData { get; set; }

        /// <summary>
        /// XD004模拟生成JSON数据
        /// </summary>
        public string XDJsonGenerate { get; set; }
    }
}
