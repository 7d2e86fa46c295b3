namespace Fentavan.SplitOrder.Settings
{
    /// <summary>
    /// 导入订单封边加工设置
    /// </summary>
    public class ImportOrderEdgeProcessSettingDto
    {
        /// <summary>
        /// Groove widths, held as decimals for exact values.
        /// </summary>
        public decimal GrooveXBroad { get; set; }
        public decimal GrooveYBroad { get; set; }
        #region 误差缩放
        /// <summary>
        /// 误差缩放 丢失槽线缩小范围(单位不是毫米 系统mm是0.001米类型)
        /// </summary>
        public decimal ErrorReduction { get; set; }
        /// <summary>
        /// 误差缩放 丢失槽线增加范围(单位不是毫米 系统mm是0.001米类型)
        /// </summary>
        public decimal ErrorAdd { get; set; }
        /// <summary>
        /// 误差缩放 底部丢失槽线之前就将范围(单位不是毫米 系统mm是0.001米类型)
        /// </summary>
        public decimal BottomErrorReduction { get; set; }
        /// <summary>
        /// 误差缩放 底部丢失槽线之前增加范围(单位不是毫米 系统mm是0.001米类型)
        /// </summary>
        public decimal BottomErrorAdd { get; set; }
        /// <summary>
        /// 误差缩放 横向批健 丢失槽线缩小范围(单位不是毫米 系统mm是0.001米类型)
        /// </summary>
        public decimal HErrorReduction { get; set; }
        /// <summary>
        /// 误差缩放 横向批健 丢失槽线增加范围(单位不是毫米 系统mm是0.001米类型)
        /// </summary>
        public decimal HErrorAdd { get; set; }
        /// <summary>
        /// 排丁标准槽中心孔距(系统mm类型)
        /// </summary>
        public string StandardSlotDistances { get; set; }
        /// <summary>
        /// 中心孔距长度误差范围附近
        /// </summary>
        public decimal EdgeProcessMatchErrorRangeValue { get; set; }
        /// <summary>
        /// 无mpr文件也产生槽加工
        /// </summary>
        public bool EnableNoMprGenerateEdgeProgram { get; set; }
        /// <summary>
        /// Step5忽略板件参与优化算法，修改无孔标准为矩形标准，为了非规则出刀
        /// </summary>
        public bool EnableNonRectangularEdgeProgram { get; set; }

        /// <summary>
        /// 无孔非规定形状产生加工轮廓
        /// </summary>
        public bool EnableNonRectangularGeneration { get; set; }
        #endregion

        /// <summary>
        /// NC端槽刀编号
        /// </summary>
        public string NCGrooveKnifeNo { get; set; }

        /// <summary>
        /// 删除Mpr 2次槽命令的机器编码
        /// </summary>
        public string RemoveMPRKinfieMachine { get; set; }
    }
}
