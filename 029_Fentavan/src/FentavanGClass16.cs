/*
 * Searches over pass counts. For each count from 1 to maxPasses, the plan is rolled back to the
 * stage saved when Solve starts, that many greedy passes run, and any remaining pieces go to the
 * inner step. The result is saved when it beats the saved plan, and the best saved plan is
 * restored at the end.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Hardware.Base;

[ComVisible(false)]
public sealed class FentavanGClass16 : BinPackingHeuristic
{
	private FentavanGClass19 _innerStep;

	private int _savedState;

	public int maxPasses;

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool RunPasses(int passes)
	{
		plan.RollBackToStage(_savedState);
		while (passes > 0)
		{
			int item = plan.GetFirstFree();
			if (item == -1)
			{
				return false;
			}
			bool flag;
			// A result of -1 means no existing bin fits, so a new bin is opened with this piece's
			// table value.
			int target = plan.FindBestFitBin(item, out flag);
			if (target == -1)
			{
				target = plan.OpenBin(plan.GetPieceLengths().Get(item));
			}
			// One pass walks every free piece and adds it to the target bin when the remaining
			// space is non-negative, an acceptable remnant, and allowed by the bin.
			while (item != -1)
			{
				int position = plan.GetRemainingAfter(target, item, true, ref flag);
				if (position >= 0 && plan.IsAcceptableRemnant(position) && plan.CanAddToBin(target, item, true))
				{
					plan.AssignPiece(item, target, flag);
				}
				item = plan.GetNextFreeReloaded(item);
			}
			passes--;
		}
		// Returns true only when pieces are left, so the inner step runs only on unfinished plans.
		return plan.GetFirstFree() != -1;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Solve()
	{
		bool_0 = false;
		_savedState = plan.GetCurrentStage();
		_innerStep.plan = plan;
		_innerStep.SetCalcData(GetCalcData());
		// Tries 1 to maxPasses passes; when maxPasses is zero or less, nothing runs before the final call.
		for (int num = 1; num <= maxPasses; num++)
		{
			if (RunPasses(num))
			{
				_innerStep.Run();
				if (plan.IsBetterThanSaved())
				{
					plan.SavePlan();
				}
			}
		}
		plan.RestoreSavedPlan();
	}
}
