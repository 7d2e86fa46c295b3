/*
 * Chooses which pieces, each with a length and a quantity, to place within a length capacity so
 * that the chosen quantity is high. Knapsack computes each piece's quantity-per-length ratio. When
 * every piece shares the top ratio, it runs a subset selection over lengths alone. Otherwise it
 * hands the pieces to another KnapsackSolver, which is FentavanGClass112 when pair links exist.
 * When groupFlags splits the pieces, the true group is solved first and the false group gets the
 * leftover capacity. FentavanGClass112 repeatedly runs an inner solver on the pieces that still
 * fit, until a step adds no length.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting
{
    [ComVisible(false)]
    public sealed class Knapsack : KnapsackSolver
    {
        /// <summary>
        /// Quantity per length for each piece, at the same index as lengths and quantities.
        /// </summary>
        private DoubleColumn ratios;
        private double maximumRatio;
        /// <summary>
        /// One bit per piece, set where its ratio equals maximumRatio.
        /// </summary>
        private BitArray atMaximum;
        private int atMaximumCount;
        private bool allAtMaximum;
        /// <summary>
        /// Held only for the duration of the equal-ratio path in SolveCurrent.
        /// </summary>
        private SubsetSelection singleSolver;
        private KnapsackSolver subSolver;
        /// <summary>
        /// One flag per piece in the original order. Pieces flagged true are solved first and take
        /// capacity before pieces flagged false.
        /// </summary>
        public BitArray groupFlags;

        /// <summary>
        /// A knapsack with no ratios and no piece at the maximum yet.
        /// </summary>
        public Knapsack()
        {
            ratios = new DoubleColumn();
            atMaximum = new BitArray(0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeRatios()
        {
            maximumRatio = 0.0;
            ratios.EnsureCapacity(this.GetItemCount());
            ratios.SetSize(0);
            for (int i = 0; i < this.GetItemCount(); i++)
            {
                double ratio;
                if (lengths.Get(i) == 0)
                {
                    // A zero-length piece gets int.MaxValue as its ratio, so it ranks at or above
                    // every finite ratio and costs no capacity.
                    ratio = 2147483647.0;
                }
                else
                {
                    // For example, a quantity of 6 over a length of 4 gives 1.5.
                    ratio = (double) quantities.Get(i) / (double) lengths.Get(i);
                }
                ratios.Set(i, ratio);
                if (ratio > maximumRatio)
                {
                    maximumRatio = ratio;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarkMaximumRatios()
        {
            atMaximumCount = 0;
            atMaximum.Length = this.GetItemCount();
            for (int i = 0; i < this.GetItemCount(); i++)
            {
                // AreEqual is used for the comparison instead of ==.
                atMaximum[i] = FentavanMathHelper.AreEqual(ratios.Get(i), maximumRatio);
                if (atMaximum[i])
                {
                    atMaximumCount++;
                }
            }
            // With no pieces, the count of 0 equals GetItemCount() of 0, so an empty set also counts
            // as all at maximum.
            allAtMaximum = atMaximumCount == this.GetItemCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SolveCurrent()
        {
            this.ComputeRatios();
            this.MarkMaximumRatios();
            // When every ratio is equal, quantity is that ratio times length, so the longest fill
            // also gives the most quantity. Lengths alone then decide the choice.
            if (allAtMaximum)
            {
                singleSolver = SubsetSelectionRunner.Create(this.lengths, this.GetCapacity(), true);
                singleSolver.links = this.links;
                singleSolver.Run();
                this.usedLength = singleSolver.GetFilledSize();
                this.totalQuantity = 0;
                for (int i = 0; i < this.GetItemCount(); i++)
                {
                    this.used[i] = singleSolver.IsSelected(i);
                    if (this.used[i])
                    {
                        // The subset selection returns lengths only, so the total quantity is
                        // summed from the chosen pieces.
                        this.totalQuantity += this.quantities.Get(i);
                    }
                }
                // Dropping the reference releases the solver once its result has been copied.
                singleSolver = null;
                return;
            }
            // With no links the pieces have no pairs, so FentavanGClass113 is used. With links,
            // FentavanGClass112 gets the links to respect the pairs.
            if (this.links == null)
            {
                subSolver = new FentavanGClass113();
            }
            else
            {
                subSolver = new FentavanGClass112();
                subSolver.links = this.links;
            }
            subSolver.SetLengths(this.lengths);
            subSolver.SetQuantities(this.quantities);
            subSolver.SetCapacity(this.capacity);
            subSolver.Run();
            this.usedLength = subSolver.GetUsedLength();
            this.totalQuantity = subSolver.GetTotalQuantity();
            for (int i = 0; i < this.GetItemCount(); i++)
            {
                this.used[i] = subSolver.IsUsed(i);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectGroup(bool group, IntColumn selection, IntColumn allLengths, IntColumn allQuantities, LinkGraph allPairs)
        {
            selection.SetSize(0);
            // Maps an original piece index to its position inside the group. For flags
            // [true,false,true] and group true, selection becomes [0,2], and newIndex[0]=0 and
            // newIndex[2]=1.
            IntColumn newIndex = new IntColumn();
            newIndex.SetSize(allLengths.GetSize());
            for (int k = 0; k < allLengths.GetSize(); k++)
            {
                if (groupFlags[k] == group)
                {
                    newIndex.Set(k, selection.GetSize());
                    selection.Add(k);
                }
            }
            // itemCount must match the group size so that GetItemCount bounds the later loops to
            // this group.
            this.lengths.SetSize(selection.GetSize());
            this.quantities.SetSize(selection.GetSize());
            this.itemCount = selection.GetSize();
            for (int l = 0; l < selection.GetSize(); l++)
            {
                int index = selection.Get(l);
                this.lengths.Set(l, allLengths.Get(index));
                this.quantities.Set(l, allQuantities.Get(index));
            }
            // Pairs are rebuilt per group only when pair data exists. Otherwise links stays
            // null and SolveCurrent takes the pairless path.
            if (this.links == null)
            {
                return;
            }
            this.links = new LinkGraph();
            this.links.Reset(selection.GetSize());
            for (int n = 0; n < allPairs.NodeCount(); n++)
            {
                if (groupFlags[n] != group)
                {
                    continue;
                }
                int partner = allPairs.GetFirstNeighbor(n);
                // Only the first neighbour is read. The partner > n test adds each pair once, from
                // its lower index.
                if (partner == -1 || partner <= n)
                {
                    continue;
                }
                this.links.Connect(newIndex.Get(n), newIndex.Get(partner));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Solve()
        {
            // The split needs a marker for every piece. Without one, with a length mismatch, or
            // when AllBitsEqual holds for the marker, the pieces are solved in one pass.
            if (groupFlags == null || groupFlags.Length != this.GetLengths().GetSize() || FentavanMathHelper.AllBitsEqual(groupFlags))
            {
                this.SolveCurrent();
                return;
            }
            // Keeps the full capacity so it can be restored after the false group has been solved
            // with what is left.
            int totalLength = this.GetCapacity();
            BitArray result = new BitArray(this.lengths.GetSize(), false);
            IntColumn selection = new IntColumn();
            selection.EnsureCapacity(this.lengths.GetSize());
            // The full columns and links are saved here and replaced with per-group copies. They
            // are put back at the end, so callers see the original order.
            IntColumn allLengths = this.lengths;
            this.lengths = new IntColumn();
            this.lengths.EnsureCapacity(allLengths.GetSize());
            IntColumn allQuantities = this.quantities;
            this.quantities = new IntColumn();
            this.quantities.EnsureCapacity(allLengths.GetSize());
            LinkGraph allPairs = this.links;
            this.SelectGroup(true, selection, allLengths, allQuantities, allPairs);
            this.SolveCurrent();
            int firstResult = this.usedLength;
            int firstQuantity = this.totalQuantity;
            for (int l = 0; l < selection.GetSize(); l++)
            {
                // used is indexed by position within the group. Here it is written back to the
                // original index through selection.
                result[selection.Get(l)] = this.used[l];
            }
            // The false group only gets the capacity the true group left. For example, with a
            // capacity of 100 and a first fill of 70, the second group gets 30.
            this.SetCapacity(this.GetCapacity() - this.usedLength);
            this.SelectGroup(false, selection, allLengths, allQuantities, allPairs);
            this.SolveCurrent();
            for (int m = 0; m < selection.GetSize(); m++)
            {
                result[selection.Get(m)] = this.used[m];
            }
            // The used length and the quantity cover both groups.
            this.usedLength += firstResult;
            this.totalQuantity += firstQuantity;
            this.SetCapacity(totalLength);
            this.lengths = allLengths;
            this.quantities = allQuantities;
            this.links = allPairs;
            // Replaces used with a bit array in the original indexing that covers both groups.
            this.used = result;
        }
    }
}

namespace Fentavan.DataCutting
{
    [ComVisible(false)]
    public sealed class FentavanGClass112 : KnapsackSolver
    {
        private FentavanGClass113 innerSolver;
        /// <summary>
        /// One bit per piece, set for the pieces the inner solver chose in the current step.
        /// </summary>
        private BitArray taken;
        private IntColumn candidateLengths;
        private IntColumn candidateQuantities;
        /// <summary>
        /// Maps each candidate position to its piece index. candidateLengths and
        /// candidateQuantities use the same positions.
        /// </summary>
        private IntColumn candidateIndices;
        private IntColumn selectedIndices;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectCandidates(int remaining)
        {
            this.candidateLengths.SetSize(0);
            this.candidateQuantities.SetSize(0);
            this.candidateIndices.SetSize(0);
            for (int i = 0; i < this.GetItemCount(); i++)
            {
                // A piece becomes a candidate only when IsAvailable allows it and it still fits
                // the remaining length. Each candidate is marked in links while the inner solver
                // runs.
                if (this.IsAvailable(i) && this.lengths.Get(i) <= remaining)
                {
                    this.candidateLengths.Add(this.lengths.Get(i));
                    this.candidateQuantities.Add(this.quantities.Get(i));
                    this.candidateIndices.Add(i);
                    this.links.Mark(i);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsPairAllowed(int index)
        {
            int partner = this.links.GetFirstNeighbor(index);
            // A piece with no partner, or whose partner was not chosen this step, is always
            // allowed.
            if (partner == -1 || !this.taken[partner])
            {
                return true;
            }
            // When both pieces of a pair are chosen, only the one with the larger or equal
            // quantity passes. For quantities 5 and 3, the 5 passes and the 3 fails. With equal
            // quantities both pass this check, and only IsAvailable can then stop the second.
            return this.quantities.Get(index) >= this.quantities.Get(partner);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TakeSelected(IntColumn selection)
        {
            for (int i = 0; i < selection.GetSize(); i++)
            {
                int index = selection.Get(i);
                if (this.IsPairAllowed(index) && this.IsAvailable(index))
                {
                    this.usedLength += this.lengths.Get(index);
                    this.totalQuantity += this.quantities.Get(index);
                    this.used[index] = true;
                    // Marking the taken piece in links comes after its own IsAvailable check, so
                    // later pieces in the same selection see it as taken.
                    this.links.Mark(index);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int FillStep(int remaining)
        {
            this.CollectCandidates(remaining);
            if (this.candidateLengths.GetSize() == 0)
            {
                // With no piece fitting, the remaining length is unchanged, and Solve's loop
                // stops.
                return remaining;
            }
            this.innerSolver.SetLengths(this.candidateLengths);
            this.innerSolver.SetQuantities(this.candidateQuantities);
            this.innerSolver.SetCapacity(remaining);
            this.innerSolver.Run();
            this.selectedIndices.SetSize(0);
            this.taken.SetAll(false);
            for (int i = 0; i < this.innerSolver.GetItemCount(); i++)
            {
                int index = this.candidateIndices.Get(i);
                // Every candidate is unmarked before TakeSelected, so the availability checks
                // there see the state from before this step.
                this.links.Unmark(index);
                if (this.innerSolver.IsUsed(i))
                {
                    this.selectedIndices.Add(index);
                    this.taken[index] = true;
                }
            }
            int usedBefore = this.usedLength;
            this.TakeSelected(this.selectedIndices);
            // usedLength is the running total used across all steps.
            return remaining - (this.usedLength - usedBefore);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Solve()
        {
            this.taken = new BitArray(this.GetItemCount(), false);
            int remaining = this.GetCapacity();
            int previous = 0;
            // previous starts at 0, so the first step runs whenever the capacity is positive. The
            // loop ends when a step takes nothing or when no length remains.
            while (previous != remaining && remaining > 0)
            {
                previous = remaining;
                remaining = this.FillStep(remaining);
            }
        }
    }
}
