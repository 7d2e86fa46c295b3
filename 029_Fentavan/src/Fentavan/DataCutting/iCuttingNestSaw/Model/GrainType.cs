using System;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// Grain of a part as a caller gives it: none (the part may be turned), kept along the board
    /// (not turned), or turned by a quarter. The values match the nesting library's grain types one
    /// to one, as the parts are handed over by value.
    /// </summary>
    [Serializable]
    public enum GrainType
    {
        None,
        NotRotate,
        Rotate
    }

    /// <summary>
    /// How the saw layout is optimised. Only the default way is named by the code that reads
    /// the setting.
    /// </summary>
    [Serializable]
    public enum CutOptimizeWay
    {
        Default
    }
}
