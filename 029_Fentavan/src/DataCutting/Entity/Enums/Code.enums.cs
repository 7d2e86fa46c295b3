using System;

namespace DataCutting.Entity.Enums
{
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

    [Serializable]
    public enum LineDirType
    {
        None,
        CCW,
        CW,
        STRAIGHT // CCW: 逆时针; CW: 顺时针; STRAIGHT: 直线
    }

    /// <summary>Where an adjusted node goes; Auto lets the layout choose.</summary>
    public enum NodePosition
    {
        None,
        Top,
        Down,
        Auto
    }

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

    public enum WorkCmdWayType
    {
        Punching = 1,
        Slotting = 2,
        SameKnifePunching = 3,
        SameKnifeSlotting = 4,
        Cuting = 5
    }

    /// <summary>Sizes given as finished part sizes or as board cutting sizes.</summary>
    public enum CutSizeType
    {
        FinishSize,
        BoardCutSize
    }

    public enum OptimiMode
    {
        单板锯切 = 0,
        多板叠切 = 1
    }
}
