/*
 * Lays a rectangle of a board out as a saw-cut tree, one strip at a time, and returns the tree's
 * root or null when no block fits. With TopButton the rectangle is cut into rows from top to
 * bottom, and with any other direction into columns from left to right. Each row goes to FillStrip
 * and each column to FillColumnStrip; they fill a strip piece by piece and return the blocks still
 * free. Blocks that have been placed leave the master list through CollectTreeBlocks. Strips are
 * kept apart by the gap size, and there are at most 30 of them. Any usable leftover area is added
 * as a remnant.
 */
namespace Nesting.Merging {
    using NestingLibPort.Model;
    using NestingLibPort.RectUtil.Model;
    using NestingLibPort.Enums;
    using NestingLibPort.RectUtil;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    internal partial class PartMerger {
        /// <summary>
        /// Reads the nestConfig and nestBoard fields. It returns a root node that spans the whole
        /// rectangle, whose children are the strips and a possible remnant. It returns null when
        /// the first strip can take no block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawTreeBlockResult CalcSawTreeBlock(
            System.Drawing.RectangleF rectangle, 
            List<BolckSize> blockSizeList, 
            decimal size, 
            CutDirectStyle startCut, 
            CutDirectStyle CutLiveDire, 
            int CutCount = 1, 
            int sawCutMethod = 0
        ) {
            // RectangleF is a struct, so rect is a working copy that shrinks after each strip
            // while rectangle keeps the original for the root node.
            var rect = rectangle;
            var rectWidth = (decimal)rect.Width;
            var rectHeight = (decimal)rect.Height;
            // Keeps only blocks whose Height fits both sides. In a 1000 x 600 rectangle, blocks
            // (W,H) of (500,300) and (400,200) both pass, while a block with Height 700 would be
            // dropped.
            var blockSizeListArr = blockSizeList.Where(w => w.Height <= rectWidth && w.Height <= rectHeight).ToList();
            if (blockSizeListArr == null || blockSizeListArr.Count() < 1)
            {
                return null;
            }
            // The Width filter below differs from this Height filter, so blockWidthOrderAray can be
            // empty although blockSizeListArr is not; then no block fits and null is returned.
            var blockHeightOrderAray = blockSizeListArr.Where(w => w.Height <= rectWidth && w.Height <= rectHeight).Select(s => s.Height).OrderByDescending(o => o).ToArray();
            var blockWidthOrderAray = blockSizeListArr.Where(w => w.Width <= rectWidth && w.Width <= rectHeight).Select(s => s.Width).OrderByDescending(o => o).ToArray();
            if (blockWidthOrderAray.Length == 0)
            {
                return null;
            }
            // Using the two example blocks: verticalMaxValue 500, horizontalScale 200/500 = 0.4,
            // horizontalMaxValue 300, verticalMinValue 400, verticalScale 300/400 = 0.75 and
            // verticalCutWidth 0.3. If a width is zero, the decimal division throws
            // DivideByZeroException. The loops below reassign these values.
            var verticalMaxValue = blockWidthOrderAray[0];
            var horizontalScale = blockSizeListArr.Where(w => w.Height <= rectWidth && w.Height <= rectHeight).Min(m => m.Height) / verticalMaxValue;
            var horizontalMaxValue = blockHeightOrderAray[0];
            var verticalMinValue = blockSizeListArr.Where(w => w.Width <= rectWidth && w.Width <= rectHeight).Min(m => m.Width);
            var verticalScale = horizontalMaxValue / verticalMinValue;
            var verticalCutWidth = horizontalScale * verticalScale;
            // This array is never empty, because the block that supplies verticalMaxValue already
            // passed the height filter, so its Height is no more than horizontalMaxValue.
            var blockCutOrderAray = blockSizeListArr.Where(w => w.Width <= verticalMaxValue && w.Height <= horizontalMaxValue).Select(s => s.Width).OrderByDescending(o => o).ToArray();
            var horizontalCurHeight = blockCutOrderAray[0];
            // Neither Max has an empty source: the widest fitting block satisfies the first
            // filter, and every block in blockSizeListArr satisfies the second.
            var blockWidthMinValue = blockSizeListArr.Where(w => (w.Width <= rectWidth && w.Width <= horizontalCurHeight)).Max(m => m.Width);
            var blockHeightMinValue = blockSizeListArr.Where(w => (w.Height <= rectHeight && w.Height <= horizontalMaxValue)).Max(m => m.Height);
            // TopButton selects the rows branch, and every other value selects the columns branch.
            CutDirectStyle livingCutDirect = CutLiveDire;
            var list = new SawTreeBlockResult()
            {
                Postition = new System.Drawing.PointF(rectangle.X, rectangle.Y),
                HorizontalValue = (decimal)rectangle.Width,
                VerticalValue = (decimal)rectangle.Height,
                cutDirectStyle = livingCutDirect,
            };
            var sawTree = new List<SawTreeBlockResult>();
            // i counts finished strips. It caps the loop at 30, and i == 0 marks the first strip,
            // where failing means null.
            int i = 0;
            if (livingCutDirect == CutDirectStyle.TopButton)
            {
                // yCurValue stays 0 in this branch, because progress downward comes from moving
                // rect itself after each row.
                var yCurValue = 0f;
                do
                {
                    var xCurValue = 0f;
                    // The sizes are read again on each pass because rect shrinks after every row.
                    rectWidth = (decimal)rect.Width;
                    rectHeight = (decimal)rect.Height;
                    // Only SawCutMethod 0 blocks are kept, so the switch filters below never
                    // remove more. When none fits the rest, the strips built so far stand; when
                    // none fits the first strip, there is no layout (null).
                    blockSizeListArr = blockSizeList.Where(w => w.Height <= rectWidth && w.Height <= rectHeight && w.SawCutMethod == 0).ToList();
                    if (blockSizeListArr == null || blockSizeListArr.Count() < 1)
                    {
                        if (i == 0)
                        {
                            return null;
                        }
                        break;
                    }
                    blockHeightOrderAray = blockSizeListArr.Where(w => w.Height <= rectWidth && w.Height <= rectHeight)
                                                        .Select(s => s.Height)
                                                        .Distinct()
                                                        .OrderByDescending(o => o)
                                                        .ToArray();
                    blockWidthOrderAray = blockSizeListArr.Where(w => w.Width <= rectWidth && w.Width <= rectHeight)
                                                        .Select(s => s.Width)
                                                        .Distinct()
                                                        .OrderByDescending(o => o)
                                                        .ToArray();
                    // A block may fit the rest by its height but by its width fit neither side;
                    // with no block fitting both ways nothing more can be laid here.
                    if (blockHeightOrderAray.Length == 0 || blockWidthOrderAray.Length == 0)
                    {
                        break;
                    }
                    horizontalMaxValue = blockHeightOrderAray[0];
                    verticalMaxValue = blockWidthOrderAray[0];
                    var curVMaxValue = 0m;
                    // With method 0 the row height is the largest fitting block Width; with widths
                    // 500 and 400, the row is 500 high.
                    if (sawCutMethod == 0)
                    {
                        curVMaxValue = blockWidthOrderAray[0];
                        var xMaxValue = blockSizeListArr.Where(w => w.Width == curVMaxValue).OrderByDescending(o => o.Height).First().Width;
                    }
                    else
                    {
                        List<BolckSize> block;
                        // Case 1 orders by Width, cases 2 to 4 by Height, and any other value by
                        // Width and then Height. The Height of the chosen block sets the row
                        // height.
                        switch (sawCutMethod)
                        {
                            case 1:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Width).ToList();
                                break;
                            case 2:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Height).ToList();
                                break;
                            case 3:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Height).ToList();
                                break;
                            case 4:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Height).ToList();
                                break;
                            default:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Width).ThenByDescending(t => t.Height).ToList();
                                break;
                        }
                        // When Next() comes out below MUTATION_RATE * 0.01, an entry at a random
                        // index decides the row height. Otherwise the first entry in the chosen
                        // order decides it.
                        if (new Random().Next() < nestConfig.MUTATION_RATE * 0.01)
                        {
                            var count = block.Count();
                            var index = new Random().Next(0, count - 1);
                            var xMaxValue = block[index].Width;
                            curVMaxValue = block[index].Height;       
                        }
                        else
                        {
                            var xMaxValue = block.First().Width;
                            curVMaxValue = block.First().Height;
                        }
                    }
                    var surplusWidth = 0m;
                    do
                    {
                        // Each piece starts at the current x offset inside rect, with the
                        // remaining width and the row height.
                        var rects = new System.Drawing.RectangleF(rect.X + xCurValue, rect.Y + yCurValue, (float)rectWidth, (float)curVMaxValue);
                        var result = new SawTreeBlockResult();
                        // FillStrip fills result and returns the blocks still available,
                        // which replaces the working list for the next piece.
                        blockSizeListArr = FillStrip(rects, size, rectWidth, blockSizeListArr, curVMaxValue, result, rectHeight - curVMaxValue - size).ToList();
                        sawTree.Add(result);
                        // In a rectangle 1000 wide, a piece with HorizontalValue 600 gives
                        // xCurValue 600 and surplusWidth 400. Filling goes on only while a free
                        // block has Height ≤ 400.
                        xCurValue += (float)result.HorizontalValue;
                        surplusWidth = (decimal)(rect.Width - xCurValue);
                        // Removes the placed blocks from the master list, using Except's equality,
                        // so the filter at the top of the next row cannot use them again.
                        blockSizeList = blockSizeList.Except(CollectTreeBlocks(result)).ToList();
                    }
                    while (surplusWidth > 0 && blockSizeListArr.ToList().Exists(w => w.Height <= surplusWidth));
                    i++;
                    // The next row starts below this one plus the gap. With Y 0, height 600, row
                    // 500 and size 4, it starts at Y 504 with height 96.
                    rect = new System.Drawing.RectangleF(rect.X, (float)(rect.Y + (float)curVMaxValue + (double)size), rect.Width, (float)(rectHeight - curVMaxValue - size));
                    // RectangleF.IsEmpty is true when the width or height is zero or negative,
                    // which covers a row and gap that use up all the height.
                    if (rect.IsEmpty)
                    {
                        break;
                    }
                    var listHBlockSize = blockSizeListArr.ToList();
                    // rectWidth and rectHeight still hold the sizes from the start of this pass,
                    // not the moved rect.
                    if (!listHBlockSize.Exists(w => w.Height <= rectWidth && w.Height <= rectHeight))
                    {
                        break;
                    }
                }
                while (i < 30);
                // When the remaining area qualifies as a remnant it is added as a remnant leaf cut in
                // the other direction (a remnant part of the board).
                if (IsUsableRemnant(rect))
                {
                    sawTree.Add(CreateRemnantResult(rect, CutDirectStyle.LeftRight, nestBoard));
                }
            }
            else
            {
                // Mirrors the rows branch but moves left to right, so xCurValue stays 0 and rect
                // moves right after each column.
                var xCurValue = 0f;
                do
                {
                    var yCurValue = 0f;
                    rectWidth = (decimal)rect.Width;
                    rectHeight = (decimal)rect.Height;
                    // Unlike the rows branch, this filter keeps blocks of every SawCutMethod.
                    blockSizeListArr = blockSizeList.Where(w => w.Height <= rectWidth && w.Height <= rectHeight).ToList();
                    if (blockSizeListArr == null || blockSizeListArr.Count() < 1)
                    {
                        if (i == 0)
                        {
                            return null;
                        }
                        break;
                    }
                    blockHeightOrderAray = blockSizeListArr.Where(w => w.Height <= rectWidth && w.Height <= rectHeight)
                                                        .Select(s => s.Height)
                                                        .Distinct()
                                                        .OrderByDescending(o => o)
                                                        .ToArray();
                    blockWidthOrderAray = blockSizeListArr.Where(w => w.Width <= rectWidth && w.Width <= rectHeight)
                                                        .Select(s => s.Width)
                                                        .Distinct()
                                                        .OrderByDescending(o => o)
                                                        .ToArray();
                    // A block may fit the rest by its height but by its width fit neither side;
                    // with no block fitting both ways nothing more can be laid here.
                    if (blockHeightOrderAray.Length == 0 || blockWidthOrderAray.Length == 0)
                    {
                        break;
                    }
                    horizontalMaxValue = blockHeightOrderAray[0];
                    verticalMaxValue = blockWidthOrderAray[0];
                    var curVMaxValue = 0m;
                    if (sawCutMethod == 0)
                    {
                        // With method 0 the column width is the largest fitting block Height.
                        curVMaxValue = blockHeightOrderAray[0];
                        var xMaxValue = blockSizeListArr.Where(w => w.Height == curVMaxValue).OrderByDescending(o => o.Width).First().Height;
                    }
                    else
                    {
                        List<BolckSize> block;
                        // Cases 1 and 2 order by Width, cases 3 and 4 by Height, and any other
                        // value by Width and then Height. The Width of the chosen block sets the
                        // column width.
                        switch (sawCutMethod)
                        {
                            case 1:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Width).ToList();
                                break;
                            case 2:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Width).ToList();
                                break;
                            case 3:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Height).ToList();
                                break;
                            case 4:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Height).ToList();
                                break;
                            default:
                                block = blockSizeListArr.Where(w => w.SawCutMethod == 0).OrderByDescending(o => o.Width).ThenByDescending(t => t.Height).ToList();
                                break;
                        }
                        if (new Random().Next() < nestConfig.MUTATION_RATE * 0.01)
                        {
                            var count = block.Count();
                            var index = new Random().Next(0, count - 1);
                            var xMaxValue = block[index].Height;
                            curVMaxValue = block[index].Width;     
                        }
                        else
                        {
                            var xMaxValue = block.First().Height;
                            curVMaxValue = block.First().Width;
                        }
                    }
                    var surplusHeight = 0m;
                    do
                    {
                        // Each piece starts at the current y offset, with the column width and the
                        // full remaining height.
                        var rects = new System.Drawing.RectangleF(rect.X + xCurValue, rect.Y + yCurValue, (float)curVMaxValue, (float)rectHeight);
                        var result = new SawTreeBlockResult();
                        // The last argument is the width left to the right of this column after
                        // the gap.
                        blockSizeListArr = FillColumnStrip(rects, size, rectHeight, blockSizeListArr, curVMaxValue, result, rectWidth - curVMaxValue - size).ToList();
                        sawTree.Add(result);
                        yCurValue += (float)result.VerticalValue;
                        // With rect height 600 and a piece with VerticalValue 350, surplusHeight
                        // is 250, and filling continues only while a free block has Height ≤ 250.
                        surplusHeight = (decimal)rect.Height - (decimal)yCurValue;
                        blockSizeList = blockSizeList.Except(CollectTreeBlocks(result)).ToList();
                    }
                    while (surplusHeight > 0 && blockSizeListArr.ToList().Exists(w => w.Height <= surplusHeight));
                    // The next column starts right of this one plus the gap. With X 0, width 1000,
                    // column 300 and size 4, it starts at X 304 with width 696.
                    rect = new System.Drawing.RectangleF((float)((decimal)rect.X + curVMaxValue + size), rect.Y, (float)(rectWidth - curVMaxValue - size), rect.Height);
                    // The master list becomes what FillColumnStrip left, so later columns draw
                    // only from those blocks. The rows branch only removes placed blocks through
                    // Except.
                    blockSizeList = blockSizeListArr;
                    i++;
                    if (rect.IsEmpty)
                    {
                        break;
                    }
                    var listVBlockSize = blockSizeListArr.ToList();
                    if (!listVBlockSize.Exists(w => w.Height <= rectWidth && w.Height <= rectHeight))
                    {
                        break;
                    }
                }
                while (i < 30);
                if (IsUsableRemnant(rect))
                {
                    // Here the remnant leaf is cut TopButton, across the column direction.
                    sawTree.Add(CreateRemnantResult(rect, CutDirectStyle.TopButton, nestBoard));
                }
            }
            // The root keeps the original rectangle's position, size and direction. Its children
            // are every strip piece in order, followed by the remnant if there is one.
            list.sawTreeBlockResults = sawTree;
            return list;
        }
    }
}
