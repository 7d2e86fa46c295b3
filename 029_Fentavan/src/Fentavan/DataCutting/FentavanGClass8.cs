using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public sealed class FentavanGClass8 : BinPackingHeuristic
{
    /// <summary>
    /// Walks items until the index becomes -1. Each item is assigned a code before the next index
    /// is chosen.
    /// </summary>
    protected override void vmethod_0()
    {
        bool_0 = false;
        int index = gclass84_0.GetFirstFree();
        if (gclass84_0.GetAngleScale() > 0)
        {
            index = gclass84_0.FindByStartAngle(0);
        }
        int code;
        while (index != -1)
        {
            code = gclass84_0.ChooseAmongRoomiestBins(index, out bool flag);
            // With no stored code, one is computed from method_77's entry and the flag is forced
            // to false.
            if (code == -1)
            {
                code = gclass84_0.OpenBin(gclass84_0.GetPieceLengths().Get(index));
                gclass84_0.AssignPiece(index, code, false);
            }
            else
            {
                gclass84_0.AssignPiece(index, code, flag);
            }
            // The step follows method_69 while method_101 is positive. Otherwise method_63
            // advances both code and index together.
            if (gclass84_0.GetAngleScale() > 0)
            {
                index = gclass84_0.FindByStartAngleExcluding(gclass84_0.GetPieceEndOffsets().Get(index), index, ref code);
            }
            else
            {
                gclass84_0.AdvanceCandidateReloaded(ref code, ref index);
            }
        }
    }
}
