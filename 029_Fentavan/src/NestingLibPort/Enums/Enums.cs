using System;

namespace NestingLibPort.Enums
{
    /// <summary>
    /// Direction of a saw cut: LeftRight is a vertical kerf (the saw runs along a part's right
    /// edge), TopButton a horizontal kerf (it runs along the part's bottom edge and takes the
    /// board's height level by level). LeftRight is zero and so the value of any unset field.
    /// </summary>
    public enum CutDirectStyle
    {
        LeftRight,
        TopButton
    }

    /// <summary>
    /// Direction of the first cut of a saw tree, as CutDirectStyle: LeftRight starts with vertical
    /// kerfs (columns), TopButton with horizontal ones (rows).
    /// </summary>
    public enum SawTreeCutStartStyle
    {
        LeftRight,
        TopButton
    }

    /// <summary>
    /// Grain of a part: None may be turned, Stright keeps its length along the board's length,
    /// Rotate lies turned by a quarter.
    /// </summary>
    [Serializable]
    public enum GrainType
    {
        None,
        Stright,
        Rotate
    }

    /// <summary>
    /// Kind of board: a new board in unlimited or limited stock, a remnant, or the default whole
    /// board of a nesting run.
    /// </summary>
    [Serializable]
    public enum BoardStyle
    {
        NoLimitedNewBoard,
        LimitedNewBoard,
        RemnantBoard,
        BigBoard
    }
}
