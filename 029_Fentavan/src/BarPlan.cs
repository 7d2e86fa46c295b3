/*
 * Keeps a one-dimensional cutting plan that assigns pieces to bins. Pieces live in parallel
 * integer columns indexed by piece, and bins in parallel columns indexed by bin. Each piece holds
 * its bin index, -1 when free or -2 when excluded, and free pieces are also threaded through a
 * doubly linked free list in ascending index order. binsByRemaining keys every bin by its
 * remaining length for best-fit, roomiest and fullest lookups, and AssignPiece and UnassignPiece
 * keep used lengths, free list, bin lists and that index in step. With angleScale above zero, a
 * piece's cost depends on the cut it shares with the bin's last piece, while stages, a saved
 * snapshot and an optional bin constraint support rollback, plan comparison and limits on which
 * pieces share a bin.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting;

[ComVisible(false)]
[DefaultMember("Item")]
public partial class BarPlan
{
    /// <summary>
    /// Used length per bin; its size is the bin count reported by GetBinCount, and a bin's
    /// remaining length is its binLengths entry minus this.
    /// </summary>
    private IntColumn binUsedLengths;

    /// <summary>
    /// Length of each piece in the plan's integer units; every per-piece column shares this
    /// indexing.
    /// </summary>
    private IntColumn pieceLengths;

    /// <summary>
    /// Signed offset of the cut at each piece's start; SignedStart negates it when the piece is
    /// flipped.
    /// </summary>
    private IntColumn pieceStartOffsets;

    /// <summary>
    /// Signed offset of the cut at each piece's end; SignedEnd negates it when the piece is
    /// flipped.
    /// </summary>
    private IntColumn pieceEndOffsets;

    /// <summary>
    /// Extra spacing wanted before the piece; Gap takes the larger of this and the previous piece's
    /// trailing gap.
    /// </summary>
    private IntColumn pieceLeadingGaps;

    /// <summary>
    /// Extra spacing wanted after the piece, compared by Gap with the next piece's leading gap.
    /// </summary>
    private IntColumn pieceTrailingGaps;

    /// <summary>
    /// Bin of each piece: -1 when free, -2 when excluded, otherwise a bin index that SortBinsBy
    /// rewrites when bins move.
    /// </summary>
    private IntColumn pieceBins;

    /// <summary>
    /// Permutation from SortPiecesByLength: position i holds the original index of the piece now at
    /// i. Empty while pieces are in original order.
    /// </summary>
    private IntColumn pieceOrder;

    /// <summary>
    /// Full length of each bin; bins can differ when opened with OpenBinOfLength or through a
    /// ChooseStockLength override.
    /// </summary>
    private IntColumn binLengths;

    /// <summary>
    /// Ordered piece lists, one per bin; the tail is the last piece placed, which the angled costs
    /// compare against.
    /// </summary>
    private LinkedIndexLists binPieces;

    /// <summary>
    /// Shared scratch column filled by many methods and returned by GetBinPieces, so its contents
    /// last only until the next call that fills it.
    /// </summary>
    private IntColumn workList;

    /// <summary>
    /// Flip state per piece; a flipped piece has both offsets negated. EnsureFlagArrays sizes it to
    /// the piece count.
    /// </summary>
    private BitArray pieceFlipped;

    /// <summary>
    /// Smallest nonzero leftover that IsAcceptableRemnant allows.
    /// </summary>
    private int minimumRemnant;

    /// <summary>
    /// When set, SharedCut rejects any mismatch of end and start offsets, and AngleDistance
    /// penalizes any difference.
    /// </summary>
    private bool exactAngles;

    /// <summary>
    /// Lets SharedCut negate a start offset whose sign differs from the previous end, and makes
    /// AngleDistance compare magnitudes.
    /// </summary>
    private bool allowFlip;

    /// <summary>
    /// Scale for turning angles into offsets in AddAngledPiece; above zero it also switches lengths
    /// to the angle-aware path.
    /// </summary>
    private int angleScale;

    /// <summary>
    /// Scale for turning angles into extra gap lengths in AddAngledPiece.
    /// </summary>
    private int gapScale;

    /// <summary>
    /// Above zero, EnsureConstraint creates binConstraint with this as maxDistinctValues, and
    /// TryEmptyLastBin returns at once.
    /// </summary>
    private int constraintLimit;

    private double constraintFactor;

    /// <summary>
    /// Optional checker consulted before pieces join a bin; null means every check passes. Its
    /// selection must be loaded with the bin's pieces before Accepts is asked.
    /// </summary>
    private FentavanGClass131 binConstraint;

    /// <summary>
    /// Forward link of the free list per piece, -1 at the tail; meaningful only for pieces
    /// currently free.
    /// </summary>
    private IntColumn nextFree;

    /// <summary>
    /// Backward link of the free list per piece, -1 at the head.
    /// </summary>
    private IntColumn previousFree;

    /// <summary>
    /// Head of the free list, -1 when no piece is free.
    /// </summary>
    private int firstFree;

    private int lastFree;

    /// <summary>
    /// Stage at which each piece was assigned, -1 when free; RollBackToStage unassigns pieces whose
    /// stage is later.
    /// </summary>
    private IntColumn pieceStages;

    /// <summary>
    /// Stage at which each bin was opened; CountBinsAfterStage reads it from the end.
    /// </summary>
    private IntColumn binStages;

    private int currentStage;

    /// <summary>
    /// Snapshot from SavePlan: each bin's pieces in placement order, each bin closed by -1.
    /// </summary>
    private IntColumn savedAssignments;

    private IntColumn savedBinLengths;

    private BitArray savedFlipped;

    /// <summary>
    /// Zero means no usable snapshot: RestoreSavedPlan does nothing and IsBetterThan reports the
    /// current plan as better.
    /// </summary>
    private int savedBinCount;

    private int savedFreeCount;

    private double savedUtilization;

    protected int stockLength;

    /// <summary>
    /// Number of pieces marked -1, kept by the assign, unassign, exclude and drop paths and
    /// recounted by RebuildFreeList.
    /// </summary>
    private int freeCount;

    /// <summary>
    /// True after ResetPlan until RebuildFreeList runs; meanwhile the free list, its ends and
    /// freeCount are stale.
    /// </summary>
    private bool needsRebuild;

    /// <summary>
    /// Multimap from remaining length to bins. A bin's entry must be removed under its old
    /// remaining before its used length changes and added back under the new value afterwards.
    /// </summary>
    private IntKeyIndex binsByRemaining;

    private bool optionFlag;

    /// <summary>
    /// An empty plan: no pieces, no bins, stock of length 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BarPlan() : this(0)
    {
    }

    /// <summary>
    /// An empty plan for stock bars of the given length (stockLength, in the plan's integer units): no
    /// pieces, no bins, the free list empty (first and last free are -1), no bin constraint.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BarPlan(int stockLength)
    {
        this.stockLength = stockLength;
        binUsedLengths = new IntColumn();
        pieceLengths = new IntColumn();
        pieceStartOffsets = new IntColumn();
        pieceEndOffsets = new IntColumn();
        pieceLeadingGaps = new IntColumn();
        pieceTrailingGaps = new IntColumn();
        pieceBins = new IntColumn();
        pieceOrder = new IntColumn();
        binLengths = new IntColumn();
        binPieces = new LinkedIndexLists();
        workList = new IntColumn();
        // Zero-length flip bits; EnsureFlagArrays grows them to the piece count on the first
        // rebuild or sort.
        pieceFlipped = new BitArray(0);
        nextFree = new IntColumn();
        previousFree = new IntColumn();
        firstFree = -1;
        lastFree = -1;
        pieceStages = new IntColumn();
        binStages = new IntColumn();
        savedAssignments = new IntColumn();
        savedBinLengths = new IntColumn();
        savedFlipped = new BitArray(0);
        binsByRemaining = new IntKeyIndex();
    }

    /// <summary>
    /// Unlinks a piece from the free list by joining its neighbours and moving firstFree or
    /// lastFree when it was an end. Its own links are left as they were and freeCount is untouched,
    /// so callers adjust the count. Example: list 2,5,9 without 5 links 2 to 9 both ways.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveFree(int piece)
    {
        int previous = previousFree.Get(piece);
        int next = nextFree.Get(piece);
        if (firstFree == piece)
        {
            firstFree = next;
        }
        if (lastFree == piece)
        {
            lastFree = previous;
        }
        if (previous != -1)
        {
            nextFree.Set(previous, nextFree.Get(piece));
        }
        if (next != -1)
        {
            previousFree.Set(next, previousFree.Get(piece));
        }
    }

    /// <summary>
    /// Whether candidate may join the bin currently selected in binConstraint. It passes without a
    /// constraint, when either index is -1, or when piece is unassigned; otherwise Accepts decides,
    /// so the caller must select piece's bin first, as FindNextFree does through
    /// SelectConstraintForPiece.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool IsCompatible(int piece, int candidate)
    {
        if (binConstraint == null)
        {
            return true;
        }
        if (piece == -1 || candidate == -1)
        {
            return true;
        }
        if (pieceBins.Get(piece) == -1)
        {
            return true;
        }
        return binConstraint.Accepts(candidate);
    }

    /// <summary>
    /// Passes without a constraint or for bin -1. loadBin reloads the selection with this bin's
    /// pieces; pass false only when that bin is already selected, as NextCandidate does.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CanAddToBin(int bin, int piece, bool loadBin)
    {
        if (binConstraint == null)
        {
            return true;
        }
        if (bin == -1)
        {
            return true;
        }
        if (loadBin)
        {
            SelectConstraintBin(bin);
        }
        return binConstraint.Accepts(piece);
    }

    /// <summary>
    /// Length-only check used by FindBestFitBinForLength: it always reloads the bin's selection and
    /// asks AcceptsValue with the raw length instead of a piece index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool BinAcceptsLength(int bin, int length)
    {
        if (binConstraint != null)
        {
            if (bin != -1)
            {
                SelectConstraintBin(bin);
                return binConstraint.AcceptsValue(length);
            }
            return true;
        }
        return true;
    }

    /// <summary>
    /// Creates binConstraint once, when constraintLimit is above zero and none exists, handing it
    /// this plan's own column objects for bins and offsets and the lengths through SetBaseValues.
    /// RebuildFreeList calls it each time, so a limit set later takes effect at the next rebuild.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected void EnsureConstraint()
    {
        if (GetConstraintLimit() <= 0)
        {
            return;
        }
        if (binConstraint != null)
        {
            return;
        }
        binConstraint = new FentavanGClass131();
        binConstraint.stockLength = stockLength;
        binConstraint.maxDistinctValues = constraintLimit;
        binConstraint.maxAverage = constraintFactor;
        binConstraint.pieceBins = pieceBins;
        binConstraint.SetBaseValues(pieceLengths);
        binConstraint.startOffsets = pieceStartOffsets;
        binConstraint.endOffsets = pieceEndOffsets;
    }

    /// <summary>
    /// Selects the bin that holds piece; for a free piece that is -1, which clears the selection.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SelectConstraintForPiece(int piece)
    {
        if (binConstraint == null)
        {
            return;
        }
        SelectConstraintBin(pieceBins.Get(piece));
    }

    /// <summary>
    /// Gives the constraint a fresh copy of the bin's piece list, or null for bin -1. A new column
    /// is used instead of workList, so later scratch use cannot overwrite the selection. Callers
    /// check binConstraint for null, since it is used here without a check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SelectConstraintBin(int bin)
    {
        IntColumn pieces;
        if (bin != -1)
        {
            pieces = new IntColumn();
            binPieces.CopyListTo(bin, pieces);
        }
        else
        {
            pieces = null;
        }
        binConstraint.SetSelection(pieces);
    }

    /// <summary>
    /// Scans indices upward from piece+1 to lastFree and skips any whose bin is not -1, instead of
    /// following nextFree, so piece itself need not be free. With restrict, the first candidate
    /// IsCompatible allows is returned, after loading piece's bin when loadConstraint is set.
    /// Example: pieceBins [0,-1,1,-1] and piece 0 give 1; nothing qualifying gives -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FindNextFree(int piece, bool restrict, bool loadConstraint)
    {
        bool restricted = restrict && binConstraint != null;
        if (restricted & loadConstraint)
        {
            SelectConstraintForPiece(piece);
        }
        for (int candidate = piece + 1; candidate <= lastFree; candidate++)
        {
            if (pieceBins.Get(candidate) != -1)
            {
                continue;
            }
            if (!restrict || IsCompatible(piece, candidate))
            {
                return candidate;
            }
        }
        return -1;
    }

    /// <summary>
    /// Downward counterpart of FindNextFree, scanning from piece-1 to firstFree; it always loads
    /// piece's bin when restricting under a constraint.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int FindPreviousFree(int piece, bool restrict)
    {
        if (restrict && binConstraint != null)
        {
            SelectConstraintForPiece(piece);
        }
        for (int candidate = piece - 1; candidate >= firstFree; candidate--)
        {
            if (pieceBins.Get(candidate) != -1)
            {
                continue;
            }
            if (!restrict || IsCompatible(piece, candidate))
            {
                return candidate;
            }
        }
        return -1;
    }

    /// <summary>
    /// Links a newly free piece into the list at its index position, keeping ascending order. The
    /// cases are an empty list, a new head, a new tail and an interior slot; a piece already at an
    /// end is left alone. For the interior case FindNextFree finds the next free index above piece,
    /// and that index's back link gives the predecessor. Example: list 2,9 and piece 5 give
    /// following 9, preceding 2, list 2,5,9.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InsertFree(int piece)
    {
        // Either end being -1 counts as an empty list.
        if (firstFree == -1 || lastFree == -1)
        {
            firstFree = piece;
            lastFree = piece;
            nextFree.Set(piece, -1);
            previousFree.Set(piece, -1);
            return;
        }
        if (firstFree > piece)
        {
            nextFree.Set(piece, firstFree);
            previousFree.Set(firstFree, piece);
            previousFree.Set(piece, -1);
            firstFree = piece;
            return;
        }
        if (lastFree < piece)
        {
            nextFree.Set(lastFree, piece);
            previousFree.Set(piece, lastFree);
            nextFree.Set(piece, -1);
            lastFree = piece;
            return;
        }
        if (firstFree == piece || lastFree == piece)
        {
            return;
        }
        // The unrestricted scan starts above piece, so piece's own pieceBins value may still hold
        // its old bin, as it does when DropLastBins calls this.
        int following = FindNextFree(piece, false, true);
        int preceding = previousFree.Get(following);
        nextFree.Set(preceding, piece);
        previousFree.Set(following, piece);
        nextFree.Set(piece, following);
        previousFree.Set(piece, preceding);
    }

    /// <summary>
    /// Frees every piece, including excluded ones, and rebuilds the free list; bins, used lengths
    /// and binsByRemaining are not touched.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearAssignments()
    {
        for (int i = 0; i < pieceBins.GetSize(); i++)
        {
            pieceBins.Set(i, -1);
        }
        RebuildFreeList(false);
    }

    /// <summary>
    /// Rebuilds the free list and freeCount in one ascending pass over pieceBins, linking each free
    /// index to the one before. With releaseRemoved, -2 entries are first turned to -1. Example:
    /// [-1,3,-1,-2,-1] gives list 0,2,4 and count 3 without release, and 0,2,3,4 with it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RebuildFreeList(bool releaseRemoved)
    {
        int previous = -1;
        lastFree = -1;
        firstFree = -1;
        freeCount = 0;
        for (int i = 0; i < pieceBins.GetSize(); i++)
        {
            if (releaseRemoved && pieceBins.Get(i) == -2)
            {
                pieceBins.Set(i, -1);
            }
            if (pieceBins.Get(i) != -1)
            {
                continue;
            }
            if (previous != -1)
            {
                nextFree.Set(previous, i);
                previousFree.Set(i, previous);
            }
            else
            {
                firstFree = i;
                previousFree.Set(i, -1);
            }
            previous = i;
            freeCount++;
        }
        // Closes the list at the last free index found; with none, both ends stay -1.
        if (previous != -1)
        {
            nextFree.Set(previous, -1);
            lastFree = previous;
        }
        // Clears the deferred-rebuild flag that ResetPlan sets; every public query checks it
        // before trusting the list.
        needsRebuild = false;
        // Resizing the flip bits clears them when the piece count changed.
        EnsureFlagArrays();
        EnsureConstraint();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindLastLongerFree(int high, double length)
    {
        return FindLastLongerFreeInRange(0, high, length);
    }

    /// <summary>
    /// Gets an index from BinPackingProcedure.FindLastAboveInRange over pieceLengths between low
    /// and high, then walks down to the nearest piece whose bin is -1. Reaching the bottom gives
    /// -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindLastLongerFreeInRange(int low, int high, double length)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        int index = BinPackingProcedure.FindLastAboveInRange(low, high, pieceLengths, length);
        // Indices outside the piece range are returned as they are, before pieceBins is read.
        if (index >= pieceBins.GetSize() || index <= -1)
        {
            return index;
        }
        while (index >= 0 && pieceBins.Get(index) != -1)
        {
            index--;
        }
        return index;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindFirstFittingFree(int high, double length)
    {
        return FindFirstFittingFreeInRange(0, high, length);
    }

    /// <summary>
    /// Like FindLastLongerFreeInRange but steps upward to the nearest free piece; returns -1 when the scan runs off
    /// the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindFirstFittingFreeInRange(int low, int high, double length)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        int index = BinPackingProcedure.FindFirstNotAboveInRange(low, high, pieceLengths, length);
        if (index >= pieceBins.GetSize() || index <= -1)
        {
            return index;
        }
        // Any value other than -1, including -2 for excluded pieces, counts as taken.
        while (pieceBins.Get(index) != -1)
        {
            index++;
            if (index >= pieceBins.GetSize())
            {
                return -1;
            }
        }
        return index;
    }

    /// <summary>
    /// Appends unflipped; TryEmptyLastBin uses it on its no-angle path.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AssignPieceUnflipped(int piece, int bin)
    {
        AssignPiece(piece, bin, false);
    }

    /// <summary>
    /// Appends a piece to the end of a bin and updates the used length, the bin's key in
    /// binsByRemaining, the free list, the piece's stage and freeCount. It checks neither fit nor
    /// constraint, so callers test first with GetRemainingAfter, CanAddToBin or the best-fit
    /// searches.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AssignPiece(int piece, int bin, bool flipped)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        int remaining = binLengths.Get(bin) - binUsedLengths.Get(bin);
        binsByRemaining.Remove(remaining, bin);
        // With angles, the cost comes from GetRemainingAfter and may be reduced by a shared cut with the
        // bin's last piece. For example, bin 6000, used 2000, piece needing 480 leaves 3520, and
        // used becomes 2480.
        if (angleScale > 0)
        {
            // With tryFlip false SharedCut keeps flipped as passed, so the caller's choice,
            // usually from a GetRemainingAfter probe, is what gets stored.
            remaining = GetRemainingAfter(bin, piece, false, ref flipped);
            binUsedLengths.Set(bin, binLengths.Get(bin) - remaining);
            // The bin's list still lacks this piece, so a tail of -1 means it will be first; with
            // no neighbour to share a cut, it is stored unflipped.
            if (binPieces.GetTail(bin) == -1)
            {
                flipped = false;
            }
            pieceFlipped[piece] = flipped;
        }
        else
        {
            // Without angles the cost is the piece length: bin 6000, used 2000 and piece 1500 give
            // used 3500 and remaining 2500.
            binUsedLengths.Set(bin, binUsedLengths.Get(bin) + pieceLengths.Get(piece));
            remaining = binLengths.Get(bin) - binUsedLengths.Get(bin);
        }
        pieceBins.Set(piece, bin);
        // The stage stamp lets RollBackToStage find pieces placed after a given stage.
        pieceStages.Set(piece, currentStage);
        RemoveFree(piece);
        binPieces.Append(bin, piece);
        binsByRemaining.Add(remaining, bin);
        freeCount--;
    }

    /// <summary>
    /// Assigns in list order, unflipped; with angles each piece's cost depends on the one appended
    /// just before it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AssignPieces(IntColumn pieces, int bin)
    {
        for (int i = 0; i < pieces.GetSize(); i++)
        {
            AssignPiece(pieces.Get(i), bin, false);
        }
    }

    /// <summary>
    /// Recomputes a bin's used length from its pieces in order: each adds its length less the cut
    /// shared with the previous signed end, plus the gap to the previous piece. The first piece is
    /// compared with an end of 0. Example without flips or gaps: lengths 1000 and 800, A ending at
    /// 50, B starting at 30, give 1000 + 800 - 30 = 1770. Overwrites workList.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RecomputeBinUsedLength(int bin)
    {
        binPieces.CopyListTo(bin, workList);
        int total = 0;
        int previousEnd = 0;
        int previous = -1;
        for (int i = 0; i < workList.GetSize(); i++)
        {
            int piece = workList.Get(i);
            bool flipped = pieceFlipped[piece];
            // The raw start is passed and SharedCut negates it only when the stored flip is set,
            // flipping is allowed and the signs differ.
            total += pieceLengths.Get(piece) - SharedCut(previousEnd, pieceStartOffsets.Get(piece), false, ref flipped);
            previousEnd = SignedEnd(piece);
            if (i > 0)
            {
                total += Gap(previous, piece);
            }
            previous = piece;
        }
        binUsedLengths.Set(bin, total);
    }

    /// <summary>
    /// Sums, over a bin's pieces in order, the absolute gap between each signed start and the
    /// previous piece's signed end, the first start measured against 0, plus the spacing between
    /// neighbours. Example with zero gaps: A starting 0 and ending 40, then B starting 25, give 0 +
    /// 15 = 15. SumBinUsage subtracts 1.1 times this. Overwrites workList.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetBinAngleWaste(int bin)
    {
        int total = 0;
        binPieces.CopyListTo(bin, workList);
        if (workList.GetSize() == 0)
        {
            return 0;
        }
        int previous = workList.Get(0);
        total = Math.Abs(SignedStart(previous));
        for (int i = 1; i < workList.GetSize(); i++)
        {
            int piece = workList.Get(i);
            total += Math.Abs(SignedEnd(previous) - SignedStart(piece));
            total += Gap(previous, piece);
            previous = piece;
        }
        return total;
    }

    /// <summary>
    /// Takes a piece out of a bin and puts it back on the free list, re-keying the bin in
    /// binsByRemaining around the change. Nothing happens unless the piece is in that bin, which
    /// leaves free and excluded pieces alone for any real bin index.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UnassignPiece(int piece, int bin)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        if (pieceBins.Get(piece) != bin)
        {
            return;
        }
        int remaining = binLengths.Get(bin) - binUsedLengths.Get(bin);
        binsByRemaining.Remove(remaining, bin);
        // The piece leaves the list before the recompute, so the recompute sees the bin without it
        // and its former neighbours may now share a cut.
        binPieces.Remove(bin, piece);
        if (angleScale > 0)
        {
            RecomputeBinUsedLength(bin);
            remaining = binLengths.Get(bin) - binUsedLengths.Get(bin);
        }
        else
        {
            // Without angles the piece's length simply comes back: used 3500 less 1500 leaves
            // 2000, and remaining grows by 1500.
            binUsedLengths.Set(bin, binUsedLengths.Get(bin) - pieceLengths.Get(piece));
            remaining += pieceLengths.Get(piece);
        }
        pieceBins.Set(piece, -1);
        pieceStages.Set(piece, -1);
        InsertFree(piece);
        binsByRemaining.Add(remaining, bin);
        freeCount++;
    }

    /// <summary>
    /// Removes the last count bins. Their pieces return to the free list with stage -1, the
    /// subclass hook is told, the bin's key leaves binsByRemaining and every per-bin column shrinks
    /// by one. Only the highest indices go, so surviving bins keep their numbers and contents.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DropLastBins(int count)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        while (count > 0)
        {
            int bin = binUsedLengths.GetSize() - 1;
            binPieces.CopyListTo(bin, workList);
            for (int i = 0; i < workList.GetSize(); i++)
            {
                int piece = workList.Get(i);
                InsertFree(piece);
                pieceBins.Set(piece, -1);
                pieceStages.Set(piece, -1);
                freeCount++;
            }
            // Called before the columns shrink, while binLengths still holds this bin's length;
            // AppendBin makes the matching +1 call.
            OnBinCountChanged(binLengths.Get(bin), -1);
            int remaining = binLengths.Get(bin) - binUsedLengths.Get(bin);
            binsByRemaining.Remove(remaining, bin);
            binUsedLengths.SetSize(binUsedLengths.GetSize() - 1);
            binLengths.SetSize(binLengths.GetSize() - 1);
            binStages.SetSize(binStages.GetSize() - 1);
            binPieces.RemoveLastList();
            count--;
        }
    }

    /// <summary>
    /// Subclass hook, called with +1 by AppendBin and -1 by DropLastBins together with the bin's
    /// length; the base does nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnBinCountChanged(int binLength, int change)
    {
    }

    /// <summary>
    /// Marks a free piece as removed (-2) and unlinks it. It stays out of every search until
    /// ReleaseExcludedPieces or ClearAssignments releases it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ExcludePiece(int piece)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        // -2 rather than -1 keeps searches, which treat only -1 as free, from seeing it, and
        // RebuildFreeList without release does not relink it.
        pieceBins.Set(piece, -2);
        RemoveFree(piece);
        freeCount--;
    }

    /// <summary>
    /// Rebuilds with release, so every -2 piece becomes free again and freeCount is recounted.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReleaseExcludedPieces()
    {
        RebuildFreeList(true);
    }

    /// <summary>
    /// Recreates both flip arrays, all false, when pieceFlipped is missing or its length differs
    /// from the piece count, so flips recorded before a piece is added are lost at the next rebuild
    /// or sort.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void EnsureFlagArrays()
    {
        if (pieceFlipped == null || pieceFlipped.Count != pieceBins.GetSize())
        {
            pieceFlipped = new BitArray(pieceBins.GetSize(), false);
            savedFlipped = new BitArray(pieceBins.GetSize(), false);
        }
    }

    /// <summary>
    /// Sorts pieces by length and records the permutation in pieceOrder so RestorePieceOrder can undo it.
    /// It does nothing when a permutation of the current size already exists. pieceBins is not
    /// permuted, so this should run before any piece is assigned.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SortPiecesByLength()
    {
        if (pieceOrder.GetSize() == pieceBins.GetSize())
        {
            return;
        }
        pieceOrder.SetSize(pieceBins.GetSize());
        for (int i = 0; i < pieceOrder.GetSize(); i++)
        {
            pieceOrder.Set(i, i);
        }
        // false goes to SortIndexList as its flag; afterwards position i names the original index
        // now there, and each length, offset and gap column is rearranged by it. pieceStages and
        // the free links are not moved.
        pieceLengths.SortIndexList(pieceOrder, false);
        pieceLengths.Permute(pieceOrder);
        pieceStartOffsets.Permute(pieceOrder);
        pieceEndOffsets.Permute(pieceOrder);
        pieceTrailingGaps.Permute(pieceOrder);
        pieceLeadingGaps.Permute(pieceOrder);
        EnsureFlagArrays();
    }

    /// <summary>
    /// Undoes SortPiecesByLength by building the inverse permutation: workList[original] = sorted position.
    /// It then reorders every piece array, the bin contents and the flip bits back.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestorePieceOrder()
    {
        if (pieceOrder.GetSize() == 0)
        {
            return;
        }
        // Example: pieceOrder [2,0,1] gives workList [1,2,0]: original piece 2 sat at sorted
        // position 0.
        workList.SetSize(pieceOrder.GetSize());
        for (int i = 0; i < pieceOrder.GetSize(); i++)
        {
            int original = pieceOrder.Get(i);
            workList.Set(original, i);
        }
        pieceLengths.Permute(workList);
        pieceBins.Permute(workList);
        pieceStartOffsets.Permute(workList);
        pieceEndOffsets.Permute(workList);
        pieceTrailingGaps.Permute(workList);
        pieceLeadingGaps.Permute(workList);
        // Bin contents are renumbered using both the inverse and the forward permutation.
        binPieces.Renumber(workList, pieceOrder);
        ColumnBase.PermuteBits(pieceFlipped, workList);
        // Emptying pieceOrder marks the original order and lets a later SortPiecesByLength sort
        // again.
        pieceOrder.SetSize(0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SortBins()
    {
        // With no comparer SortIndexList orders bins by used length with its flag false.
        SortBinsBy(null);
    }

    /// <summary>
    /// Reorders bins by used length, or by comparer when given, moving every per-bin column and bin
    /// list along. binsByRemaining is then rebuilt, and newIndex, the inverse of order, maps each
    /// piece's old bin to its new one. Example: order [2,0,1] gives newIndex [1,2,0], so a piece in
    /// old bin 2 now reads bin 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SortBinsBy(FentavanGDelegate3 comparer)
    {
        IntColumn order = new IntColumn();
        order.FillSequence(binUsedLengths.GetSize());
        if (comparer != null)
        {
            binUsedLengths.SortIndexListByComparison(order, comparer);
        }
        else
        {
            binUsedLengths.SortIndexList(order, false);
        }
        binUsedLengths.Permute(order);
        binLengths.Permute(order);
        binStages.Permute(order);
        binPieces.ReorderLists(order);
        binsByRemaining.Clear();
        for (int i = 0; i < binUsedLengths.GetSize(); i++)
        {
            // Remaining is rebuilt as stockLength minus used, not from each bin's own length, so this is
            // only exact when every bin has length stockLength.
            binsByRemaining.Add(GetStockLength() - binUsedLengths.Get(i), i);
        }
        IntColumn newIndex = new IntColumn();
        newIndex.SetSize(order.GetSize());
        for (int j = 0; j < order.GetSize(); j++)
        {
            newIndex.Set(order.Get(j), j);
        }
        for (int k = 0; k < pieceBins.GetSize(); k++)
        {
            int bin = pieceBins.Get(k);
            // Only real bin indices are remapped; -1 and -2 keep their meaning.
            if (bin >= 0)
            {
                pieceBins.Set(k, newIndex.Get(bin));
            }
        }
    }

    /// <summary>
    /// Bin length OpenBin uses for the index-th request; the base ignores index and returns
    /// stockLength.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual int ChooseStockLength(int index)
    {
        return stockLength;
    }

    /// <summary>
    /// Returns the new bin's index, or -1 when the chosen length is 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int OpenBin(int index)
    {
        return AppendBin(ChooseStockLength(index));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int OpenBinOfLength(int length)
    {
        return AppendBin(length);
    }

    /// <summary>
    /// Adds an empty bin at the end, stamped with the current stage so RollBackToStage can drop it,
    /// and keys it in binsByRemaining under its full length. Example: stock 6000 with two bins open
    /// returns 2 and indexes 6000 to bin 2. A zero length opens nothing and returns -1.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected int AppendBin(int length)
    {
        if (length == 0)
        {
            return -1;
        }
        int bin = binUsedLengths.Add(0);
        binLengths.Add(length);
        binStages.Add(currentStage);
        binPieces.AddList();
        binsByRemaining.Add(length, bin);
        OnBinCountChanged(length, 1);
        return bin;
    }

    /// <summary>
    /// How much of a piece's start cut coincides with the previous end cut, both as signed offsets.
    /// With tryFlip, differing signs and allowFlip, the start is negated and flipped set. Under
    /// exactAngles a mismatch returns a large negative value. Otherwise differing signs share
    /// nothing and equal signs share the smaller magnitude. Example: end 40 and start 25 share 25;
    /// end 40 and start -25 share 0, or 25 once flipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SharedCut(int previousEnd, int start, bool tryFlip, ref bool flipped)
    {
        if (tryFlip)
        {
            flipped = false;
        }
        if (Math.Sign(previousEnd) != Math.Sign(start) && allowFlip && (tryFlip || flipped))
        {
            start = -start;
            flipped = true;
        }
        int shared = 0;
        if (exactAngles)
        {
            if (previousEnd != start)
            {
                return -100000000;
            }
            shared = Math.Abs(previousEnd);
        }
        // Math.Sign of 0 is 0, so a zero offset beside a nonzero one counts as differing and
        // shares nothing.
        if (Math.Sign(previousEnd) != Math.Sign(start))
        {
            return shared;
        }
        return Math.Min(Math.Abs(previousEnd), Math.Abs(start));
    }

    /// <summary>
    /// Spacing between neighbours is the larger of the two gaps, not their sum: trailing 3 and
    /// leading 5 give 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int Gap(int before, int after)
    {
        return Math.Max(pieceTrailingGaps.Get(before), pieceLeadingGaps.Get(after));
    }

    /// <summary>
    /// Converts each cut angle into an offset with angleScale and an extra length with gapScale
    /// through FentavanMathHelper; the start's extra becomes the leading gap and the end's the
    /// trailing gap. The converted values are stored, so both scales must be set before pieces are
    /// added.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddAngledPiece(int length, double startAngle, double endAngle)
    {
        AddPieceWithOffsets(length, FentavanMathHelper.GetRoundedCotangentOffset(startAngle, angleScale), FentavanMathHelper.GetRoundedCotangentOffset(endAngle, angleScale), FentavanMathHelper.GetSlantExtraLength(startAngle, gapScale), FentavanMathHelper.GetSlantExtraLength(endAngle, gapScale));
    }

    /// <summary>
    /// Appends a free piece to every per-piece column and gives it a binPieces node and free-link
    /// slots. It is not linked into the free list and freeCount is unchanged, so it becomes
    /// reachable only after a RebuildFreeList, which also resizes the flip bits.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddPieceWithOffsets(int length, int startOffset, int endOffset, int leadingGap, int trailingGap)
    {
        pieceLengths.Add(length);
        binPieces.AddNode();
        pieceBins.Add(-1);
        pieceStages.Add(-1);
        pieceStartOffsets.Add(startOffset);
        pieceEndOffsets.Add(endOffset);
        pieceLeadingGaps.Add(leadingGap);
        pieceTrailingGaps.Add(trailingGap);
        nextFree.SetSize(nextFree.GetSize() + 1);
        previousFree.SetSize(previousFree.GetSize() + 1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddPiece(int length)
    {
        AddAngledPiece(length, 0.0, 0.0);
    }

    /// <summary>
    /// Reserves capacity in the per-piece columns and workList; flip bits and binPieces nodes are
    /// not reserved.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReservePieces(int capacity)
    {
        pieceLengths.EnsureCapacity(capacity);
        workList.EnsureCapacity(capacity);
        pieceStartOffsets.EnsureCapacity(capacity);
        pieceEndOffsets.EnsureCapacity(capacity);
        pieceLeadingGaps.EnsureCapacity(capacity);
        pieceTrailingGaps.EnsureCapacity(capacity);
        pieceBins.EnsureCapacity(capacity);
        pieceStages.EnsureCapacity(capacity);
        nextFree.EnsureCapacity(capacity);
        previousFree.EnsureCapacity(capacity);
    }

    /// <summary>
    /// Frees every piece, including excluded ones, removes all bins and resets the stage to 0,
    /// leaving the free-list rebuild to the next call that checks needsRebuild. Flip bits and the
    /// saved snapshot are kept.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void ResetPlan()
    {
        for (int i = 0; i < pieceBins.GetSize(); i++)
        {
            pieceBins.Set(i, -1);
            pieceStages.Set(i, -1);
        }
        binUsedLengths.SetSize(0);
        binLengths.SetSize(0);
        binStages.SetSize(0);
        needsRebuild = true;
        binsByRemaining.Clear();
        binPieces.Clear();
        currentStage = 0;
    }

    /// <summary>
    /// Tries to move each piece of the last bin into another bin and drops the last bin if it ends
    /// empty. For each piece it walks binsByRemaining upward from the smallest remaining not below
    /// the piece's length and takes the first other bin whose leftover is an acceptable remnant.
    /// Example: piece 1200, minimumRemnant 100, keys 1250 and 1500: 1250 would leave 50 and is
    /// skipped, 1500 leaves 300 and is used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void TryEmptyLastBin()
    {
        if (GetBinCount() <= 1)
        {
            return;
        }
        if (angleScale > 0)
        {
            return;
        }
        if (constraintLimit > 0)
        {
            return;
        }
        int lastBin = GetBinCount() - 1;
        // On this no-angle path neither UnassignPiece nor AssignPieceUnflipped refills workList,
        // so the copy of the bin's pieces stays intact through the loop.
        binPieces.CopyListTo(lastBin, workList);
        for (int i = 0; i < workList.GetSize(); i++)
        {
            int piece = workList.Get(i);
            int key = binsByRemaining.CeilingKey(pieceLengths.Get(piece));
            int target = -1;
            while (target == -1 && !SortedIndex<int>.IsNotFound(key))
            {
                if (IsAcceptableRemnant(key - pieceLengths.Get(piece)))
                {
                    IntColumn bins = binsByRemaining.GetValues(key);
                    for (int k = 0; k < bins.GetSize(); k++)
                    {
                        if (bins.Get(k) != lastBin)
                        {
                            target = bins.Get(k);
                            break;
                        }
                    }
                }
                // CeilingKey(key + 1) moves to the next larger key; a not-found key ends the
                // search.
                key = binsByRemaining.CeilingKey(key + 1);
            }
            if (target != -1)
            {
                UnassignPiece(piece, lastBin);
                AssignPieceUnflipped(piece, target);
            }
        }
        // Pieces with no target stay put, so the bin is dropped only when all of them moved.
        if (binUsedLengths.Get(lastBin) == 0)
        {
            DropLastBins(1);
        }
    }

    /// <summary>
    /// Counts bins at the end of the list whose stage is later than stage, stopping at the first
    /// that is not. Example: bin stages [0,1,1,2,3] and stage 1 give 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int CountBinsAfterStage(int stage)
    {
        int count = 0;
        for (int i = binStages.GetSize() - 1; i >= 0; i--)
        {
            if (binStages.Get(i) <= stage)
            {
                break;
            }
            count++;
        }
        return count;
    }

    /// <summary>
    /// Best fit by raw length: starts at the smallest remaining not below length, moves upward and
    /// returns the first bin whose constraint, if any, accepts the length. No remnant or angle
    /// check is made; -1 when no key is large enough.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindBestFitBinForLength(int length)
    {
        int bin;
        int key = binsByRemaining.CeilingEntry(length, out bin);
        while (!SortedIndex<int>.IsNotFound(key))
        {
            IntColumn bins = binsByRemaining.GetValues(key);
            for (int i = 0; i < bins.GetSize(); i++)
            {
                bin = bins.Get(i);
                if (BinAcceptsLength(bin, length))
                {
                    return bin;
                }
            }
            key = binsByRemaining.CeilingEntry(key + 1, out bin);
        }
        return -1;
    }

    /// <summary>
    /// End offset with the stored flip applied; EndOffset takes the flip as an argument, for a
    /// piece not yet stored.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SignedEnd(int piece)
    {
        return pieceFlipped[piece] ? (-pieceEndOffsets.Get(piece)) : pieceEndOffsets.Get(piece);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private int EndOffset(int piece, bool flipped)
    {
        return flipped ? (-pieceEndOffsets.Get(piece)) : pieceEndOffsets.Get(piece);
    }

    /// <summary>
    /// Start offset with the stored flip applied; StartOffset takes the flip as an argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SignedStart(int piece)
    {
        return pieceFlipped[piece] ? (-pieceStartOffsets.Get(piece)) : pieceStartOffsets.Get(piece);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private int StartOffset(int piece, bool flipped)
    {
        return flipped ? (-pieceStartOffsets.Get(piece)) : pieceStartOffsets.Get(piece);
    }

    /// <summary>
    /// Remaining length of the bin after the piece would be added. A negative result from
    /// GetAddedLength, meaning the piece cannot follow, is passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetRemainingAfter(int bin, int piece, bool tryFlip, ref bool flipped)
    {
        int needed = GetAddedLength(bin, piece, tryFlip, ref flipped);
        if (needed >= 0)
        {
            // Example: bin 6000, used 3500 and 1200 needed leave 1300.
            needed = binLengths.Get(bin) - binUsedLengths.Get(bin) - needed;
        }
        return needed;
    }

    /// <summary>
    /// Pair form of GetRemainingAfter, with the two flips chosen by GetPairAddedLength.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetRemainingAfterPair(int bin, int firstPiece, int secondPiece, out bool firstFlipped, out bool secondFlipped)
    {
        int needed = GetPairAddedLength(bin, firstPiece, secondPiece, out firstFlipped, out secondFlipped);
        if (needed >= 0)
        {
            needed = binLengths.Get(bin) - binUsedLengths.Get(bin) - needed;
        }
        return needed;
    }

    /// <summary>
    /// Tests both pieces against the bin's current contents only; the second is not tested with the
    /// first already in the selection.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CanAddPair(int bin, int firstPiece, int secondPiece)
    {
        if (binConstraint != null)
        {
            SelectConstraintBin(bin);
            if (!binConstraint.Accepts(firstPiece))
            {
                return false;
            }
            return binConstraint.Accepts(secondPiece);
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetAddedLengthTryFlip(int bin, int piece, out bool flipped)
    {
        flipped = false;
        return GetAddedLength(bin, piece, true, ref flipped);
    }

    /// <summary>
    /// How much the bin's used length would grow if piece were appended: its full length when
    /// angles are off or the bin is empty, otherwise its length less the cut shared with the bin's
    /// last piece plus the gap between them. Example: last signed end 40, piece 900 starting at 25,
    /// gap 5, needs 900 - 25 + 5 = 880. A negative shared value is returned as is.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetAddedLength(int bin, int piece, bool tryFlip, ref bool flipped)
    {
        // Without angles the tail is never looked up, so no gap is added either.
        int last = ((angleScale > 0) ? binPieces.GetTail(bin) : (-1));
        if (last == -1)
        {
            return pieceLengths.Get(piece);
        }
        int shared = SharedCut(SignedEnd(last), pieceStartOffsets.Get(piece), tryFlip, ref flipped);
        return (shared >= 0) ? (pieceLengths.Get(piece) - shared + Gap(last, piece)) : shared;
    }

    /// <summary>
    /// Added length for appending firstPiece then secondPiece, letting SharedCut choose both flips.
    /// The second cut uses the first piece's end with the flip just chosen. In an empty bin only
    /// the cut between the two counts; without angles the result is the two lengths added and both
    /// flips stay false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPairAddedLength(int bin, int firstPiece, int secondPiece, out bool firstFlipped, out bool secondFlipped)
    {
        firstFlipped = false;
        secondFlipped = false;
        int shared = 0;
        int gaps = 0;
        if (angleScale > 0)
        {
            int last = binPieces.GetTail(bin);
            if (last != -1)
            {
                shared = SharedCut(SignedEnd(last), pieceStartOffsets.Get(firstPiece), true, ref firstFlipped);
                gaps = Gap(last, firstPiece);
            }
            shared += SharedCut(EndOffset(firstPiece, firstFlipped), pieceStartOffsets.Get(secondPiece), true, ref secondFlipped);
            gaps += Gap(firstPiece, secondPiece);
        }
        return pieceLengths.Get(firstPiece) + pieceLengths.Get(secondPiece) - shared + gaps;
    }

    /// <summary>
    /// Walks binsByRemaining upward from the first key not below the piece's length minus its start
    /// offset and returns the first bin where the piece fits with an acceptable remnant and passes
    /// the constraint. flipped holds the choice for that bin; with no fit the result is -1 and
    /// flipped keeps whatever the last try left.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindBestFitBin(int piece, out bool flipped)
    {
        flipped = false;
        int bin;
        int key = binsByRemaining.CeilingEntry(pieceLengths.Get(piece) - pieceStartOffsets.Get(piece), out bin);
        while (!SortedIndex<int>.IsNotFound(key))
        {
            IntColumn bins = binsByRemaining.GetValues(key);
            for (int i = 0; i < bins.GetSize(); i++)
            {
                bin = bins.Get(i);
                int remaining = GetRemainingAfter(bin, piece, true, ref flipped);
                if (remaining >= 0 && IsAcceptableRemnant(remaining) && CanAddToBin(bin, piece, true))
                {
                    return bin;
                }
            }
            key = binsByRemaining.CeilingEntry(key + 1, out bin);
        }
        return -1;
    }

    /// <summary>
    /// Returns the bin under the first key of the index when its remaining is negative or at least
    /// limit. With limit -1 every key passes, so GetRoomiestBin returns that bin whenever one exists.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetRoomiestBinAtLeast(int limit)
    {
        int bin;
        int key = binsByRemaining.LastEntry(out bin);
        if (SortedIndex<int>.IsNotFound(bin))
        {
            return -1;
        }
        // Example: largest remaining 800 with limit 500 returns its bin; with limit 1000 it
        // returns -1.
        if (key < 0 || key >= limit)
        {
            return bin;
        }
        return -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetRoomiestBin()
    {
        return GetRoomiestBinAtLeast(-1);
    }

    /// <summary>
    /// Considers only bins sharing the largest remaining key and, of those where the piece fits
    /// with an acceptable remnant and passes the constraint, takes the one keeping the most room;
    /// ties keep the earlier bin. With angles, bins sharing a key can still differ after the piece.
    /// flipped becomes the choice for that bin, or false when none qualifies.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int ChooseAmongRoomiestBins(int piece, out bool flipped)
    {
        flipped = false;
        int best = -1;
        int bin;
        int key = binsByRemaining.LastEntry(out bin);
        if (SortedIndex<int>.IsNotFound(key))
        {
            return best;
        }
        IntColumn bins = binsByRemaining.GetValues(key);
        int bestRemaining = -1;
        bool bestFlipped = false;
        for (int i = 0; i < bins.GetSize(); i++)
        {
            bin = bins.Get(i);
            int remaining = GetRemainingAfter(bin, piece, true, ref flipped);
            if (remaining >= 0 && IsAcceptableRemnant(remaining) && CanAddToBin(bin, piece, true) && remaining > bestRemaining)
            {
                best = bin;
                bestRemaining = remaining;
                bestFlipped = flipped;
            }
        }
        flipped = bestFlipped;
        return best;
    }

    /// <summary>
    /// The bin under the smallest remaining key, or -1 with no bins.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetFullestBin()
    {
        binsByRemaining.FirstEntry(out var bin);
        return SortedIndex<int>.IsNotFound(bin) ? (-1) : bin;
    }

    /// <summary>
    /// Makes this plan match other. Columns and indexes are filled through AssignFrom or CopyFrom,
    /// pieceFlipped gets a new BitArray built from other's, and the settings go through their
    /// setters. binConstraint, savedFlipped, optionFlag and workList are not taken from other; this
    /// plan keeps its own constraint, or creates one at its next rebuild when the limit is above
    /// zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyFrom(BarPlan other)
    {
        binUsedLengths.AssignFrom(other.binUsedLengths);
        pieceLengths.AssignFrom(other.pieceLengths);
        pieceStartOffsets.AssignFrom(other.pieceStartOffsets);
        pieceEndOffsets.AssignFrom(other.pieceEndOffsets);
        pieceLeadingGaps.AssignFrom(other.pieceLeadingGaps);
        pieceTrailingGaps.AssignFrom(other.pieceTrailingGaps);
        pieceBins.AssignFrom(other.pieceBins);
        pieceOrder.AssignFrom(other.pieceOrder);
        binLengths.AssignFrom(other.binLengths);
        minimumRemnant = other.minimumRemnant;
        nextFree.AssignFrom(other.nextFree);
        previousFree.AssignFrom(other.previousFree);
        firstFree = other.firstFree;
        lastFree = other.lastFree;
        pieceStages.AssignFrom(other.pieceStages);
        binStages.AssignFrom(other.binStages);
        currentStage = other.currentStage;
        savedAssignments.AssignFrom(other.savedAssignments);
        savedBinLengths.AssignFrom(other.savedBinLengths);
        savedBinCount = other.savedBinCount;
        savedFreeCount = other.savedFreeCount;
        savedUtilization = other.savedUtilization;
        stockLength = other.stockLength;
        freeCount = other.freeCount;
        needsRebuild = other.needsRebuild;
        binsByRemaining.CopyFrom(other.binsByRemaining);
        binPieces.CopyFrom(other.binPieces);
        SetAngleScale(other.GetAngleScale());
        SetGapScale(other.GetGapScale());
        SetExactAngles(other.GetExactAngles());
        SetAllowFlip(other.GetAllowFlip());
        pieceFlipped = new BitArray(other.GetPieceFlipped());
        SetConstraintLimit(other.GetConstraintLimit());
        SetConstraintFactor(other.GetConstraintFactor());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual BarPlan Clone()
    {
        // The constructor's stock length is overwritten by CopyFrom anyway, which also sets every
        // other field it handles.
        BarPlan copy = new BarPlan(stockLength);
        copy.CopyFrom(this);
        return copy;
    }

    /// <summary>
    /// Rebuilds a stale list first so the answer reflects current assignments.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetFirstFree()
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        return firstFree;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetLastFree()
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        return lastFree;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetFreeCount()
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        return freeCount;
    }

    /// <summary>
    /// Next free piece above piece that the constraint allows in piece's bin; loadConstraint
    /// decides whether that bin is reloaded first. Returns -1 at the end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetNextFree(int piece, bool loadConstraint)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        return FindNextFree(piece, true, loadConstraint);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetNextFreeReloaded(int piece)
    {
        return GetNextFree(piece, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AdvanceCandidateReloaded(ref int bin, ref int piece)
    {
        AdvanceCandidate(true, ref bin, ref piece);
    }

    /// <summary>
    /// Moves piece to the next allowed free piece. When none is left and a constraint exists, piece
    /// restarts at the first free piece and bin becomes -1; without a constraint piece ends as -1
    /// and bin is unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AdvanceCandidate(bool loadConstraint, ref int bin, ref int piece)
    {
        piece = GetNextFree(piece, loadConstraint);
        if (piece != -1)
        {
            return;
        }
        if (GetBinConstraint() == null)
        {
            return;
        }
        piece = GetFirstFree();
        bin = -1;
    }

    /// <summary>
    /// Next free piece the constraint allows in the given bin; falls back like AdvanceCandidate.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void NextCandidate(bool loadConstraint, ref int bin, ref int piece)
    {
        if (binConstraint != null && loadConstraint)
        {
            SelectConstraintBin(bin);
        }
        // CanAddToBin runs without reloading because the bin was selected just above, or by the
        // caller when loadConstraint is false.
        for (int candidate = piece + 1; candidate <= lastFree; candidate++)
        {
            if (pieceBins.Get(candidate) == -1 && CanAddToBin(bin, candidate, false))
            {
                piece = candidate;
                return;
            }
        }
        piece = -1;
        if (GetBinConstraint() == null)
        {
            return;
        }
        piece = GetFirstFree();
        bin = -1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPreviousFree(int piece)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        return FindPreviousFree(piece, true);
    }

    /// <summary>
    /// How far a piece's angle is from the target. When flipping is allowed only magnitudes are
    /// compared. With exactAngles any difference returns stockLength as a large penalty.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int AngleDistance(int piece, int angle, bool atStart)
    {
        int difference;
        // Example with flipping allowed: start offset -30 against angle 20 gives 10; without
        // flipping it gives 50.
        if (GetAllowFlip())
        {
            if (atStart)
            {
                difference = Math.Abs(pieceStartOffsets.Get(piece)) - Math.Abs(angle);
            }
            else
            {
                difference = Math.Abs(pieceEndOffsets.Get(piece)) - Math.Abs(angle);
            }
        }
        else
        {
            if (atStart)
            {
                difference = pieceStartOffsets.Get(piece) - angle;
            }
            else
            {
                difference = pieceEndOffsets.Get(piece) - angle;
            }
        }
        if (GetExactAngles() && difference != 0)
        {
            return GetStockLength();
        }
        return Math.Abs(difference);
    }

    /// <summary>
    /// Searches every free piece with no bin restriction and nothing excluded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindByStartAngle(int angle)
    {
        int bin = -1;
        return FindByStartAngleExcluding(angle, -1, ref bin);
    }

    /// <summary>
    /// Finds the free piece whose start offset is closest to angle, skipping excludedPiece, and
    /// sets bin to where it was found. With bin -1 it walks every free piece; otherwise
    /// NextCandidate limits candidates to pieces the constraint allows in that bin and, once they
    /// run out under a constraint, switches bin to -1, which ends the walk. An exact match
    /// IsCompatible allows returns at once; -1 means no free piece qualified.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FindByStartAngleExcluding(int angle, int excludedPiece, ref int bin)
    {
        if (needsRebuild)
        {
            RebuildFreeList(false);
        }
        int best = firstFree;
        if (best == -1)
        {
            return best;
        }
        int bestBin = bin;
        // unrestricted is fixed on entry, while bin changes as NextCandidate moves on.
        bool unrestricted = bin == -1;
        if (binConstraint != null)
        {
            SelectConstraintBin(bin);
        }
        // The first free piece is the starting best unless it is excluded or not allowed in bin;
        // then the next candidate replaces it.
        if (best == excludedPiece || !CanAddToBin(bin, best, false))
        {
            NextCandidate(false, ref bestBin, ref best);
        }
        if (best == -1)
        {
            return best;
        }
        int bestDistance = AngleDistance(best, angle, true);
        int candidate = best;
        while (candidate != -1 && (unrestricted || bin != -1))
        {
            int distance = AngleDistance(candidate, angle, true);
            if (distance == 0)
            {
                if (IsCompatible(excludedPiece, candidate))
                {
                    bin = bestBin;
                    return candidate;
                }
                // int.MaxValue keeps an exact match that IsCompatible rejects from becoming best.
                distance = int.MaxValue;
            }
            if (distance < bestDistance)
            {
                bestBin = bin;
                best = candidate;
                bestDistance = distance;
            }
            if (unrestricted)
            {
                candidate = GetNextFree(candidate, false);
                if (candidate != -1 && candidate == excludedPiece)
                {
                    candidate = GetNextFree(candidate, false);
                }
            }
            else
            {
                NextCandidate(false, ref bin, ref candidate);
                if (candidate != -1 && candidate == excludedPiece)
                {
                    NextCandidate(false, ref bin, ref candidate);
                }
            }
        }
        bin = bestBin;
        return best;
    }

    /// <summary>
    /// Bins opened and pieces assigned after this call carry the new number, so rolling back to the
    /// previous number undoes them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BeginStage()
    {
        currentStage++;
    }

    /// <summary>
    /// Rolls back to a stage: newer bins are popped first, then pieces placed after the stage are
    /// taken out of their remaining bins. Popping first keeps UnassignPiece from touching bins that no
    /// longer exist.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RollBackToStage(int stage)
    {
        DropLastBins(CountBinsAfterStage(stage));
        // Walks pieces from the highest index down. Pieces freed by the bin drop already have
        // stage -1, so only later pieces in surviving bins are unassigned. Example: target 1 with
        // bin stages [0,1,2,2] drops two bins, then frees stage-2 pieces still in bins 0 and 1.
        for (int i = pieceStages.GetSize() - 1; i >= 0; i--)
        {
            if (pieceStages.Get(i) <= stage)
            {
                continue;
            }
            UnassignPiece(i, pieceBins.Get(i));
        }
        currentStage = stage;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsBetterThanSaved()
    {
        return IsBetterThan(savedBinCount, savedFreeCount, savedUtilization);
    }

    /// <summary>
    /// Whether the current plan beats a reference given by bin count, free-piece count and
    /// utilization. A reference with no bins always loses. If either side leaves pieces free, fewer
    /// free pieces wins; only when both place everything does higher utilization decide. Example:
    /// reference 3 free, current 1 free gives true whatever the utilizations.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsBetterThan(int binCount, int freePieces, double utilization)
    {
        if (binCount == 0)
        {
            return true;
        }
        double current = GetUtilization();
        if (freePieces != 0 || GetFreeCount() != 0)
        {
            return freePieces > GetFreeCount();
        }
        return current > utilization;
    }

    /// <summary>
    /// Stores a snapshot RestoreSavedPlan can rebuild: each bin's pieces in placement order closed
    /// by -1, every bin length, the flip bits, and the counts and utilization IsBetterThanSaved
    /// compares. Example: bins [4,1] and [2] save as 4,1,-1,2,-1. Stages are not saved, and
    /// workList is overwritten.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SavePlan()
    {
        savedBinCount = GetBinCount();
        savedFreeCount = GetFreeCount();
        savedAssignments.SetSize(0);
        for (int i = 0; i < binPieces.GetListCount(); i++)
        {
            binPieces.CopyListTo(i, workList);
            for (int j = 0; j < workList.GetSize(); j++)
            {
                savedAssignments.Add(workList.Get(j));
            }
            savedAssignments.Add(-1);
        }
        savedBinLengths.SetSize(binLengths.GetSize());
        for (int k = 0; k < binLengths.GetSize(); k++)
        {
            savedBinLengths.Set(k, binLengths.Get(k));
        }
        savedUtilization = GetUtilization();
        savedFlipped = new BitArray(pieceFlipped);
    }

    /// <summary>
    /// Resets, reopens bins with the saved lengths in order, restores the flip bits, then reassigns
    /// pieces in saved order, moving to the next bin at each -1. Replaying in that order matters
    /// with angles, because each piece's cost depends on the piece before it. Everything restored
    /// carries stage 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RestoreSavedPlan()
    {
        if (savedBinCount == 0)
        {
            return;
        }
        ResetPlan();
        for (int i = 0; i < savedBinLengths.GetSize(); i++)
        {
            AppendBin(savedBinLengths.Get(i));
        }
        // SetAll(true) then And copies savedFlipped's bits into the existing array; BitArray.And
        // requires both arrays to have the same length.
        pieceFlipped.SetAll(true);
        pieceFlipped.And(savedFlipped);
        int bin = 0;
        for (int j = 0; j < savedAssignments.GetSize(); j++)
        {
            int piece = savedAssignments.Get(j);
            if (piece == -1)
            {
                bin++;
                continue;
            }
            AssignPiece(piece, bin, pieceFlipped[piece]);
        }
    }

    /// <summary>
    /// Counts free pieces with lower indices by repeated unrestricted downward scans; it does not
    /// rebuild a stale list first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int CountFreeBefore(int piece)
    {
        piece = FindPreviousFree(piece, false);
        int count = 0;
        while (piece != -1)
        {
            count++;
            piece = FindPreviousFree(piece, false);
        }
        return count;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPieceLengths()
    {
        return pieceLengths;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetBinCount()
    {
        return binUsedLengths.GetSize();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetStockLength()
    {
        return stockLength;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetBinUsedLengths()
    {
        return binUsedLengths;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetBinLengths()
    {
        return binLengths;
    }

    /// <summary>
    /// Sums bin lengths from start, leaving out the last bin unless includeLast is set or only one
    /// bin exists. Example: [6000,6000,3000] from 0 without the last gives 12000.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private double SumBinLengths(int start, bool includeLast)
    {
        double total = 0.0;
        int end = (includeLast || binLengths.GetSize() == 1) ? binLengths.GetSize() : (binLengths.GetSize() - 1);
        for (int i = start; i < end; i++)
        {
            double length = binLengths.Get(i);
            total += length;
        }
        return total;
    }

    /// <summary>
    /// Same range as SumBinLengths, summing each bin's used length less 1.1 times its angle waste.
    /// Example: used 5400 with waste 20 counts as 5378. Overwrites workList.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private double SumBinUsage(int start, bool includeLast)
    {
        double total = 0.0;
        int end = (includeLast || binUsedLengths.GetSize() == 1) ? binUsedLengths.GetSize() : (binUsedLengths.GetSize() - 1);
        for (int i = start; i < end; i++)
        {
            double cutLoss = GetBinAngleWaste(i) * 1.1;
            total += binUsedLengths.Get(i) - cutLoss;
        }
        return total;
    }

    /// <summary>
    /// Excluded pieces (-2) are not free.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsFree(int piece)
    {
        return GetPieceBins().Get(piece) == -1;
    }

    /// <summary>
    /// Accepts a leftover of zero or of at least minimumRemnant in magnitude. Example with 100: 0
    /// and 150 pass, 60 fails, -150 passes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAcceptableRemnant(int remaining)
    {
        if (remaining < 0)
        {
            remaining = -remaining;
        }
        if (remaining == 0)
        {
            return true;
        }
        return remaining >= minimumRemnant;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetTotalBinLength()
    {
        return SumBinLengths(0, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetTotalUsage()
    {
        return SumBinUsage(0, true);
    }

    /// <summary>
    /// Total usage over total bin length across all bins, or 0 with no bins. Example: two 6000 bins
    /// using 5000 and 4000 give 0.75.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetUtilization()
    {
        double total = GetTotalBinLength();
        if (total > 0.0)
        {
            return GetTotalUsage() / total;
        }
        return 0.0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPieceBins()
    {
        return pieceBins;
    }

    /// <summary>
    /// Returns the shared workList, so the next call that fills it overwrites the result; copy it
    /// to keep it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetBinPieces(int bin)
    {
        binPieces.CopyListTo(bin, workList);
        return workList;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPieceBin(int piece)
    {
        return pieceBins.Get(piece);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetPieceCount()
    {
        return pieceBins.GetSize();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntKeyIndex GetBinsByRemaining()
    {
        return binsByRemaining;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetCurrentStage()
    {
        return currentStage;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPieceStartOffsets()
    {
        return pieceStartOffsets;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPieceEndOffsets()
    {
        return pieceEndOffsets;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPieceLeadingGaps()
    {
        return pieceLeadingGaps;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IntColumn GetPieceTrailingGaps()
    {
        return pieceTrailingGaps;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetMinimumRemnant()
    {
        return minimumRemnant;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetMinimumRemnant(int value)
    {
        minimumRemnant = value;
    }

    /// <summary>
    /// Virtual; the base returns the current bin count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual int GetMaxBinCount()
    {
        return GetBinCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetAngleScale()
    {
        return angleScale;
    }

    /// <summary>
    /// Stored offsets are not reconverted when this changes; the value only switches AssignPiece,
    /// UnassignPiece and GetAddedLength between the plain and angled paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAngleScale(int value)
    {
        angleScale = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetGapScale()
    {
        return gapScale;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetGapScale(int value)
    {
        gapScale = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetExactAngles()
    {
        return exactAngles;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetExactAngles(bool value)
    {
        exactAngles = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetAllowFlip()
    {
        return allowFlip;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAllowFlip(bool value)
    {
        allowFlip = value;
    }

    /// <summary>
    /// Returns the live array, which AssignPiece and RestoreSavedPlan change in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BitArray GetPieceFlipped()
    {
        return pieceFlipped;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetConstraintLimit()
    {
        return constraintLimit;
    }

    /// <summary>
    /// Takes effect at the next RebuildFreeList through EnsureConstraint, and only when no
    /// constraint exists yet.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetConstraintLimit(int value)
    {
        constraintLimit = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetConstraintFactor()
    {
        return constraintFactor;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetConstraintFactor(double value)
    {
        constraintFactor = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FentavanGClass131 GetBinConstraint()
    {
        return binConstraint;
    }

    /// <summary>
    /// Replaces the constraint. While it is non-null EnsureConstraint creates none; null turns
    /// every check off until a rebuild recreates one with the limit above zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetBinConstraint(FentavanGClass131 constraint)
    {
        binConstraint = constraint;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetOptionFlag()
    {
        return optionFlag;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetOptionFlag(bool value)
    {
        optionFlag = value;
    }
}
