using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// Tolerances are decimal, so millimetre fractions stay exact. StandardSlotDistances holds the
    /// X and Y distances in one string. It must be split and parsed before use and can be empty or
    /// malformed.
    /// </summary>
    public class ImportOrderEdgeProcessSettingViewModel
    {
        /// <summary>
        /// 开槽X方向宽度
        /// </summary>
        public Decimal GrooveXBroad { get; set; }
        /// <summary>
        /// 开槽Y方向宽度
        /// </summary>
        public Decimal GrooveYBroad { get; set; }
        /// <summary>
        /// 封边偏少误差值范围
        /// </summary>
        public Decimal ErrorReduction { get; set; }
        /// <summary>
        /// 封边偏多误差值范围
        /// </summary>
        public Decimal ErrorAdd { get; set; }
        /// <summary>
        /// 底封偏少误差值范围
        /// </summary>
        public Decimal BottomErrorReduction { get; set; }
        /// <summary>
        /// 底封偏多误差值范围
        /// </summary>
        public Decimal BottomErrorAdd { get; set; }
        /// <summary>
        /// 高封偏少误差值范围
        /// </summary>
        public Decimal HErrorReduction { get; set; }
        /// <summary>
        /// 高封偏多误差值范围
        /// </summary>
        public Decimal HErrorAdd { get; set; }
        /// <summary>
        /// 标准找槽距离(默认X,Y方向)
        /// </summary>
        public string StandardSlotDistances { get; set; }
        /// <summary>
        /// 开槽宽度不匹配时的误差值范围(mm)
        /// </summary>
        public Decimal EdgeProcessMatchErrorRangeValue { get; set; }

        /// <summary>
        /// 是否启用非矩形开槽
        /// </summary>
        public bool EnableNonRectangularGeneration { get; set; }
    }
}
