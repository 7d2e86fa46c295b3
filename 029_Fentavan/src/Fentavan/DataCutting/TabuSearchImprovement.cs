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
    /// Iteration number at which each part last moved; zero means never moved, so the part is
    /// always free to move.
    /// </summary>
    private int[] lastMoveIteration;

    /// <summary>
    /// Head of each machine's part list, indexed by machine; -1 marks an empty list.
    /// </summary>
    protected int[] int_10;

    /// <summary>
    /// Next part in the same machine's list, indexed by part; -1 ends the list.
    /// </summary>
    protected int[] int_11;

    public int int_12;

    public int int_13;

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetTabu()
    {
        iteration = 1;
        lastMoveIteration = new int[gclass84_0.GetPieceCount()];
        for (var i = 0; i < gclass84_0.GetPieceCount(); i++) {
            lastMoveIteration[i] = 0;
        }
        // Tenure is one twentieth of the part count, so with fewer than 20 parts it is zero and a
        // part is blocked only in the iteration that moved it.
        tabuTenure = gclass84_0.GetPieceCount() / 20;
        // Example: 200 parts gives a cap of 5 * 200 + 1000 = 2000 iterations.
        maxIterations = 5 * gclass84_0.GetPieceCount() + 1000;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool method_17()
    {
        swapCheckCount++;
        return swapCheckCount < maxSwapChecks;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void vmethod_1() {
        int_10 = new int[gclass84_0.GetBinCount()];
        for (var i = 0; i < int_10.Length; i++) {
            int_10[i] = -1;
        }
        // Walking parts from last to first and pushing each onto its machine's head leaves every
        // list in ascending part order.
        var j = gclass84_0.GetPieceCount() - 1;
        while (j >= 0) {
            var num = gclass84_0.GetPieceBin(j);
            if (int_10[num] == -1) {
                int_11[j] = -1;
            }
            else {
                int_11[j] = int_10[num];
            }
            int_10[num] = j;
            j--;
        }
    }

    /// <summary>
    /// Returns the part just before a in machine b's list, or -1 when a is the head; a must be in
    /// that list or the walk runs past its end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FindPredecessor(int a, int b) {
        var result = -1;
        for (var num2 = int_10[b]; num2 != a; num2 = int_11[num2]) {
            result = num2;
        }
        return result;
    }

    /// <summary>
    /// Unlinks part a from machine b's list and pushes it onto the head of machine c's list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MoveInList(int a, int b, int c) {
        var num = FindPredecessor(a, b);
        if (num == -1) {
            int_10[b] = int_11[a];
        }
        else {
            int_11[num] = int_11[a];
        }
        if (int_10[c] == -1) {
            int_11[a] = -1;
        }
        else {
            int_11[a] = int_10[c];
        }
        int_10[c] = a;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MarkMoved(int a) {
        lastMoveIteration[a] = iteration;
    }

    /// <summary>
    /// Opens machineCount machines and assigns every part, then checks at once whether the heaviest
    /// load already fits the limit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BuildInitialSolution() {
        gclass84_0.ResetPlan();
        for (var i = 0; i < machineCount; i++) {
            gclass84_0.OpenBin(0);
        }
        var j = gclass84_0.GetFirstFree();
        while (j != -1) {
            var k = gclass84_0.GetRoomiestBin();
            gclass84_0.AssignPieceUnflipped(j, k);
            j = gclass84_0.GetNextFreeReloaded(j);
        }
        // At the starting machine count, a fitting first assignment is marked solved here.
        if (machineCount == int_12) {
            var l = gclass84_0.GetFullestBin();
            solved = gclass84_0.GetBinUsedLengths().Get(l) <= gclass84_0.GetStockLength();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected int method_22(int int_14, int int_15) {
        var i = 0;
        for (var k = 0; k < gclass84_0.GetBinCount(); k++) {
            if (k == int_14) {
                continue;
            }
            if (k == int_15) {
                continue;
            }
            if (gclass84_0.GetBinUsedLengths().Get(k) > i) {
                i = gclass84_0.GetBinUsedLengths().Get(k);
            }
        }
        return i;
    }

    /// <summary>
    /// Tries every part on the machine that is not blocked by tabu, moving it alone or swapping it
    /// with each part of another machine, and makes the move whose larger resulting load on the two
    /// machines is lowest. A move is made only if that load is strictly below the machine's current
    /// load.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool TryImproveMachine(int a) {
        var b = -1;
        var c = -1;
        var d = -1;
        var best = gclass84_0.GetBinUsedLengths().Get(a);
        gclass84_0.GetBinCount();
        for (var e = int_10[a]; e != -1; e = int_11[e]) {
            if (!method_24(e)) {
                continue;
            }
            var k = gclass84_0.GetPieceLengths().Get(e);
            var l = gclass84_0.GetBinUsedLengths().Get(a) - k;
            for (var m = 0; m < gclass84_0.GetBinCount(); m++) {
                if (m == a) {
                    continue;
                }
                method_22(a, m);
                var n = gclass84_0.GetBinUsedLengths().Get(m) + k;
                var o = Math.Max(l, n);
                if (o < best)
                {
                    best = o;
                    b = e;
                    c = -1;
                    d = m;
                }
                for (var p = int_10[m]; p != -1; p = int_11[p]) {
                    if (method_24(p))
                    {
                        var r = gclass84_0.GetPieceLengths().Get(p);
                        var s = l + r;
                        n = gclass84_0.GetBinUsedLengths().Get(m) + k - r;
                        o = Math.Max(s, n);
                        if (o < best)
                        {
                            best = o;
                            b = e;
                            c = p;
                            d = m;
                        }
                    }
                    // The swap-check budget is shared across calls, so running out stops the
                    // search in the middle and no move is made.
                    if (!method_17())
                    {
                        return false;
                    }
                }
            }
        }
        if (d == -1) {
            return false;
        }
        if (c == -1) {
            method_25(b, a, d);
        }
        else {
            method_26(b, c, a, d);
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected bool method_24(int int_14) {
        if (lastMoveIteration[int_14] == 0) {
            return true;
        }
        // A part stays blocked for tabuTenure iterations after it moves; for example, with tenure
        // 10 a part moved at iteration 5 is free again at iteration 16.
        if (iteration - lastMoveIteration[int_14] > tabuTenure) {
            return true;
        }
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void method_25(int int_14, int int_15, int int_16) {
        gclass84_0.UnassignPiece(int_14, int_15);
        gclass84_0.AssignPieceUnflipped(int_14, int_16);
        MoveInList(int_14, int_15, int_16);
        MarkMoved(int_14);
    }

    /// <summary>
    /// Swap: the first part goes from the third machine to the fourth, then the second part goes
    /// back the other way. The second move is tabu-marked too.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void method_26(int int_14, int int_15, int int_16, int int_17) {
        method_25(int_14, int_16, int_17);
        method_25(int_15, int_17, int_16);
    }

    /// <summary>
    /// Works only on machines whose load equals the current maximum and stops after the first one
    /// that improves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual bool vmethod_2() {
        var i = gclass84_0.GetFullestBin();
        var j = gclass84_0.GetBinUsedLengths().Get(i);
        for (var k = 0; k < gclass84_0.GetBinCount(); k++)
        {
            if (gclass84_0.GetBinUsedLengths().Get(k) != j)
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
    protected bool method_27()
    {
        var i = gclass84_0.GetFullestBin();
        if (gclass84_0.GetBinUsedLengths().Get(i) > gclass84_0.GetStockLength()) {
            return false;
        }
        // Records the machine count that reached the limit; solved is true only if that count
        // matches int_12.
        int_13 = gclass84_0.GetBinCount();
        solved = (int_12 == int_13);
        return true;
    }

    /// <summary>
    /// Tries machine counts from int_12 up to one below int_13, running a fresh search for each
    /// count until the maximum load fits the limit.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void vmethod_0() {
        bool_0 = false;
        machineCount = int_12;
        int_11 = new int[gclass84_0.GetPieceCount()];
        while (machineCount < int_13) {
            BuildInitialSolution();
            if (solved || method_27()) {
                return;
            }
            ResetTabu();
            vmethod_1();
            // The inner loop also stops when no machine at the maximum load can improve.
            while (iteration < maxIterations && vmethod_2()) {
                if (method_27()) {
                    return;
                }
                if (method_0()) {
                    return;
                }
                iteration++;
            }
            if (solved) {
                return;
            }
            machineCount++;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool method_28()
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
