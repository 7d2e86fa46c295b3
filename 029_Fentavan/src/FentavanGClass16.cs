using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Hardware.Base;

[ComVisible(false)]
public sealed class FentavanGClass16 : BinPackingHeuristic
{
	private FentavanGClass19 _innerStep;

	private int _savedState;

	public int int_4;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool RunPasses(int passes)
	{
		// Each call restores the saved state, so pass counts are tried independently rather than
		// cumulatively.
		gclass84_0.RollBackToStage(_savedState);
		while (passes > 0)
		{
			int item = gclass84_0.GetFirstFree();
			if (item == -1)
			{
				// Nothing left to place means this pass count needs no further work.
				return false;
			}
			bool flag;
			int target = gclass84_0.FindBestFitBin(item, out flag);
			if (target == -1)
			{
				// With no existing target, one is chosen from the item's source id.
				target = gclass84_0.OpenBin(gclass84_0.GetPieceLengths().Get(item));
			}
			while (item != -1)
			{
				int position = gclass84_0.GetRemainingAfter(target, item, true, ref flag);
				// Moves only when a valid position exists and both checks on that position and
				// target pass.
				if (position >= 0 && gclass84_0.IsAcceptableRemnant(position) && gclass84_0.CanAddToBin(target, item, true))
				{
					gclass84_0.AssignPiece(item, target, flag);
				}
				item = gclass84_0.GetNextFreeReloaded(item);
			}
			passes--;
		}
		// True means items are still unplaced after all passes.
		return gclass84_0.GetFirstFree() != -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void vmethod_0()
	{
		bool_0 = false;
		_savedState = gclass84_0.GetCurrentStage();
		_innerStep.gclass84_0 = gclass84_0;
		_innerStep.SetCalcData(method_1());
		// Tries 1 to int_4 passes; when int_4 is zero or less, nothing runs before the final call.
		for (int num = 1; num <= int_4; num++)
		{
			if (RunPasses(num))
			{
				_innerStep.method_8();
				if (gclass84_0.IsBetterThanSaved())
				{
					gclass84_0.SavePlan();
				}
			}
		}
		gclass84_0.RestoreSavedPlan();
	}
}
