using System.Collections.Generic;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// Which parts of a saw file are refilled parts: the zero-based positions of their part (@NPL)
    /// lines. Created empty, so callers can add without a null check.
    /// </summary>
    public class CutritePartInfos
    {
        public List<int> CutritPartsIndexs;

        public CutritePartInfos()
        {
            CutritPartsIndexs = new List<int>();
        }
    }
}
