/*
 * Searches for an assignment of pieces to a fixed number of machines so that the most loaded
 * machine fits the stock length, trying counts from lowerBound upward. For each count, Solve
 * builds a greedy starting plan and then repeatedly moves or swaps pieces off the fullest machine.
 * Per-machine linked lists are kept in step with the plan. Recently moved pieces are tabu for
 * tabuTenure iterations. An iteration cap and a swap-check budget end the search for a count, and
 * the first fit records upperBound and stops.
 */
using System;
using Fentavan.DataSign;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting;

[ComVisible(false)]
public class TabuSearchImprovement : BinPackingHeuristic
{
    private int tabuTenure;

    private int iteration;

    private int maxIterations;

    private int machineCount;

    private bool solved;

    private int maxSwapChecks;

    private int swapCheckCount;

    /// <summary>
    /// Iteration in which each piece last moved; 0 means never moved, which is why iteration starts
    /// at 1.
    /// </summary>
    private int[] lastMoveIteration;

    /// <summary>
    /// Per-machine singly linked lists: machineHeads[b] is the first piece in machine b,
    /// nextInMachine[p] is the piece after p, and -1 ends a list.
    /// </summary>
    protected int[] machineHeads;

    protected int[] nextInMachine;

    public int lowerBound;

    public int upperBound;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetTabu()
    {
        iteration = 1;
        lastMoveIteration = new int[plan.GetPieceCount()];
        for (var i = 0; i < plan.GetPieceCount(); i++) {
            lastMoveIteration[i] = 0;
        }
        // Integer division, so 200 pieces give a tenure of 10, while fewer than 20 give 0, which
        // blocks a piece only in the iteration it moved.
        tabuTenure = plan.GetPieceCount() / 20;
        // For example, 200 pieces allow 2000 iterations per machine count.
        maxIterations = 5 * plan.GetPieceCount() + 1000;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool ConsumeSwapCheck()
    {
        swapCheckCount++;
        // The counter is incremented before the test, so with a limit of 3 the third call returns
        // false.
        return swapCheckCount < maxSwapChecks;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void BuildMachineLists() {
        machineHeads = new int[plan.GetBinCount()];
        for (var i = 0; i < machineHeads.Length; i++) {
            machineHeads[i] = -1;
        }
        // Pieces are walked from the highest index down and each is pushed onto its machine's
        // head, leaving every list in ascending piece order.
        var j = plan.GetPieceCount() - 1;
        while (j >= 0) {
            var num = plan.GetPieceBin(j);
            if (machineHeads[num] == -1) {
                nextInMachine[j] = -1;
            }
            else {
                nextInMachine[j] = machineHeads[num];
            }
            machineHeads[num] = j;
            j--;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FindPredecessor(int a, int b) {
        var result = -1;
        // a must be in machine b's list; the walk returns the piece before a, or -1 when a is the
        // head.
        for (var num2 = machineHeads[b]; num2 != a; num2 = nextInMachine[num2]) {
            result = num2;
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MoveInList(int a, int b, int c) {
        // Unlinks a from machine b and pushes it onto the front of machine c's list; the plan
        // itself is updated by the caller.
        var num = FindPredecessor(a, b);
        if (num == -1) {
            machineHeads[b] = nextInMachine[a];
        }
        else {
            nextInMachine[num] = nextInMachine[a];
        }
        if (machineHeads[c] == -1) {
            nextInMachine[a] = -1;
        }
        else {
            nextInMachine[a] = machineHeads[c];
        }
        machineHeads[c] = a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MarkMoved(int a) {
        lastMoveIteration[a] = iteration;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BuildInitialSolution() {
        plan.ResetPlan();
        for (var i = 0; i < machineCount; i++) {
            plan.OpenBin(0);
        }
        var j = plan.GetFirstFree();
        while (j != -1) {
            // Each free piece goes to the least loaded machine, a greedy balance that the tabu
            // search then refines.
            var k = plan.GetRoomiestBin();
            plan.AssignPieceUnflipped(j, k);
            j = plan.GetNextFreeReloaded(j);
        }
        // At the starting machine count, a fitting first assignment is marked solved here.
        if (machineCount == lowerBound) {
            var l = plan.GetFullestBin();
            solved = plan.GetBinUsedLengths().Get(l) <= plan.GetStockLength();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected int GetMaxLoadExcept(int int_14, int int_15) {
        // Starts at 0, so the result is 0 when no other machines are counted.
        var i = 0;
        for (var k = 0; k < plan.GetBinCount(); k++) {
            if (k == int_14) {
                continue;
            }
            if (k == int_15) {
                continue;
            }
            if (plan.GetBinUsedLengths().Get(k) > i) {
                i = plan.GetBinUsedLengths().Get(k);
            }
        }
        return i;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool TryImproveMachine(int a) {
        var b = -1;
        var c = -1;
        var d = -1;
        // A move or swap is accepted only if it brings both affected machines strictly below a's
        // current load.
        var best = plan.GetBinUsedLengths().Get(a);
        plan.GetBinCount();
        for (var e = machineHeads[a]; e != -1; e = nextInMachine[e]) {
            if (!IsFreeToMove(e)) {
                continue;
            }
            var k = plan.GetPieceLengths().Get(e);
            // Load machine a would carry with piece e taken out, shared by the move and swap cases
            // below.
            var l = plan.GetBinUsedLengths().Get(a) - k;
            for (var m = 0; m < plan.GetBinCount(); m++) {
                if (m == a) {
                    continue;
                }
                GetMaxLoadExcept(a, m);
                var n = plan.GetBinUsedLengths().Get(m) + k;
                // Example: a holds 100, e is 30 and m holds 60; moving e gives max(70, 90) = 90,
                // which is below 100.
                var o = Math.Max(l, n);
                if (o < best)
                {
                    best = o;
                    b = e;
                    c = -1;
                    d = m;
                }
                for (var p = machineHeads[m]; p != -1; p = nextInMachine[p]) {
                    if (IsFreeToMove(p))
                    {
                        var r = plan.GetPieceLengths().Get(p);
                        // In the same example, swapping e with a piece p of length 20 gives
                        // max(90, 70) = 90.
                        var s = l + r;
                        n = plan.GetBinUsedLengths().Get(m) + k - r;
                        o = Math.Max(s, n);
                        if (o < best)
                        {
                            best = o;
                            b = e;
                            c = p;
                            d = m;
                        }
                    }
                    // Every piece visited in machine m spends one check, tabu or not; once the
                    // budget runs out, the best candidate found so far is dropped and false is
                    // returned.
                    if (!ConsumeSwapCheck())
                    {
                        return false;
                    }
                }
            }
        }
        // d stays -1 when no candidate beat the current load.
        if (d == -1) {
            return false;
        }
        if (c == -1) {
            MovePart(b, a, d);
        }
        else {
            SwapParts(b, c, a, d);
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool IsFreeToMove(int int_14) {
        // A piece is free if it never moved or moved more than tabuTenure iterations ago: with
        // tenure 5 and a move at iteration 10, it is free again at 16.
        if (lastMoveIteration[int_14] == 0) {
            return true;
        }
        if (iteration - lastMoveIteration[int_14] > tabuTenure) {
            return true;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void MovePart(int int_14, int int_15, int int_16) {
        // Plan, linked list and tabu mark are updated together so they stay in step.
        plan.UnassignPiece(int_14, int_15);
        plan.AssignPieceUnflipped(int_14, int_16);
        MoveInList(int_14, int_15, int_16);
        MarkMoved(int_14);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void SwapParts(int int_14, int int_15, int int_16, int int_17) {
        // The two pieces move in opposite directions, and both are marked tabu.
        MovePart(int_14, int_16, int_17);
        MovePart(int_15, int_17, int_16);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool ImproveMostLoaded() {
        // Only machines tied for the highest load are tried, in index order, and the first
        // improvement wins; returning false ends the search for this count.
        var i = plan.GetFullestBin();
        var j = plan.GetBinUsedLengths().Get(i);
        for (var k = 0; k < plan.GetBinCount(); k++)
        {
            if (plan.GetBinUsedLengths().Get(k) != j)
            {
                continue;
            }
            if (TryImproveMachine(k))
            {
                return true;
            }
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool RecordIfFits()
    {
        var i = plan.GetFullestBin();
        if (plan.GetBinUsedLengths().Get(i) > plan.GetStockLength()) {
            return false;
        }
        // Records the machine count that reached the limit; solved is true only if that count
        // matches lowerBound.
        upperBound = plan.GetBinCount();
        solved = (lowerBound == upperBound);
        return true;
    }

    /// <summary>
    /// Tries machine counts from lowerBound up to one below upperBound, running a fresh search for each
    /// count until the maximum load fits the limit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Solve() {
        bool_0 = false;
        machineCount = lowerBound;
        // Sized once, because BuildMachineLists rewrites every entry for each machine count.
        nextInMachine = new int[plan.GetPieceCount()];
        while (machineCount < upperBound) {
            BuildInitialSolution();
            // A greedy plan that already fits ends the search without any tabu moves.
            if (solved || RecordIfFits()) {
                return;
            }
            ResetTabu();
            BuildMachineLists();
            // Stops on the iteration cap or when no machine tied for the highest load can be
            // improved.
            while (iteration < maxIterations && ImproveMostLoaded()) {
                if (RecordIfFits()) {
                    return;
                }
                if (IsAborted()) {
                    return;
                }
                iteration++;
            }
            if (solved) {
                return;
            }
            // Nothing fit within the search for this count, so one more machine is tried.
            machineCount++;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsSolved()
    {
        return solved;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool tXmTPD34DyRsJeJUdD6()
    {
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool k6UqFT3PB0KIPFacW0Y()
    {
        return false;
    }
}
