using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan;
using Fentavan.DataCutting;
using Fentavan.DataCutting.Hardware.Base;

[ComVisible(false)]
public sealed partial class RatingJobTask : ParallelJobTask
{
	private enum RatingMode
	{
		Coverage,
		CoverageAndInverseCost,
		LogMean,
		LogMeanAndInverseCost,
		CoverageAndLogMean,
		Combined
	}

	private sealed partial class RatingRun : JobCopyTask
	{
		private sealed partial class Candidate : CalcStepBase
		{
			private int count;

			private int slot;

			private int hitCount;

			public IntColumn Values;

			public IntColumn Items;

			public BitArray Selected;

			public int Limit;

			public double Score;

			/// <summary>
			/// A candidate for one slot of the job: count is the slot's key in the job's size index
			/// (and the number the cost is scaled by), slot the entry it stands for. Values and Items
			/// start empty.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Candidate(int count, int slot, FentavanCalcUtility calcUtility)
			{
				this.count = count;
				this.slot = slot;
				this.SetCalcData(calcUtility);
				Values = new IntColumn();
				Items = new IntColumn();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public double GetCost(SimpleLowerBound calculator)
			{
				BarPlan values = new BarPlan(count);
				for (int i = 0; i < Values.GetSize(); i++)
				{
					values.AddPiece(Values.Get(i));
				}
				calculator.plan = values;
				calculator.SetCalcData(GetCalcData());
				calculator.Run();
				// The cost from the calculator is scaled by count, so larger groups cost
				// proportionally more.
				return calculator.GetLowerBound() * count;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public bool Evaluate()
			{
				Score = 0.0;
				hitCount = 0;
				if (Values.GetSize() > 0)
				{
					SubsetSelection solver = SubsetSelectionRunner.Create(Values, count, true);
					solver.minimumRest = Limit;
					solver.SetCalcData(GetCalcData());
					solver.Run();
					// Selected is indexed in parallel with Values and Items, as GetLogMean and
					// CopySelection read it.
					Selected = new BitArray(solver.GetSelection());
					hitCount = solver.GetFilledSize();
				}
				else
				{
					Selected = null;
				}
				// Returns true only when the solver selected at least one item. Empty Values
				// always gives false.
				return hitCount > 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public int GetSlot()
			{
				return slot;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public int GetCount()
			{
				return count;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public int GetHitCount()
			{
				return hitCount;
			}
		}

		private List<Candidate> candidates;

		private IntColumn selection;

		private RatingMode mode;

		private SimpleLowerBound costCalculator;

		/// <summary>
		/// One rating strategy run on a copy of the job.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RatingRun(BarPlanJob job, RatingMode mode, FentavanCalcUtility calcUtility) : base(job, calcUtility)
		{
			this.mode = mode;
			candidates = new List<Candidate>();
			selection = new IntColumn();
			costCalculator = new SimpleLowerBound();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectCandidates()
		{
			candidates.Clear();
			int key;
			int index = GetOutput().GetStockIndexMap().LastEntry(out key);
			while (!SortedIndex<int>.IsNotFound(index))
			{
				// Only slots where GetStockQuantities exceeds GetStockUsedCounts become candidates. The same test
				// is repeated on every rating pass.
				if (GetOutput().GetStockQuantities().Get(key) > GetOutput().GetStockUsedCounts().Get(key))
				{
					Candidate candidate = new Candidate(index, key, GetCalcData());
					candidate.Limit = GetOutput().GetMinimumRemnant();
					candidates.Add(candidate);
				}
				// The walk continues from index - 1, so candidates are collected in descending
				// index order until the sentinel test in the while condition is met.
				index = GetOutput().GetStockIndexMap().FloorEntry(index - 1, out key);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private double GetLogMean(Candidate candidate)
		{
			double selectedCount = 0.0;
			double sum = 0.0;
			for (int i = 0; i < candidate.Values.GetSize(); i++)
			{
				if (candidate.Selected[i])
				{
					sum += candidate.Values.Get(i);
					selectedCount++;
				}
			}
			// Nothing guards this division: a Selected bitmap with no set bits gives 0/0, which is
			// NaN. Callers reach it only after Evaluate reported hits, which is assumed to mean at
			// least one bit is set.
			return System.Math.Log(sum / selectedCount);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RateCandidate(Candidate candidate, RatingMode ratingMode)
		{
			candidate.Score = 0.0;
			if (candidate.GetHitCount() == 0)
			{
				return;
			}
			// Coverage is the fraction of the candidate's count that the solver hit. For example,
			// 3 hits out of 4 gives 0.75.
			double coverage = (double)candidate.GetHitCount() / (double)candidate.GetCount();
			switch (ratingMode)
			{
			case RatingMode.Coverage:
				candidate.Score = coverage;
				break;
			case RatingMode.CoverageAndInverseCost:
				// Adding the inverse cost favours cheaper groups. For example, a cost of 2 adds
				// 0.5 to the score.
				candidate.Score = coverage + 1.0 / candidate.GetCost(costCalculator);
				break;
			case RatingMode.LogMean:
				candidate.Score = GetLogMean(candidate);
				break;
			case RatingMode.LogMeanAndInverseCost:
				candidate.Score = GetLogMean(candidate) + 1.0 / candidate.GetCost(costCalculator);
				break;
			case RatingMode.CoverageAndLogMean:
				candidate.Score = coverage + GetLogMean(candidate);
				break;
			case RatingMode.Combined:
				candidate.Score = coverage + GetLogMean(candidate) + 1.0 / candidate.GetCost(costCalculator);
				break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool RateCandidates(RatingMode ratingMode)
		{
			bool found = false;
			for (int i = 0; i < candidates.Count; i++)
			{
				Candidate candidate = candidates[i];
				// Values and Items are refilled only while the slot's GetStockQuantities count still
				// exceeds its GetStockUsedCounts count. Otherwise they are emptied, Evaluate sets Selected
				// to null and hitCount to 0, and the candidate scores 0.
				if (GetOutput().GetStockQuantities().Get(candidate.GetSlot()) > GetOutput().GetStockUsedCounts().Get(candidate.GetSlot()))
				{
					GetOutput().CollectFreeLengths(candidate.Values, candidate.Items, candidate.GetCount());
				}
				else
				{
					candidate.Values.SetSize(0);
					candidate.Items.SetSize(0);
				}
				if (candidate.Evaluate())
				{
					found = true;
					RateCandidate(candidate, ratingMode);
				}
			}
			return found;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopySelection(Candidate candidate, IntColumn target)
		{
			// The target is cleared first, so it holds only the chosen items of this candidate.
			target.SetSize(0);
			for (int i = 0; i < candidate.Items.GetSize(); i++)
			{
				if (candidate.Selected[i])
				{
					target.Add(candidate.Items.Get(i));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyBestCandidate()
		{
			Candidate best = null;
			double bestScore = 0.0;
			for (int i = 0; i < candidates.Count; i++)
			{
				Candidate candidate = candidates[i];
				// A candidate with a zero, negative or NaN score is never chosen. A negative
				// LogMean score, which a mean below 1 produces, can lose every comparison, and
				// then nothing is applied this pass.
				if (candidate.Score > 0.0 && candidate.Score > bestScore)
				{
					best = candidate;
					bestScore = candidate.Score;
				}
			}
			if (best != null)
			{
				CopySelection(best, selection);
				GetOutput().AssignPieces(selection, GetOutput().OpenBinOfLength(best.GetCount()));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Execute()
		{
			GetOutput().ResetPlan();
			CollectCandidates();
			int lastValue = GetOutput().GetFreeCount();
			costCalculator.SetCalcData(GetCalcData());
			while (GetOutput().GetFreeCount() > 0 && GetOutput().GetBinCount() < GetOutput().GetMaxBinCount() && RateCandidates(mode))
			{
				ApplyBestCandidate();
				// The loop stops as soon as applying the best candidate leaves GetFreeCount
				// unchanged. Without this check, a pass that rates candidates but changes nothing
				// would repeat forever.
				if (lastValue == GetOutput().GetFreeCount())
				{
					break;
				}
				lastValue = GetOutput().GetFreeCount();
			}
			// The SavePlan step runs after the loop whether it ended by a limit, by stalling, or
			// by finding no candidate.
			if (GetOutput().IsBetterThanSaved())
			{
				GetOutput().SavePlan();
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void CreateTasks()
	{
		// One run is built per rating mode, so all six strategies are tried from the same
		// job.
		tasks.Clear();
		tasks.Add(new RatingRun(job, RatingMode.Coverage, GetCalcData()));
		tasks.Add(new RatingRun(job, RatingMode.CoverageAndInverseCost, GetCalcData()));
		tasks.Add(new RatingRun(job, RatingMode.LogMean, GetCalcData()));
		tasks.Add(new RatingRun(job, RatingMode.LogMeanAndInverseCost, GetCalcData()));
		tasks.Add(new RatingRun(job, RatingMode.CoverageAndLogMean, GetCalcData()));
		tasks.Add(new RatingRun(job, RatingMode.Combined, GetCalcData()));
	}
}
