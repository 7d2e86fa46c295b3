namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// 导入工单-封边工艺配置
    /// </summary>
    public class ImportOrderEdgeProcessSettingDto
    {
        /// <summary>
        /// 槽X向宽
        /// </summary>
        public decimal GrooveXBroad { get; set; }
        /// <summary>
        /// 槽Y向宽
        /// </summary>
        public decimal GrooveYBroad { get; set; }
        /// <summary>
        /// 垂直减错值
        /// </summary>
        public decimal ErrorReduction { get; set; }

        /// <summary>
        /// 垂直增错值
        /// </summary>
        public decimal ErrorAdd { get; set; }
        /// <summary>
        /// 数控封底板减错_延长值
        /// </summary>
        public decimal BottomErrorReduction { get; set; }

        /// <summary>
        /// 数控封底板增错_延长值
        /// </summary>
        public decimal BottomErrorAdd { get; set; }

        /// <summary>
        /// 封边H槽工艺-H方向减错值 
        /// </summary>
        public decimal HErrorReduction { get; set; }

        /// <summary>
        /// 封边H槽工艺-H方向增错值 
        /// </summary>
        public decimal HErrorAdd { get; set; }

        /// <summary>
        /// 封边工艺匹配误差范围值
        /// </summary>
        public decimal EdgeProcessMatchErrorRangeValue { get; set; }
        /// <summary>
        /// 标准角槽距尺寸
        /// </summary>
        public string StandardSlotDistances { get; set; }

        /// <summary>
        /// 启用非矩形生成板件试制卡
        /// </summary>
        public bool EnableNonRectangularGeneration { get; set; }
    }
}
