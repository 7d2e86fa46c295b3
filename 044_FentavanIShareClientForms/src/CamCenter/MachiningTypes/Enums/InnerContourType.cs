namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    /// <summary>
    /// The members run from 0 to 8 and are stored as numbers. Zero (AllInternalContours) is the
    /// default.
    /// </summary>
    public enum InnerContourType
    {
        /// <summary>
        /// 全部内轮廓
        /// </summary>
        AllInternalContours=0,
        /// <summary>
        /// 铣穿内轮廓
        /// </summary>
        MillingThroughTheInnerContour=1,
        /// <summary>
        /// 未铣穿内轮廓
        /// </summary>
        NotMillingThroughTheInnerContour=2,
        /// <summary>
        /// 内轮铣刀闭合
        /// </summary>
        ClosedInnerProfileMillingCutter=3,
        /// <summary>
        /// 打开内轮廓
        /// </summary>
        OpenInteriorOutline=4,
        /// <summary>
        ///闭合铣穿内部轮廓
        /// </summary>
        ClosedMillingThroughTheInternalProfile =5,

        /// <summary>
        ///闭合未加工内轮廓
        /// </summary>
        CloseTheUnmilledInnerContour =6,

        /// <summary>
        ///打开内轮铣刀闭合
        /// </summary>
        OpenTheMillingThroughInnerProfileCutter =7,

        /// <summary>
        ///打开未铣穿内部轮廓
        /// </summary>
        OpenTheUnmilledInnerProfile =8,
    }
}
