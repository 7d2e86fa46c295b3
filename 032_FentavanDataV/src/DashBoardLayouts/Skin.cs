namespace Fentavan.DataV.DashBoardLayouts
{
    /// <summary>
    /// 皮肤类型
    /// </summary>
    public enum Skin
    {
        /// <summary>
        /// 皮肤1
        /// </summary>
        Skin1,
        /// <summary>
        /// 皮肤2
        /// </summary>
        Skin2,
        /// <summary>
        /// 皮肤3
        /// </summary>
        Skin3,
        /// <summary>
        /// 皮肤4
        /// </summary>
        Skin4,
        /// <summary>
        /// 皮肤5
        /// </summary>
        Skin5,
        /// <summary>
        /// 皮肤6
        /// </summary>
        Skin6,
        /// <summary>
        /// 皮肤7
        /// </summary>
        Skin7,

    }

}
