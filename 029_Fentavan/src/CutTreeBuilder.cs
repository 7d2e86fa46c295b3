using System.Runtime.InteropServices;
using Sharpnest;

[ComVisible(false)]
public sealed class CutTreeBuilder
{
    private int _limitY;
    private int _limitX;
    private int _minimumRest;
    private bool _skipOptimization;

    public FentavanGDelegate1 SizeProvider;
    public FentavanGDelegate0 Callback;

    private void CheckSameParts(SamePart part)
    {
        if (part == null)
            return;
        // One flagged part anywhere in the pattern disables shifting and compaction for the whole
        // build, since the flag is never cleared during recursion.
        if (part.IsLeaf())
            _skipOptimization = true;
        CheckSameParts(part.GetChild());
        CheckSameParts(part.GetSameLengthPart());
    }

    private CutTreeNode CreateNode(CuttingPattern pattern, CutTreeNode parent, bool singleLevel)
    {
        if (pattern == null)
            return null;

        CheckSameParts(pattern.gclass137_0);
        CutTreeNode node = new CutTreeNode(pattern, parent);
        node.int_0 = SizeProvider.Invoke(pattern, true);
        node.int_1 = SizeProvider.Invoke(pattern, false);

        if (pattern.bool_0)
        {
            node.gclass87_2 = CreateNode(pattern.method_2(), node, false);
            if (!singleLevel)
                node.gclass87_1 = CreateNode(pattern.method_0(), node, false);
        }
        else
        {
            node.gclass87_1 = CreateNode(pattern.method_2(), node, false);
            if (!singleLevel)
                node.gclass87_2 = CreateNode(pattern.method_0(), node, false);
        }
        return node;
    }

    private void AssignPositions(CutTreeNode node, int x, int y)
    {
        if (node == null)
            return;

        // An explicit coordinate on the pattern overrides the one handed down; -1 means "not
        // fixed" and keeps the computed position.
        node.int_3 = node.gclass139_0.int_0 != -1 ? node.gclass139_0.int_0 : x;
        node.int_2 = node.gclass139_0.int_1 != -1 ? node.gclass139_0.int_1 : y;

        // When the pattern's flag is set and both children exist, the second child is placed
        // before the first; otherwise the first goes first.
        if (node.gclass87_1 != null && node.gclass87_2 != null && node.gclass139_0.bool_0)
        {
            AssignPositions(node.gclass87_2, node.method_5(), node.int_2);
            AssignPositions(node.gclass87_1, node.int_3, node.method_1());
        }
        else
        {
            AssignPositions(node.gclass87_1, node.int_3, node.method_1());
            AssignPositions(node.gclass87_2, node.method_5(), node.int_2);
        }
    }

    private bool FitsLimitX(int end)
    {
        // A limit of zero or less means the sheet is unbounded on this axis.
        if (_limitX <= 0)
            return true;
        int rest = _limitX - end;
        // An exact fit leaves no offcut and is accepted even when the minimum rest is larger than
        // zero.
        if (rest == 0)
            return true;
        // A leftover strip narrower than the minimum offcut cannot be cut, so such an end is
        // rejected. Example: limit 2800, end 2795, minimum 10 gives rest 5, which is rejected.
        return rest >= _minimumRest;
    }

    private bool FitsLimitY(int end)
    {
        if (_limitY <= 0)
            return true;
        int rest = _limitY - end;
        if (rest == 0)
            return true;
        return rest >= _minimumRest;
    }

    private void ShiftAll(CutTreeNode node)
    {
        // Each successful shift changes positions that earlier checks relied on, so the scan
        // restarts from the top until a full pass moves nothing.
        while (TryShift(node))
        {
        }
    }

    private bool TryShift(CutTreeNode node)
    {
        if (node == null)
            return false;

        if (node.gclass87_0 != null)
        {
            // A node in its parent's second slot only moves along X; any other child only moves
            // along Y.
            if (ReferenceEquals(node.gclass87_0.gclass87_2, node))
            {
                int shift = node.gclass87_0.method_25(node.method_4() - node.int_2) - node.int_3;
                if (shift > 0 && FitsLimitX(node.method_6() + shift))
                {
                    node.method_30(0, shift);
                    // Returns after the first move so the caller rescans from the root with the
                    // updated positions.
                    return true;
                }
            }
            else
            {
                int shift = node.gclass87_0.method_11(node.method_8() - node.int_3) - node.int_2;
                if (shift > 0 && node.method_29(_limitY, shift) && FitsLimitY(node.method_2() + shift))
                {
                    node.method_30(shift, 0);
                    return true;
                }
            }
        }

        if (TryShift(node.gclass87_1))
            return true;
        return TryShift(node.gclass87_2);
    }

    private bool FindSpaceY(CutTreeNode node, int size, out int result)
    {
        // Searching is delegated to the parent, with the node's own X as the anchor.
        return node.gclass87_0.method_13(node.int_3, size, _minimumRest, _limitY, out result);
    }

    private bool FindSpaceX(CutTreeNode node, int size, out int result)
    {
        return node.gclass87_0.method_14(node.int_2, size, _minimumRest, _limitX, out result);
    }

    private void Compact(CutTreeNode node)
    {
        if (node == null)
            return;

        if (node.gclass87_0 != null)
        {
            // The gap search is asked for up to one unit less than the minimum offcut beyond the
            // piece size, unless the parent already has exactly this size. Example: minimum rest
            // 10, size 300 searches for 309.
            int tolerance = _minimumRest > 0 ? _minimumRest - 1 : 0;

            if (ReferenceEquals(node.gclass87_0.gclass87_2, node))
            {
                int size = node.method_2() - node.int_2;
                if (node.gclass87_0.int_0 == size)
                    tolerance = 0;

                if (FindSpaceY(node, size + tolerance, out int space))
                {
                    bool changed = node.gclass87_0.method_18(node, _limitX, space, _minimumRest);
                    if (node.gclass87_0.method_23(_minimumRest, _limitY, out CutTreeNode aligned))
                    {
                        // Moves the aligned node by the difference between the parent's method_1
                        // and its own Y.
                        aligned.method_30(aligned.gclass87_0.method_1() - aligned.int_2, 0);
                        changed = true;
                    }
                    if (changed)
                        ShiftAll(node.method_0());
                }
            }
            else
            {
                int size = node.method_6() - node.int_3;
                if (node.gclass87_0.int_1 == size)
                    tolerance = 0;

                if (FindSpaceX(node, size + tolerance, out int space))
                {
                    bool changed = node.gclass87_0.method_16(node, _limitY, space, _minimumRest);
                    if (node.gclass87_0.method_24(_minimumRest, _limitX, out CutTreeNode aligned))
                    {
                        aligned.method_30(0, aligned.gclass87_0.method_5() - aligned.int_3);
                        changed = true;
                    }
                    if (changed)
                        ShiftAll(node.method_0());
                }
            }
        }

        // Children are visited in the opposite order from the second branch of AssignPositions.
        if (node.gclass139_0.bool_0)
        {
            Compact(node.gclass87_1);
            Compact(node.gclass87_2);
        }
        else
        {
            Compact(node.gclass87_2);
            Compact(node.gclass87_1);
        }
    }

    private void FindMaxBottom(CutTreeNode node, ref int max)
    {
        if (max < node.method_1())
            max = node.method_1();
        if (node.gclass87_1 != null)
            FindMaxBottom(node.gclass87_1, ref max);
        if (node.gclass87_2 != null)
            FindMaxBottom(node.gclass87_2, ref max);
    }

    private void FindMaxRight(CutTreeNode node, ref int max)
    {
        if (max < node.method_5())
            max = node.method_5();
        if (node.gclass87_1 != null)
            FindMaxRight(node.gclass87_1, ref max);
        if (node.gclass87_2 != null)
            FindMaxRight(node.gclass87_2, ref max);
    }

    public int GetHeight(CutTreeNode node)
    {
        int max = 0;
        FindMaxBottom(node, ref max);
        // The result is measured from the node's own Y, not from zero, so subtrees report their
        // own extent.
        return max - node.int_2;
    }

    public int GetWidth(CutTreeNode node)
    {
        int max = 0;
        FindMaxRight(node, ref max);
        // The result is measured from the node's own X, so a node at X 100 whose furthest right
        // edge is 700 gives width 600.
        return max - node.int_3;
    }

    public CutTreeNode Build(CuttingPattern pattern, bool singleLevel, int limitY, int limitX, int minimumRest)
    {
        _limitY = limitY;
        _limitX = limitX;
        _minimumRest = minimumRest;
        // Reset for each build, so one instance can be reused for several patterns.
        _skipOptimization = false;

        CutTreeNode root = CreateNode(pattern, null, singleLevel);
        AssignPositions(root, 0, 0);

        if (!_skipOptimization)
        {
            ShiftAll(root);
            // Compaction needs both limits to be positive and a full two-level tree.
            if (!singleLevel && _limitY > 0 && _limitX > 0)
                Compact(root);
        }
        return root;
    }

    private bool MergeSecondChain(CutTreeNode node)
    {
        // Runs of identical pieces along the second slot are folded into this node's part list
        // while each has the same int_0 and no first child.
        if (node.gclass87_2 == null)
            return false;

        CuttingPattern pattern = node.gclass139_0;
        if (pattern.bool_0)
        {
            if (pattern.gclass137_0.GetChild() != null)
                return false;
        }
        else
        {
            if (pattern.gclass137_0.GetSameLengthPart() != null)
                return false;
        }

        // method_6 is called when the flag is clear, before the parts are merged.
        if (!pattern.bool_0)
            pattern.method_6();

        bool merged = false;
        SamePart last = pattern.gclass137_0.GetLastSameLengthPart();
        CutTreeNode next = node.gclass87_2;

        while (next != null && next.gclass87_1 == null && next.int_0 == node.int_0)
        {
            CuttingPattern nextPattern = next.gclass139_0;
            // A flagged following pattern with its own method_2 result stops the chain and is left
            // unmerged.
            if (nextPattern.bool_0 && nextPattern.method_2() != null)
                break;

            pattern.method_3(nextPattern.method_0());
            if (!nextPattern.bool_0)
                nextPattern.method_6();
            last.SetSameLengthPart(nextPattern.gclass137_0);
            last = nextPattern.gclass137_0.GetLastSameLengthPart();
            next = next.gclass87_2;
            // Unlinks the merged node so the tree skips it; its parts now hang from this node's
            // list.
            node.gclass87_2 = next;
            merged = true;
        }
        return merged;
    }

    private bool MergeFirstChain(CutTreeNode node)
    {
        // The same as MergeSecondChain along the first slot, comparing int_1 and with the flag
        // tests inverted.
        if (node.gclass87_1 == null)
            return false;

        CuttingPattern pattern = node.gclass139_0;
        if (pattern.bool_0)
        {
            if (pattern.gclass137_0.GetSameLengthPart() != null)
                return false;
        }
        else
        {
            if (pattern.gclass137_0.GetChild() != null)
                return false;
        }

        if (pattern.bool_0)
            pattern.method_6();

        bool merged = false;
        SamePart last = pattern.gclass137_0.GetLastSameLengthPart();
        CutTreeNode next = node.gclass87_1;

        while (next != null && next.gclass87_2 == null && next.int_1 == node.int_1)
        {
            CuttingPattern nextPattern = next.gclass139_0;
            if (!nextPattern.bool_0 && nextPattern.method_2() != null)
                break;

            pattern.method_3(nextPattern.method_0());
            if (nextPattern.bool_0)
                nextPattern.method_6();
            last.SetSameLengthPart(nextPattern.gclass137_0);
            last = nextPattern.gclass137_0.GetLastSameLengthPart();
            next = next.gclass87_1;
            node.gclass87_1 = next;
            merged = true;
        }
        return merged;
    }

    public void MergeStrips(CutTreeNode node)
    {
        if (node == null)
            return;

        // Only one direction is merged per node; the first chain is tried only when nothing merged
        // along the second.
        if (!MergeSecondChain(node))
            MergeFirstChain(node);

        MergeStrips(node.gclass87_2);
        MergeStrips(node.gclass87_1);
    }
}
