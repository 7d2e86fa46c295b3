/*
 * Cuts a job's pieces from stock bars in rounds. Each round lays out one candidate plan per stock
 * length that still has bars left, turns the bins of all candidates into groups, and commits the
 * fullest groups to the job. CalculateCandidates fills workers and runs their calculators on
 * threads in batches of processorCount. BuildGroups reads every worker's Plan into groups sorted
 * by fill ratio, and AssignGroups opens bins and takes matching free pieces until a bin or a piece
 * runs out. On the first round only, candidate plans that cover every free piece are also tried
 * whole and saved if better, and the job ends on its best saved plan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Fentavan.DataCutting.Hardware.Base;

namespace Fentavan.DataCutting
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class GroupCalculationJobTask : JobTask
    {
        private sealed partial class CalculationWorker : CalcStepBase
        {
            /// <summary>
            /// Null when the worker has not been started or ran on the calling thread; IsFinished
            /// treats null as done.
            /// </summary>
            private Thread thread;

            /// <summary>
            /// The plan for one stock length; the same object is handed to the calculator and is
            /// later read by ApplyInitialPlans and BuildGroups.
            /// </summary>
            public BarPlan Plan;

            /// <summary>
            /// Bars of this stock length still unused (quantity minus used count), the most bins an
            /// initial plan may use and still be applied.
            /// </summary>
            public int Demand;

            public BinPackingCalculator calculator;

            /// <summary>
            /// A worker that lays out plan (a sub-job of the parent) for the given outstanding
            /// demand, with a calculator of its own.
            /// </summary>
            public CalculationWorker(BarPlan plan, int demand)
            {
                this.Plan = plan;
                this.Demand = demand;
                this.calculator = new BinPackingCalculator();
            }

            /// <summary>
            /// Copies the task's calc data into this worker's own calculator before running it, so
            /// workers running side by side each have a separate calculator.
            /// </summary>
            private void Run()
            {
                this.calculator.SetCalcData(base.GetCalcData());
                this.calculator.plan = this.Plan;
                this.calculator.Run();
            }

            public void RunSynchronously()
            {
                this.thread = null;
                this.Run();
            }

            public void Start()
            {
                this.thread = null;
                this.thread = new Thread(new ThreadStart(this.Run));
                this.thread.Start();
            }

            /// <summary>
            /// Sleeps 1 ms before checking, so the polling loop in WaitForWorkers pauses between
            /// checks instead of spinning without pause.
            /// </summary>
            public bool IsFinished()
            {
                if (this.thread == null)
                {
                    return true;
                }
                Thread.Sleep(1);
                return this.thread.ThreadState == ThreadState.Stopped;
            }
        }

        private sealed partial class PartGroup
        {
            /// <summary>
            /// Running sum of the item lengths added, compared against requiredCount for the fill
            /// ratio.
            /// </summary>
            private int assignedCount;

            private int requiredCount;

            public IntColumn Items;

            /// <summary>
            /// An empty group that needs requiredCount items.
            /// </summary>
            public PartGroup(int requiredCount)
            {
                this.requiredCount = requiredCount;
                this.Items = new IntColumn();
            }

            public void Add(int a)
            {
                this.Items.Add(a);
                this.assignedCount += a;
            }

            public int GetRequiredCount()
            {
                return this.requiredCount;
            }

            public int GetAssignedCount()
            {
                return this.assignedCount;
            }

            public double GetFillRatio()
            {
                // For a bin length of 6000 holding pieces of 2500 and 3000, the ratio is 5500 /
                // 6000, about 0.92.
                return (double)this.assignedCount / (double)this.requiredCount;
            }
        }

        private List<PartGroup> groups;

        private List<CalculationWorker> workers;

        private void StartWorkers(int a, int b)
        {
            for (int i = a; i < b; i++)
            {
                this.workers[i].Start();
            }
        }

        /// <summary>
        /// Polls until every worker in [a, b) reports finished, with each check pausing 1 ms inside
        /// IsFinished.
        /// </summary>
        private void WaitForWorkers(int a, int b)
        {
            bool allFinished = false;
            while (!allFinished)
            {
                allFinished = true;
                for (int i = a; i < b; i++)
                {
                    if (!this.workers[i].IsFinished())
                    {
                        allFinished = false;
                    }
                }
            }
        }

        private void ApplyPlan(BarPlan a)
        {
            for (int num = 0; num < a.GetBinUsedLengths().GetSize(); num++)
            {
                // Each plan bin opens a new job bin of the plan's stock length, and the plan's bin
                // index num and piece index num2 are passed straight to the job, so the plan's
                // numbering must match the job's.
                this.job.OpenBinOfLength(a.GetStockLength());
                IntColumn items = a.GetBinPieces(num);
                for (int i = 0; i < items.GetSize(); i++)
                {
                    int num2 = items.Get(i);
                    this.job.AssignPiece(num2, num, a.GetPieceFlipped()[num2]);
                }
            }
        }

        private void ApplyInitialPlans()
        {
            // Free count taken before any reset. A plan is tried whole only if it covers exactly
            // that many pieces, leaves none free and uses no more bins than bars remain; each try
            // starts from a reset job and is kept only if it beats the saved plan.
            int level = this.job.GetFreeCount();
            for (int num = 0; num < this.workers.Count; num++)
            {
                BarPlan a = this.workers[num].Plan;
                if (a.GetPieceCount() == level && a.GetFreeCount() == 0 && this.workers[num].Demand >= a.GetBinCount())
                {
                    this.job.ResetPlan();
                    this.ApplyPlan(a);
                    if (this.job.IsBetterThanSaved())
                    {
                        this.job.SavePlan();
                    }
                }
            }
        }

        private void CalculateCandidates()
        {
            this.workers.Clear();
            int num;
            // Walks stock lengths from the largest key down: FloorEntry(current - 1) steps to the
            // next smaller key, and num receives the stock index used to look up quantities.
            int current = this.job.GetStockIndexMap().LastEntry(out num);
            while (!SortedIndex<int>.IsNotFound(current))
            {
                int num2 = this.job.GetStockQuantities().Get(num) - this.job.GetStockUsedCounts().Get(num);
                if (num2 > 0)
                {
                    CalculationWorker worker = new CalculationWorker(this.job.CreatePlanForLength(current, null), num2);
                    // Plans that report nothing from GetFreeCount are dropped, so an empty workers
                    // list means no candidates remain.
                    if (worker.Plan.GetFreeCount() > 0)
                    {
                        this.workers.Add(worker);
                    }
                }
                current = this.job.GetStockIndexMap().FloorEntry(current - 1, out num);
            }
            int num3;
            // Workers run in batches of at most processorCount threads; for example 10 workers with processorCount =
            // 4 run as 4, 4, then 2.
            for (int i = 0; i < this.workers.Count; i += num3)
            {
                num3 = Math.Min(this.workers.Count - i, this.processorCount);
                this.StartWorkers(i, i + num3);
                this.WaitForWorkers(i, i + num3);
            }
        }

        private void CollectGroups(BarPlan a)
        {
            // Offset of this plan's first group, so plan bin b maps to groups[num2 + b]; pieces
            // with a negative bin are unplaced and skipped.
            int num2 = this.groups.Count;
            for (int num3 = 0; num3 < a.GetBinUsedLengths().GetSize(); num3++)
            {
                this.groups.Add(new PartGroup(a.GetBinLengths().Get(num3)));
            }
            for (int num = 0; num < a.GetPieceBins().GetSize(); num++)
            {
                if (a.GetPieceBins().Get(num) >= 0)
                {
                    int index = num2 + a.GetPieceBins().Get(num);
                    this.groups[index].Add(a.GetPieceLengths().Get(num));
                }
            }
        }

        /// <summary>
        /// Taking the sign of b minus a puts higher fill ratios first when sorting.
        /// </summary>
        private int CompareByFillRatio(PartGroup a, PartGroup b)
        {
            return Math.Sign(b.GetFillRatio() - a.GetFillRatio());
        }

        private void BuildGroups()
        {
            this.groups.Clear();
            for (int num = 0; num < this.workers.Count; num++)
            {
                this.CollectGroups(this.workers[num].Plan);
            }
            this.groups.Sort(new Comparison<PartGroup>(this.CompareByFillRatio));
        }

        private void AssignGroups()
        {
            for (int num = 0; num < this.groups.Count; num++)
            {
                PartGroup group = this.groups[num];
                // OpenBin returning -1 ends the round; the next round rebuilds its groups from
                // fresh candidates.
                int num2 = this.job.OpenBin(group.GetRequiredCount());
                if (num2 == -1)
                {
                    return;
                }
                for (int num5 = 0; num5 < group.Items.GetSize(); num5++)
                {
                    int num4 = this.job.FindFreePiece(group.Items.Get(num5), 0, 0);
                    if (num4 == -1)
                    {
                        // When no free piece of this length remains, the bin just opened is
                        // dropped and the round ends.
                        this.job.DropLastBins(1);
                        return;
                    }
                    this.job.AssignPiece(num4, num2, this.job.GetPieceFlipped()[num4]);
                }
            }
        }

        /// <summary>
        /// Returns false at the first length with no free piece; an empty column gives true.
        /// </summary>
        private bool AreAllAvailable(IntColumn a)
        {
            for (int num = 0; num < a.GetSize(); num++)
            {
                if (this.job.FindFreePiece(a.Get(num), 0, 0) == -1)
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Execute()
        {
            // Whole initial plans are tried only on the first round.
            bool initialPlansApplied = false;
            while (this.job.GetFreeCount() > 0 && this.job.GetBinCount() < this.job.GetMaxBinCount())
            {
                this.CalculateCandidates();
                if (!initialPlansApplied)
                {
                    this.ApplyInitialPlans();
                    initialPlansApplied = true;
                    // Resets the job after the initial plans are tried so grouping starts from an
                    // empty plan; whatever they saved stays saved.
                    this.job.ResetPlan();
                }
                if (this.workers.Count == 0)
                {
                    // Empty when no stock length has bars left or every fresh plan reported no
                    // free pieces.
                    break;
                }
                this.BuildGroups();
                this.AssignGroups();
            }
            if (this.job.IsBetterThanSaved())
            {
                this.job.SavePlan();
            }
            // Leaves the job on the best saved plan, whether that plan came from an initial plan
            // or from grouping.
            this.job.RestoreSavedPlan();
        }
    }
}
