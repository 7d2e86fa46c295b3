/*
 * Turns a merged cutting tree for one board into a saw cut text and the outer size of each block,
 * and collects the usable offcuts as remnants. GetSawResult starts the recursion at the tree root,
 * choosing the plank size from the first cut direction. RecurReturn works bottom-up: leaves give a
 * part's saw index and size. Inner nodes add their children's sizes with saw radius and trims,
 * join the children's texts with "+" and wrap cross-direction parts in parentheses. FixYokudou may
 * then append a remnant. The dictionaries, the remnant list and remnantIndex keep their state
 * across the whole recursion.
 */
using DataCutting.Entity.DataModel;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort;
using Enums = NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// Holds per-run state that is never cleared, so each instance serves a single GetSawResult
    /// call.
    /// </summary>
    public class RecursiveSawCommand
    {
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so a saw index met twice in one tree, or a
        /// second run on the same instance, fails here.
        /// </summary>
        Dictionary<string, bool> singleUPIDict = new Dictionary<string, bool>();
        Dictionary<string, List<string>> overLapTextDict = new Dictionary<string, List<string>>();
        /// <summary>
        /// Blocks shorter than this trigger the TopButton reordering and the trimmed continued-cut
        /// check in RecurReturn.
        /// </summary>
        readonly decimal minHeightX = 50;
        readonly decimal sawRadius;

        /// <summary>
        /// The constructor raises this to the configured minimum offcut length when that is larger,
        /// so 300 is a floor.
        /// </summary>
        decimal minHoankoanHeight = 300;
        decimal minWidthUsableOffcuts = 300;
        /// <summary>
        /// Filled by FixYokudou during recursion and handed out whole on the result of
        /// GetSawResult.
        /// </summary>
        List<Remnant> remnant = new List<Remnant>();

        MaterialBoardInfo boardInfo;
        List<CuttingHeaderInfo> cuttingHeadInfos;

        CutPlacementBlockInfo cutPlacementBlockInfo;

        SawNestConfig sawNestConfig;

        public RecursiveSawCommand(decimal sawRadius, MaterialBoardInfo boardInfo,
            List<CuttingHeaderInfo> cuttingHeaderInfos,
            CutPlacementBlockInfo cutPlacementBlockInfo, SawNestConfig sawNestConfig)
        {
            this.boardInfo = boardInfo;
            this.sawRadius = sawRadius;
            this.cutPlacementBlockInfo = cutPlacementBlockInfo;
            this.cuttingHeadInfos = cuttingHeaderInfos;
            // Taking the larger value means a config of 200 keeps 300, while 450 replaces it.
            minWidthUsableOffcuts = (sawNestConfig.MinWidthUsableOffcuts > minWidthUsableOffcuts) ? sawNestConfig.MinWidthUsableOffcuts : minWidthUsableOffcuts;
            minHoankoanHeight = (sawNestConfig.MinLengthUsableOffcuts > minHoankoanHeight) ? sawNestConfig.MinLengthUsableOffcuts : minHoankoanHeight;
            this.sawNestConfig = sawNestConfig;
        }


        /// <summary>
        /// remnantIndex is passed by ref so remnant numbering continues across boards when the
        /// caller reuses the same variable.
        /// </summary>
        public RecurReturns GetSawResult(ref int remnantIndex)
        {
            // 0 means the first cut runs LeftRight; any other direction counts as 1.
            int sawFirstCutDirectStyle = cutPlacementBlockInfo.treeMergeResult.cutDirectStyle != Enums.CutDirectStyle.LeftRight ? 1 : 0;

            // A LeftRight first cut measures against the board length, otherwise against the board
            // width; FixYokudou uses this value at the root to size the leftover strip.
            decimal parentPlankValue = sawFirstCutDirectStyle == 0 ? (decimal)boardInfo.BoardLength : (decimal)boardInfo.BoardWidth;

            var result = RecurReturn(cutPlacementBlockInfo.treeMergeResult, parentPlankValue,
                null, sawFirstCutDirectStyle, ref remnantIndex);
            // A root that is a remnant leaf makes RecurReturn return null, and this assignment
            // then throws.
            result.Remnants = remnant;

            // With ForceHorizonCut, a LeftRight first cut is still bracketed when the finished
            // result's own direction is LeftRight, e.g. after a single child passed its direction
            // up.
            if (sawNestConfig.ForceHorizonCut)
            {
                if (sawFirstCutDirectStyle == 1)
                {
                    result.Text = $"({result.Text})";
                }
                else
                {
                    result.Text = result.CutDirect == Enums.CutDirectStyle.LeftRight ? $"({result.Text})" : result.Text;

                }
            }
            else
            {
                // Without ForceHorizonCut only a non-LeftRight first cut gets the outer
                // parentheses.
                result.Text = sawFirstCutDirectStyle == 1 ? $"({result.Text})" : result.Text;
            }

            return result;
        }


        /// <summary>
        /// Returns null for a leaf whose header is marked as remnant, and callers skip such
        /// children. firstSawIndex grows by one per tree level.
        /// </summary>
        private RecurReturns RecurReturn(SawTreeBlockResult sawTreeBlockResult, decimal parentPlankValue, SawTreeBlockResult preBlockResult, int firstSawIndex, ref int remnantIndex)
        {
            // A node with exactly one child is treated as a pass-through, so its child inherits
            // the caller's preBlockResult instead of this node.
            bool hasChildBlocks = sawTreeBlockResult.sawTreeBlockResults != null && sawTreeBlockResult.sawTreeBlockResults.Count > 1;
            decimal childPlankValue = 0;
            var sawResult = new RecurReturns();

            if (sawTreeBlockResult.bolckSize != null)
            {
                var bolckSize = sawTreeBlockResult.bolckSize;
                // First throws if no header carries the leaf's UPI.
                var headerInfo = cuttingHeadInfos.First(a => a.UPI == bolckSize.path.upi);
                int sawIndex = headerInfo.SawIndex;
                bool isExChangeWH = bolckSize.isExChangeWH;
                string sawIndexText = sawIndex.ToString();
                if (headerInfo.isRenamant)
                {
                    return null;
                }

                string text = isExChangeWH ? sawIndexText + "" : sawIndexText;
                // Records the index and whether the part is placed with width and height swapped.
                singleUPIDict.Add(sawIndexText, isExChangeWH);

                List<string> overLapTexts = new List<string>();
                if (cutPlacementBlockInfo.overLapCutPlacementBlockInfos != null
                    && cutPlacementBlockInfo.overLapCutPlacementBlockInfos.Count > 0
                    && !headerInfo.isRenamant)
                {
                    foreach (var overLapBlockInfo in cutPlacementBlockInfo.overLapCutPlacementBlockInfos)
                    {
                        // The indexer throws when an overlap block has no entry for this UPI. Each
                        // overlapping part's saw index is registered alongside the main one.
                        string overLapUPI = overLapBlockInfo.OverLapUPI[bolckSize.path.upi];
                        string overLapIndex = cuttingHeadInfos.First(a => a.UPI == overLapUPI).SawIndex.ToString();
                        string overLapText = isExChangeWH ? overLapIndex + "" : overLapIndex;
                        singleUPIDict.Add(overLapIndex, isExChangeWH);
                        overLapTexts.Add(overLapText);
                    }
                    text = string.Format("", text, string.Join("+", overLapTexts));
                }

                // Stores the overlap texts under the main index even when the list is empty.
                overLapTextDict.Add(sawIndexText, overLapTexts);
                sawResult.Width = bolckSize.Width;
                sawResult.Height = bolckSize.Height;
                sawResult.Text = text;
                return sawResult;
            }

            decimal width, length;

            // Only the root, or a chain of single-child nodes under it, sees a null
            // preBlockResult. Deeper nodes pass a plank value of 0, so FixYokudou falls back to
            // the node's own measured size there.
            if (preBlockResult == null)
            {
                childPlankValue = sawTreeBlockResult.cutDirectStyle == Enums.CutDirectStyle.LeftRight ? (decimal)boardInfo.BoardWidth : (decimal)boardInfo.BoardLength;
            }

            var currentPartResults = new List<RecurReturns>(sawTreeBlockResult.sawTreeBlockResults.Count);

            foreach (var childSawTreeBlockResult in sawTreeBlockResult.sawTreeBlockResults)
            {
                // Children of a multi-child node receive this node as their previous block; that
                // is what turns preBlockResult non-null below the root.
                var partResult = RecurReturn(childSawTreeBlockResult, childPlankValue, hasChildBlocks ? sawTreeBlockResult : preBlockResult, firstSawIndex + 1, ref remnantIndex);
                if (partResult == null)
                {
                    continue;
                }
                currentPartResults.Add(partResult);
            }

            // Height and width are swapped on purpose: width here is the tallest child and length
            // the widest. If every child was skipped as a remnant the list is empty and Max
            // throws.
            width = currentPartResults.Max(a => a.Height);
            length = currentPartResults.Max(a => a.Width);

            if (preBlockResult == null)
            {
                var currentCount = currentPartResults.Count(a => a.Height == width);
                // At the root the board's full size is used, unless this is a LeftRight cut with
                // at least two children that all share the same maximum height.
                if (sawTreeBlockResult.cutDirectStyle != Enums.CutDirectStyle.LeftRight || currentCount <= 1 || currentCount != currentPartResults.Count)
                {
                    width = (decimal)boardInfo.BoardWidth;
                    length = (decimal)boardInfo.BoardLength;
                }
            }

            // Moves short TopButton strips toward the end. From both ends, a short front item is
            // swapped with a tall back item that is not a usable offcut. Heights 30,200,40,120
            // become 120,200,40,30.
            if (sawTreeBlockResult.cutDirectStyle == Enums.CutDirectStyle.TopButton && currentPartResults.Min(a => a.Height) < minHeightX)
            {
                int newIndex = 0;
                int lastIndex = currentPartResults.Count - 1;

                // lastIndex drops after every short front item whether or not a swap happened, so
                // the loop always ends.
                while (newIndex < lastIndex)
                {
                    var nextResult = currentPartResults[newIndex];
                    var currentResult = currentPartResults[lastIndex];
                    if (nextResult.Height < minHeightX)
                    {
                        if (currentResult.Height >= minHeightX && !IsUsableOffcuts(currentResult))
                        {
                            currentPartResults[newIndex] = currentResult;
                            currentPartResults[lastIndex] = nextResult;
                            newIndex++;
                        }

                        lastIndex--;
                    }
                    else
                    {
                        newIndex++;
                    }
                }
            }

            // Both dimensions gain front and back trims when heights differ but stay within that
            // trim margin and at least one is under minHeightX.
            if (HorizonContinueCut(currentPartResults))
            {
                width += boardInfo.TrimRecutsFront + boardInfo.TrimRecutsBack;
                length += boardInfo.TrimRecutsFront + boardInfo.TrimRecutsBack;
            }

            int partIndex = 0;
            foreach (RecurReturns partResult in currentPartResults)
            {
                string text = partResult.Text;

                // Non-LeftRight blocks stack children along the height. The width becomes the
                // common length, and a saw kerf goes between consecutive parts.
                if (sawTreeBlockResult.cutDirectStyle != Enums.CutDirectStyle.LeftRight)
                {
                    if (partIndex != 0)
                    {
                        sawResult.Height += this.sawRadius;
                    }
                    // Front trim goes on the first part and back trim on the last, only when there
                    // are at least two parts.
                    if (partIndex == 0 && currentPartResults.Count > 1)
                    {
                        sawResult.Height += this.boardInfo.TrimRecutsFront;
                    }
                    if (partIndex == currentPartResults.Count - 1 && currentPartResults.Count > 1)
                    {
                        sawResult.Height += this.boardInfo.TrimRecutsBack;
                    }
                    sawResult.Height += partResult.Height;
                    sawResult.Width = length;
                    // A leaf narrower than the common length is bracketed. HasRotated is set on
                    // the shared object so an outer level does not bracket it again.
                    if ((partResult.CutDirect == null))
                    {
                        if (partResult.Width < length && !partResult.HasRotated)
                        {
                            text = $"({partResult.Text})";
                            partResult.HasRotated = true;
                        }
                    }
                    else if (partResult.CutDirect.Value == sawTreeBlockResult.cutDirectStyle && partResult.ChildNode != null)
                    {
                        // A child cut in the same direction is flattened into this level. Its
                        // height is removed and rebuilt from its own children plus one kerf per
                        // gap, while the trims added above stay.
                        sawResult.Height -= partResult.Height;
                        List<string> list = new List<string>();
                        foreach (var childResult in partResult.ChildNode)
                        {
                            string childText = childResult.Text;
                            if (childResult.CutDirect == null)
                            {
                                if (childResult.Width < length && !childResult.HasRotated)
                                {
                                    childText = $"({childText})";
                                    childResult.HasRotated = true;
                                }
                            }
                            else if (childResult.CutDirect.Value != sawTreeBlockResult.cutDirectStyle && !childResult.HasRotated)
                            {
                                childText = $"({childText})";
                                childResult.HasRotated = true;

                            }
                            // Grandchildren cut in the other direction, or leaves narrower than
                            // length, are bracketed before joining.
                            sawResult.Height += childResult.Height;
                            list.Add(childText);
                        }
                        sawResult.Height += (partResult.ChildNode.Count - 1) * sawRadius;
                        text = string.Join("+", list);
                    }
                    else if (partResult.CutDirect.Value != sawTreeBlockResult.cutDirectStyle)
                    {
                        if (!partResult.HasRotated)
                        {
                            text = $"({partResult.Text})";
                            partResult.HasRotated = true;
                        }
                    }
                }
                else
                {
                    // Mirror of the stacking branch for LeftRight blocks. Widths are summed with
                    // kerf and trims, and the height is fixed to the tallest child.
                    if (partIndex != 0)
                    {
                        sawResult.Width += this.sawRadius;
                    }
                    if (partIndex == 0 && currentPartResults.Count > 1)
                    {
                        sawResult.Width += this.boardInfo.TrimRecutsFront;
                    }
                    if (partIndex == currentPartResults.Count - 1 && currentPartResults.Count > 1)
                    {
                        sawResult.Width += this.boardInfo.TrimRecutsBack;
                    }
                    sawResult.Width += partResult.Width;
                    sawResult.Height = width;
                    if (partResult.CutDirect == null)
                    {
                        if (partResult.Height < width && !partResult.HasRotated)
                        {
                            text = $"({partResult.Text})";
                            partResult.HasRotated = true;
                        }
                    }
                    else if ((partResult.CutDirect.Value == Enums.CutDirectStyle.LeftRight && partResult.ChildNode != null))
                    {
                        // A LeftRight child inside a LeftRight block is flattened the same way,
                        // using widths.
                        sawResult.Width -= partResult.Width;
                        List<string> list = new List<string>();
                        foreach (RecurReturns childResult in partResult.ChildNode)
                        {
                            string childText = childResult.Text;
                            if (childResult.CutDirect == null)
                            {
                                if (childResult.Height < width && !childResult.HasRotated)
                                {
                                    childText = $"({childText})";
                                    childResult.HasRotated = true;
                                }
                            }
                            else if (childResult.CutDirect.Value != Enums.CutDirectStyle.LeftRight && !childResult.HasRotated)
                            {
                                childText = $"({childText})";
                                childResult.HasRotated = true;

                            }
                            sawResult.Width += childResult.Width;
                            list.Add(childText);
                        }
                        sawResult.Width += (partResult.ChildNode.Count - 1) * sawRadius;
                        text = string.Join("+", list);
                    }
                    else if (!partResult.CutDirect.HasValue || partResult.CutDirect.Value != Enums.CutDirectStyle.LeftRight)
                    {
                        if (!partResult.HasRotated)
                        {
                            text = $"({partResult.Text})";
                            partResult.HasRotated = true;
                        }
                    }
                }
                // The possibly bracketed or flattened text is written back so the join below sees
                // it.
                partResult.Text = text;
                partIndex++;
            }

            // Part texts are joined with "+" in the order left by the reordering step.
            sawResult.Text = string.Join("+", currentPartResults.Select(a => a.Text).ToArray());
            // A node with one surviving child passes that child's direction and children upward,
            // which lets a parent flatten through pass-through levels.
            sawResult.CutDirect = currentPartResults.Count == 1 ? currentPartResults.FirstOrDefault().CutDirect : sawTreeBlockResult.cutDirectStyle;
            sawResult.ChildNode = currentPartResults.Count == 1 ? currentPartResults.FirstOrDefault().ChildNode : currentPartResults;

            // When a large enough leftover exists, the node is replaced by a wrapper holding
            // itself plus a remnant part.
            var fixedResult = FixYokudou(length, width, parentPlankValue, sawResult, sawTreeBlockResult.cutDirectStyle, ref remnantIndex);
            if (fixedResult != null)
            {
                sawResult = fixedResult;
            }
            return sawResult;
        }

        /// <summary>
        /// True only when there are several parts, the shortest is under minHeightX, heights are
        /// not all equal, and the tallest exceeds the shortest by no more than front plus back
        /// trim. Heights 40 and 55 with trims 10 and 10 give true.
        /// </summary>
        private bool HorizonContinueCut(List<RecurReturns> recurResults)
        {
            if (recurResults.Count == 1)
            {
                return false;
            }
            if (recurResults.Min(a => a.Height) >= minHeightX)
            {
                return false;
            }
            // Min is recomputed for each element here, giving quadratic work on the child count.
            if (recurResults.Count(a => a.Height == recurResults.Min(b => b.Height)) == recurResults.Count)
            {
                return false;
            }
            if (recurResults.Max(a => a.Height) > recurResults.Min(b => b.Height) + (boardInfo.TrimRecutsFront + boardInfo.TrimRecutsBack))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Treats a part as an offcut when its text has an 'X' and no comma.
        /// </summary>
        private bool IsUsableOffcuts(RecurReturns recurResult)
        {
            return recurResult.Text.Contains(',') == false && recurResult.Text.Contains('X');
        }

        /// <summary>
        /// An empty string yields '\0' from FirstOrDefault, so it returns false.
        /// </summary>
        private bool IsSubTree(string text)
        {
            return text.FirstOrDefault() == '(' && text.LastOrDefault() == ')';
        }

        /// <summary>
        /// sawSize and sawHeight are the node's length and width, and sawPlankSize is the plank
        /// value from the caller, or 0 below the root.
        /// </summary>
        private RecurReturns FixYokudou(decimal sawSize, decimal sawHeight, decimal sawPlankSize,
            RecurReturns sawResult, Enums.CutDirectStyle cutDirectStyle, ref int remnantIndex)
        {
            RecurReturns fixedResult = null;

            // Only the dimension along the cut direction is reduced to the leftover. The other
            // keeps the used size.
            decimal remnantWidth = sawResult.Width;
            decimal remnantHeight = sawResult.Height;
            if (cutDirectStyle == Enums.CutDirectStyle.LeftRight)
            {
                // Example: plank 2440, used width 1800, trims 10 and 10, kerf 4 give a leftover
                // width of 616.
                if (sawPlankSize == 0)
                {
                    remnantWidth = sawSize - remnantWidth - boardInfo.TrimRecutsBack - boardInfo.TrimRecutsFront - sawRadius;
                }
                else
                {
                    remnantWidth = sawPlankSize - remnantWidth - boardInfo.TrimRecutsBack - boardInfo.TrimRecutsFront - sawRadius;
                }
            }
            else
            {
                if (sawPlankSize == 0)
                {
                    remnantHeight = sawHeight - remnantHeight - boardInfo.TrimRecutsBack - boardInfo.TrimRecutsFront - sawRadius;
                }
                else
                {
                    remnantHeight = sawPlankSize - remnantHeight - boardInfo.TrimRecutsBack - boardInfo.TrimRecutsFront - sawRadius;
                }
            }

            // The leftover height is tested against the width minimum and the leftover width
            // against the length minimum. Failing either returns null, and the caller keeps its
            // own result.
            if (remnantHeight < minWidthUsableOffcuts || remnantWidth <= minHoankoanHeight)
            {
                return fixedResult;
            }

            // The UID is the counter zero-padded to three digits, so 7 becomes "007".
            var remnantItem = new Remnant
            {
                Width = remnantWidth,
                Hight = remnantHeight,
                Thiness = (decimal)boardInfo.BoardThick,
                MatName = boardInfo.MaterialName,
                UID = remnantIndex.ToString().PadLeft(3, '0')
            };

            fixedResult = new RecurReturns();
            if (cutDirectStyle == Enums.CutDirectStyle.LeftRight)
            {
                fixedResult.Width = sawResult.Width + remnantWidth + sawRadius;
                fixedResult.Height = sawResult.Height;
                // The stored remnant loses the front trim (616 becomes 606), while the wrapper's
                // width uses the untrimmed 616: 1800 + 616 + 4 = 2420.
                remnantItem.Width -= boardInfo.TrimRecutsFront;
            }
            else
            {
                fixedResult.Height = sawResult.Height + remnantHeight + sawRadius;
                fixedResult.Width = sawResult.Width;
                remnantItem.Hight -= boardInfo.TrimRecutsFront;
            }

            // The remnant label uses the unpadded counter, e.g. "hainoko7", and is appended to the
            // node's text with "+".
            string remnantText = $"hainoko{remnantIndex}";
            remnant.Add(remnantItem);
            fixedResult.Text = sawResult.Text + "+" + remnantText;
            fixedResult.ChildNode = new List<RecurReturns>();
            fixedResult.ChildNode.Add(sawResult);
            fixedResult.ChildNode.Add(CreateRemantPart(remnantWidth, remnantHeight, remnantText));
            fixedResult.CutDirect = cutDirectStyle;
            // Incremented only after a remnant is actually recorded, so numbers stay consecutive.
            remnantIndex++;
            return fixedResult;
        }

        /// <summary>
        /// A null CutDirect makes parent levels treat the remnant like a leaf when deciding on
        /// parentheses; IsReman marks it for consumers of the result.
        /// </summary>
        public RecurReturns CreateRemantPart(decimal width, decimal height, string text)
        {
            return new RecurReturns
            {
                Width = width,
                Height = height,
                CutDirect = null,              
                IsReman = true,
                Text = text
            };
        }
    }
}
