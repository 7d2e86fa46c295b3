/*
 * Cut direction, grain handling and board source options used by the nesting setup.
 */
using System;

namespace Fentavan.DataCutritePartner.Enums
{
    public enum CutDirectStyle
    {
        LeftRight,
        TopButton
    }

    /// <summary>
    /// Serializable: the numeric values go into serialized data, so keep the None, NotRotate,
    /// Rotate order.
    /// </summary>
    [Serializable]
    public enum GrainType
    {
        /// <summary>
        /// 无纹理
        /// </summary>
        None,

        /// <summary>
        /// 纹理不转动
        /// </summary>
        NotRotate,

        /// <summary>
        /// 纹理转动
        /// </summary>
        Rotate
    }

    [Serializable]
    public enum BoardStyle
    {
        NoLimitedNewBoard,
        LimitedNewBoard,
        RemnantBoard
    }
}
