/*
 * Turns a linked CuttingPattern into a tree of CutTreeNode objects, sized through SizeProvider,
 * and lays the tree out on a plane. Build drives the order: CreateNode builds the tree and
 * AssignPositions places it from the origin. Unless some SamePart in any pattern is a leaf,
 * ShiftAll then pushes nodes right or down until nothing moves, and Compact looks for room nearer
 * to parents. The limits and minimum rest live in fields for one Build call and feed every fit
 * check. MergeStrips is a separate pass that folds runs of equal-sized neighbours into one node's
 * part list.
 */
using System.Runtime.InteropServices;
using Sharpnest;

[ComVisible(false)]
public sealed class CutTreeBuilder
{
    /// <summary>
    /// Zero or negative turns off the matching fit check.
    /// </summary>
    private int _limitY;
    private int _limitX;
    /// <summary>
    /// Smallest leftover allowed between an edge and a limit; a leftover of exactly zero is always
    /// accepted.
    /// </summary>
    private int _minimumRest;
    /// <summary>
    /// Once set, it stays set until the next Build resets it.
    /// </summary>
    private bool _skipOptimization;

    /// <summary>
    /// Called twice per node: true for the width, false for the height.
    /// </summary>
    public FentavanGDelegate1 SizeProvider;
    public FentavanGDelegate0 Callback;

    /// <summary>
    /// Walks the SamePart structure depth-first through both the child and the same-length links;
    /// it only ever sets the flag.
    /// </summary>
    private void CheckSameParts(SamePart part)
    {
        if (part == null)
            return;
        if (part.IsLeaf())
            _skipOptimization = true;
        CheckSameParts(part.GetChild());
        CheckSameParts(part.GetSameLengthPart());
    }

    /// <summary>
    /// For a crosswise pattern, GetCross becomes the beside child and GetNext the below child;
    /// otherwise the other way round. Children always receive false, so singleLevel only drops the
    /// root's GetNext branch.
    /// </summary>
    private CutTreeNode CreateNode(CuttingPattern pattern, CutTreeNode parent, bool singleLevel)
    {
        if (pattern == null)
            return null;

        CheckSameParts(pattern.parts);
        CutTreeNode node = new CutTreeNode(pattern, parent);
        node.width = SizeProvider.Invoke(pattern, true);
        node.height = SizeProvider.Invoke(pattern, false);

        if (pattern.crosswise)
        {
            node.beside = CreateNode(pattern.GetCross(), node, false);
            if (!singleLevel)
                node.below = CreateNode(pattern.GetNext(), node, false);
        }
        else
        {
            node.below = CreateNode(pattern.GetCross(), node, false);
            if (!singleLevel)
                node.beside = CreateNode(pattern.GetNext(), node, false);
        }
        return node;
    }

    private void AssignPositions(CutTreeNode node, int x, int y)
    {
        if (node == null)
            return;

        // A fixed coordinate of -1 means free; any other value overrides the position handed down.
        node.x = node.pattern.fixedX != -1 ? node.pattern.fixedX : x;
        node.y = node.pattern.fixedY != -1 ? node.pattern.fixedY : y;

        // Beside children start at the node's right edge on its row, below children at its bottom
        // in its column; only a crosswise node with both children places beside first.
        if (node.below != null && node.beside != null && node.pattern.crosswise)
        {
            AssignPositions(node.beside, node.GetRight(), node.y);
            AssignPositions(node.below, node.x, node.GetBottom());
        }
        else
        {
            AssignPositions(node.below, node.x, node.GetBottom());
            AssignPositions(node.beside, node.GetRight(), node.y);
        }
    }

    /// <summary>
    /// Example with limit 1000 and minimum rest 10: an end at 1000 fits (rest 0), 990 fits, 995
    /// fails (rest 5), and 1010 fails (rest -10).
    /// </summary>
    private bool FitsLimitX(int end)
    {
        if (_limitX <= 0)
            return true;
        int rest = _limitX - end;
        if (rest == 0)
            return true;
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

    /// <summary>
    /// Each TryShift moves at most one node, so the search restarts until a pass moves nothing.
    /// </summary>
    private void ShiftAll(CutTreeNode node)
    {
        while (TryShift(node))
        {
        }
    }

    /// <summary>
    /// A beside child is pushed right to the parent's band edge over its height span, a below child
    /// down over its width span; MoveBy takes the vertical offset first in both branches. Otherwise
    /// the search goes below, then beside, and stops at the first move.
    /// </summary>
    private bool TryShift(CutTreeNode node)
    {
        if (node == null)
            return false;

        if (node.parent != null)
        {
            if (ReferenceEquals(node.parent.beside, node))
            {
                // Example: band right 500 and node x 480 give a shift of 20, kept only if the
                // subtree's far right plus 20 fits the X limit.
                int shift = node.parent.GetBandRight(node.GetBottomExtent() - node.y) - node.x;
                if (shift > 0 && FitsLimitX(node.GetMaxRight() + shift))
                {
                    node.MoveBy(0, shift);
                    return true;
                }
            }
            else
            {
                int shift = node.parent.GetBandBottom(node.GetRightExtent() - node.x) - node.y;
                // Downward moves must also pass the node's own FitsAfterShift check.
                if (shift > 0 && node.FitsAfterShift(_limitY, shift) && FitsLimitY(node.GetMaxBottom() + shift))
                {
                    node.MoveBy(shift, 0);
                    return true;
                }
            }
        }

        if (TryShift(node.below))
            return true;
        return TryShift(node.beside);
    }

    private bool FindSpaceY(CutTreeNode node, int size, out int result)
    {
        return node.parent.FindRoomAtColumn(node.x, size, _minimumRest, _limitY, out result);
    }

    private bool FindSpaceX(CutTreeNode node, int size, out int result)
    {
        return node.parent.FindRoomAtRow(node.y, size, _minimumRest, _limitX, out result);
    }

    /// <summary>
    /// Every non-root node asks its parent for room sized to its subtree span; the parent may
    /// rearrange through method_18 or method_16 and method_23 or method_24, and any change reruns
    /// ShiftAll from the root before the walk goes on.
    /// </summary>
    private void Compact(CutTreeNode node)
    {
        if (node == null)
            return;

        if (node.parent != null)
        {
            // With minimum rest 10 and a span of 300 the request is 309, unless the parent's
            // dimension equals the span, then 300.
            int tolerance = _minimumRest > 0 ? _minimumRest - 1 : 0;

            if (ReferenceEquals(node.parent.beside, node))
            {
                int size = node.GetMaxBottom() - node.y;
                if (node.parent.width == size)
                    tolerance = 0;

                if (FindSpaceY(node, size + tolerance, out int space))
                {
                    bool changed = node.parent.method_18(node, _limitX, space, _minimumRest);
                    if (node.parent.method_23(_minimumRest, _limitY, out CutTreeNode aligned))
                    {
                        // Moves the aligned node by the difference between the parent's GetBottom
                        // and its own Y.
                        aligned.MoveBy(aligned.parent.GetBottom() - aligned.y, 0);
                        changed = true;
                    }
                    if (changed)
                        ShiftAll(node.GetRoot());
                }
            }
            else
            {
                int size = node.GetMaxRight() - node.x;
                if (node.parent.height == size)
                    tolerance = 0;

                if (FindSpaceX(node, size + tolerance, out int space))
                {
                    bool changed = node.parent.method_16(node, _limitY, space, _minimumRest);
                    if (node.parent.method_24(_minimumRest, _limitX, out CutTreeNode aligned))
                    {
                        aligned.MoveBy(0, aligned.parent.GetRight() - aligned.x);
                        changed = true;
                    }
                    if (changed)
                        ShiftAll(node.GetRoot());
                }
            }
        }

        // Crosswise nodes compact below before beside; others the reverse.
        if (node.pattern.crosswise)
        {
            Compact(node.below);
            Compact(node.beside);
        }
        else
        {
            Compact(node.beside);
            Compact(node.below);
        }
    }

    private void FindMaxBottom(CutTreeNode node, ref int max)
    {
        if (max < node.GetBottom())
            max = node.GetBottom();
        if (node.below != null)
            FindMaxBottom(node.below, ref max);
        if (node.beside != null)
            FindMaxBottom(node.beside, ref max);
    }

    private void FindMaxRight(CutTreeNode node, ref int max)
    {
        if (max < node.GetRight())
            max = node.GetRight();
        if (node.below != null)
            FindMaxRight(node.below, ref max);
        if (node.beside != null)
            FindMaxRight(node.beside, ref max);
    }

    /// <summary>
    /// The running max starts at 0; node must not be null. Example: y 100 with bottoms 250 and 400
    /// gives 300.
    /// </summary>
    public int GetHeight(CutTreeNode node)
    {
        int max = 0;
        FindMaxBottom(node, ref max);
        return max - node.y;
    }

    public int GetWidth(CutTreeNode node)
    {
        int max = 0;
        FindMaxRight(node, ref max);
        return max - node.x;
    }

    /// <summary>
    /// A null pattern yields a null root, which every later step here accepts. Compact runs only
    /// for multi-level builds with both limits positive.
    /// </summary>
    public CutTreeNode Build(CuttingPattern pattern, bool singleLevel, int limitY, int limitX, int minimumRest)
    {
        _limitY = limitY;
        _limitX = limitX;
        _minimumRest = minimumRest;
        _skipOptimization = false;

        CutTreeNode root = CreateNode(pattern, null, singleLevel);
        AssignPositions(root, 0, 0);

        if (!_skipOptimization)
        {
            ShiftAll(root);
            if (!singleLevel && _limitY > 0 && _limitX > 0)
                Compact(root);
        }
        return root;
    }

    private bool MergeSecondChain(CutTreeNode node)
    {
        // Runs of identical pieces along the second slot are folded into this node's part list
        // while each has the same width and no first child.
        if (node.beside == null)
            return false;

        // A crosswise pattern must not already have a child part, a non-crosswise one no
        // same-length part.
        CuttingPattern pattern = node.pattern;
        if (pattern.crosswise)
        {
            if (pattern.parts.GetChild() != null)
                return false;
        }
        else
        {
            if (pattern.parts.GetSameLengthPart() != null)
                return false;
        }

        // TurnOver is called when the flag is clear, before the parts are merged.
        if (!pattern.crosswise)
            pattern.TurnOver();

        bool merged = false;
        SamePart last = pattern.parts.GetLastSameLengthPart();
        CutTreeNode next = node.beside;

        while (next != null && next.below == null && next.width == node.width)
        {
            CuttingPattern nextPattern = next.pattern;
            // A flagged following pattern with its own GetCross result stops the chain and is left
            // unmerged.
            if (nextPattern.crosswise && nextPattern.GetCross() != null)
                break;

            // Each merge overwrites the cross link, so it ends holding the last merged pattern's
            // GetNext; node.beside is relinked past each consumed node.
            pattern.SetCross(nextPattern.GetNext());
            if (!nextPattern.crosswise)
                nextPattern.TurnOver();
            // Parts go at the end of the same-length chain, and last moves to the new end.
            last.SetSameLengthPart(nextPattern.parts);
            last = nextPattern.parts.GetLastSameLengthPart();
            next = next.beside;
            node.beside = next;
            merged = true;
        }
        return merged;
    }

    private bool MergeFirstChain(CutTreeNode node)
    {
        // The same as MergeSecondChain along the first slot, comparing height and with the flag
        // tests inverted.
        if (node.below == null)
            return false;

        CuttingPattern pattern = node.pattern;
        if (pattern.crosswise)
        {
            if (pattern.parts.GetSameLengthPart() != null)
                return false;
        }
        else
        {
            if (pattern.parts.GetChild() != null)
                return false;
        }

        if (pattern.crosswise)
            pattern.TurnOver();

        bool merged = false;
        SamePart last = pattern.parts.GetLastSameLengthPart();
        CutTreeNode next = node.below;

        // Followers need no beside child and the same height as this node.
        while (next != null && next.beside == null && next.height == node.height)
        {
            CuttingPattern nextPattern = next.pattern;
            if (!nextPattern.crosswise && nextPattern.GetCross() != null)
                break;

            pattern.SetCross(nextPattern.GetNext());
            if (nextPattern.crosswise)
                nextPattern.TurnOver();
            last.SetSameLengthPart(nextPattern.parts);
            last = nextPattern.parts.GetLastSameLengthPart();
            next = next.below;
            node.below = next;
            merged = true;
        }
        return merged;
    }

    /// <summary>
    /// The below chain is tried only when the beside chain merged nothing; recursion follows the
    /// relinked children, so consumed nodes are not visited.
    /// </summary>
    public void MergeStrips(CutTreeNode node)
    {
        if (node == null)
            return;

        if (!MergeSecondChain(node))
            MergeFirstChain(node);

        MergeStrips(node.beside);
        MergeStrips(node.below);
    }
}
