namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    /// <summary>
    /// Zero (AllRectangular) is the default value.
    /// </summary>
    public enum RectangularCriteriaType
    {
        /// <summary>
        /// 全部矩形
        /// </summary>
        AllRectangular=0,
        /// <summary>
        /// 铣穿矩形
        /// </summary>
        ThroughRectangular=1,
        /// <summary>
        /// 未铣穿矩形
        /// </summary>
        NotThroughRectangular=2,
    }
}
