using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting
{
    [ComVisible(false)]
    public sealed class Knapsack : KnapsackSolver
    {
        private DoubleColumn ratios;
        private double maximumRatio;
        private BitArray atMaximum;
        private int atMaximumCount;
        private bool allAtMaximum;
        private SubsetSelection singleSolver;
        private KnapsackSolver subSolver;
        public BitArray bitArray_2;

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
            ratios.method_26(this.method_21());
            ratios.method_28(0);
            for (int i = 0; i < this.method_21(); i++)
            {
                double ratio;
                if (gclass121_2.method_33(i) == 0)
                {
                    // A piece of zero length gets int.MaxValue as its ratio, so it always ranks at
                    // the maximum and the division below never sees a zero divisor.
                    ratio = 2147483647.0;
                }
                else
                {
                    // The ratio is quantity per unit of length. For example, quantity 6 over
                    // length 3 gives 2.0.
                    ratio = (double) gclass121_3.method_33(i) / (double) gclass121_2.method_33(i);
                }
                ratios.method_33(i, ratio);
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
            atMaximum.Length = this.method_21();
            for (int i = 0; i < this.method_21(); i++)
            {
                atMaximum[i] = FentavanMathHelper.smethod_10(ratios.method_32(i), maximumRatio);
                if (atMaximum[i])
                {
                    atMaximumCount++;
                }
            }
            // With no pieces, the count of 0 equals method_21() of 0, so an empty set also counts
            // as all at maximum.
            allAtMaximum = atMaximumCount == this.method_21();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SolveCurrent()
        {
            this.ComputeRatios();
            this.MarkMaximumRatios();
            // When every piece scores the same ratio, ranking cannot separate them, so a single
            // solver over the lengths alone decides the selection.
            if (allAtMaximum)
            {
                singleSolver = SubsetSelectionRunner.smethod_0(this.gclass121_2, this.method_17(), true);
                singleSolver.gclass134_0 = this.gclass134_0;
                singleSolver.method_20();
                this.int_3 = singleSolver.method_26();
                this.int_4 = 0;
                // The single solver only reports which pieces it chose, so the quantity total is
                // rebuilt here from the chosen pieces.
                for (int i = 0; i < this.method_21(); i++)
                {
                    this.bitArray_0[i] = singleSolver.method_29(i);
                    if (this.bitArray_0[i])
                    {
                        this.int_4 += this.gclass121_3.method_33(i);
                    }
                }
                singleSolver = null;
                return;
            }
            // Without pair data the plain solver is used. With pairs, the pair-aware solver gets
            // the same pair object.
            if (this.gclass134_0 == null)
            {
                subSolver = new FentavanGClass113();
            }
            else
            {
                subSolver = new FentavanGClass112();
                subSolver.gclass134_0 = this.gclass134_0;
            }
            subSolver.method_14(this.gclass121_2);
            subSolver.method_16(this.gclass121_3);
            subSolver.method_18(this.int_2);
            subSolver.method_5();
            this.int_3 = subSolver.method_20();
            this.int_4 = subSolver.method_19();
            for (int i = 0; i < this.method_21(); i++)
            {
                this.bitArray_0[i] = subSolver.method_22(i);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectGroup(bool group, IntColumn selection, IntColumn allLengths, IntColumn allQuantities, LinkGraph allPairs)
        {
            selection.method_28(0);
            IntColumn newIndex = new IntColumn();
            newIndex.method_28(allLengths.method_27());
            for (int k = 0; k < allLengths.method_27(); k++)
            {
                if (bitArray_2[k] == group)
                {
                    // newIndex maps an original index to its position inside this group, so pairs
                    // can be renumbered into group-local indices.
                    newIndex.method_34(k, selection.method_27());
                    selection.method_30(k);
                }
            }
            this.gclass121_2.method_28(selection.method_27());
            this.gclass121_3.method_28(selection.method_27());
            this.int_5 = selection.method_27();
            for (int l = 0; l < selection.method_27(); l++)
            {
                int index = selection.method_33(l);
                this.gclass121_2.method_34(l, allLengths.method_33(index));
                this.gclass121_3.method_34(l, allQuantities.method_33(index));
            }
            // Pairs are rebuilt per group only when pair data exists. Otherwise gclass134_0 stays
            // null and SolveCurrent takes the pairless path.
            if (this.gclass134_0 == null)
            {
                return;
            }
            this.gclass134_0 = new LinkGraph();
            this.gclass134_0.Reset(selection.method_27());
            for (int n = 0; n < allPairs.NodeCount(); n++)
            {
                if (bitArray_2[n] != group)
                {
                    continue;
                }
                int partner = allPairs.GetFirstNeighbor(n);
                // Each pair is recorded once, from its lower index. Entries with no partner or a
                // partner already seen are skipped.
                if (partner == -1 || partner <= n)
                {
                    continue;
                }
                // Only the first index is checked against the group, so this relies on both
                // members of a pair carrying the same marker.
                this.gclass134_0.Connect(newIndex.method_33(n), newIndex.method_33(partner));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void vmethod_0()
        {
            // The split needs a marker for every piece. Without one, with a length mismatch, or
            // when smethod_31 holds for the marker, the pieces are solved in one pass.
            if (bitArray_2 == null || bitArray_2.Length != this.method_13().method_27() || FentavanMathHelper.smethod_31(bitArray_2))
            {
                this.SolveCurrent();
                return;
            }
            int totalLength = this.method_17();
            BitArray result = new BitArray(this.gclass121_2.method_27(), false);
            IntColumn selection = new IntColumn();
            selection.method_26(this.gclass121_2.method_27());
            // The full lengths, quantities and pairs are set aside because SelectGroup overwrites
            // the working fields. They are restored after both groups are solved.
            IntColumn allLengths = this.gclass121_2;
            this.gclass121_2 = new IntColumn();
            this.gclass121_2.method_26(allLengths.method_27());
            IntColumn allQuantities = this.gclass121_3;
            this.gclass121_3 = new IntColumn();
            this.gclass121_3.method_26(allLengths.method_27());
            LinkGraph allPairs = this.gclass134_0;
            this.SelectGroup(true, selection, allLengths, allQuantities, allPairs);
            this.SolveCurrent();
            int firstResult = this.int_3;
            int firstQuantity = this.int_4;
            for (int l = 0; l < selection.method_27(); l++)
            {
                // Selection holds original indices, so each group-local choice is written back to
                // its original position.
                result[selection.method_33(l)] = this.bitArray_0[l];
            }
            // The second group only gets the length the first group left. For example, with a
            // total of 100 of which 60 is used, 40 remains.
            this.method_18(this.method_17() - this.int_3);
            this.SelectGroup(false, selection, allLengths, allQuantities, allPairs);
            this.SolveCurrent();
            for (int m = 0; m < selection.method_27(); m++)
            {
                result[selection.method_33(m)] = this.bitArray_0[m];
            }
            // The used length and the quantity cover both groups.
            this.int_3 += firstResult;
            this.int_4 += firstQuantity;
            // The caller's total length is restored after the temporary reduction.
            this.method_18(totalLength);
            this.gclass121_2 = allLengths;
            this.gclass121_3 = allQuantities;
            this.gclass134_0 = allPairs;
            this.bitArray_0 = result;
        }
    }
}

namespace Fentavan.DataCutting
{
    [ComVisible(false)]
    public sealed class FentavanGClass112 : KnapsackSolver
    {
        private FentavanGClass113 innerSolver;
        private BitArray taken;
        private IntColumn candidateLengths;
        private IntColumn candidateQuantities;
        private IntColumn candidateIndices;
        private IntColumn selectedIndices;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectCandidates(int remaining)
        {
            this.candidateLengths.method_28(0);
            this.candidateQuantities.method_28(0);
            this.candidateIndices.method_28(0);
            for (int i = 0; i < this.method_21(); i++)
            {
                if (this.method_11(i) && this.gclass121_2.method_33(i) <= remaining)
                {
                    this.candidateLengths.method_30(this.gclass121_2.method_33(i));
                    this.candidateQuantities.method_30(this.gclass121_3.method_33(i));
                    // candidateIndices maps the inner solver's position back to the piece index,
                    // because the inner solver sees only the candidates.
                    this.candidateIndices.method_30(i);
                    this.gclass134_0.Mark(i);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsPairAllowed(int index)
        {
            int partner = this.gclass134_0.GetFirstNeighbor(index);
            if (partner == -1 || !this.taken[partner])
            {
                return true;
            }
            // When the partner was also picked in this step, this piece is kept only if its
            // quantity is at least the partner's.
            return this.gclass121_3.method_33(index) >= this.gclass121_3.method_33(partner);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TakeSelected(IntColumn selection)
        {
            for (int i = 0; i < selection.method_27(); i++)
            {
                int index = selection.method_33(i);
                if (this.IsPairAllowed(index) && this.method_11(index))
                {
                    this.int_3 += this.gclass121_2.method_33(index);
                    this.int_4 += this.gclass121_3.method_33(index);
                    this.bitArray_0[index] = true;
                    this.gclass134_0.Mark(index);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int FillStep(int remaining)
        {
            this.CollectCandidates(remaining);
            if (this.candidateLengths.method_27() == 0)
            {
                return remaining;
            }
            this.innerSolver.method_14(this.candidateLengths);
            this.innerSolver.method_16(this.candidateQuantities);
            this.innerSolver.method_18(remaining);
            this.innerSolver.method_5();
            this.selectedIndices.method_28(0);
            // Taken is cleared each step, so the pair check only sees picks made in the current
            // step.
            this.taken.SetAll(false);
            for (int i = 0; i < this.innerSolver.method_21(); i++)
            {
                // Position i of the inner solver is candidate i, which is translated back to the
                // original piece here.
                int index = this.candidateIndices.method_33(i);
                this.gclass134_0.Unmark(index);
                if (this.innerSolver.method_22(i))
                {
                    this.selectedIndices.method_30(index);
                    this.taken[index] = true;
                }
            }
            int usedBefore = this.int_3;
            this.TakeSelected(this.selectedIndices);
            // int_3 is the running total used across all steps.
            return remaining - (this.int_3 - usedBefore);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void vmethod_0()
        {
            this.taken = new BitArray(this.method_21(), false);
            int remaining = this.method_17();
            int previous = 0;
            // The loop ends once a step leaves the remaining length unchanged or nothing remains.
            // Both conditions are needed so that a step that takes nothing cannot loop forever.
            while (previous != remaining && remaining > 0)
            {
                previous = remaining;
                remaining = this.FillStep(remaining);
            }
        }
    }
}
