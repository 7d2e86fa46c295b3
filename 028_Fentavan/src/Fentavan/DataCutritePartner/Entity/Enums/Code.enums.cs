/*
 * Enumerations shared by the cutting, drilling and labelling code: corner and direction choices,
 * tool and machining kinds, operation steps, sort orders and reader selection. Several members
 * have the same names, but each enum is a separate type. Enums marked Serializable keep their
 * numeric values in serialized data, so renumbering or reordering members changes how stored
 * values read back.
 */
using System;

namespace Fentavan.DataCutritePartner.Entity.Enums
{
    /// <summary>
    /// Has the same four members in the same order as CompontDirectionType and
    /// LabelCoordinatesType, so their integer values line up, but the types do not convert between
    /// each other implicitly.
    /// </summary>
    public enum BlockDirectionType
    {
        UpperLeft,
        LowerLeft,
        UpperRight,
        LowerRight
    }

    public enum CompontDirectionType
    {
        UpperLeft,
        LowerLeft,
        UpperRight,
        LowerRight
    }

    [Serializable]
    public enum KnifeType
    {
        CuttingKnife, //锯切
        GrooveKnife, //开槽
        HoleKnife //钻孔
    }

    public enum LabelCoordinatesType
    {
        UpperLeft,
        LowerLeft,
        UpperRight,
        LowerRight
    }

    public enum LineAtLineStatus
    {
        Inside,
        Outside,
        PartInside
    }

    [Serializable]
    public enum LineDirType
    {
        None,
        CCW,
        CW,
        STRAIGHT
        , // CCW: 逆时针; CW: 顺时针; STRAIGHT: 直线
    }

    [Serializable]
    public enum LineType
    {
        LINE,
        ARC
    }

    [Serializable]
    public enum MachiningType
    {
        /// <summary>
        /// The values are not in declaration order: GRCUT_VXT and GRCUT_VXYT are 6 and 7 while MILL
        /// is 2, so code that sorts or compares by value gets a different order from the listing.
        /// </summary>
        DRILL_VT = 0,
        GRCUT_VYT = 1,
        GRCUT_VXT = 6,
        GRCUT_VXYT = 7,
        MILL = 2,
        MILLIC = 3,
        MILLOC = 4,
        MACRO = 5
    }

    [Serializable]
    public enum NodeDirectionType
    {
        None,
        Right,
        Down
    }

    public enum NodePosition
    {
        None,
        Top,
        Down
    }

    public enum OpeningCompute
    {
        Plus,
        Reduce
    }

    public enum OpeningPosition
    {
        X,
        Y
    }

    /// <summary>
    /// 操作类型
    /// </summary>
    [Serializable]
    public enum OperationWayType
    {
        Move, //空移
        Cutting, //锯切
        ObliqueCutting, //斜铣
        PositiveArc, //顺时针圆弧
        ReverseArc, //逆时针圆弧
        Punching, //钻孔
        Slotting //开槽
    }

    public enum OptimizationType
    {
        AreaAsc,
        AreaDes,
        WidthAsc,
        WidthDes,
        HeightAcs,
        HeightDes
    }

    public enum OptionType
    {
        None,
        Analysis,
        SaveBasicConfig,
        SaveDeviceConfig,
        Optimization,
        SaveAdjustment
    }

    public enum PositionType
    {
        None,
        TopLeft,
        LowerLeft,
        TopRight,
        LowerRight
    }

    public enum ReaderType
    {
        FXMReaderType,
        CSVorExcelReaderType,
        MoxReaderType,
        CSVorExcelAndMprReaderType
    }

    /// <summary>
    /// Numbering starts at 1, so a default or uninitialised value of 0 matches no member.
    /// </summary>
    public enum WorkCmdWayType
    {
        Punching = 1,
        Slotting = 2,
        SameKnifePunching = 3,
        SameKnifeSlotting = 4,
        Cuting = 5
    }

    [Serializable]
    public enum BitType
    {
        /// <summary>
        /// Its only member has value 0, the same value as HoleKnife in KnifeType, but the two types
        /// are distinct.
        /// </summary>
        HoleKnife //钻孔
    }
}
