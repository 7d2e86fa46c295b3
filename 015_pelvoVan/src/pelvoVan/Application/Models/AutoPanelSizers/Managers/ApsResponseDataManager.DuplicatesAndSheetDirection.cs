/*
 * Marks repeated blocks and parts between a saw layout and a reference element tree, and works out
 * the sheet direction and child order for layouts. MarkDuplicateBlocks walks the layout's blocks
 * and looks for the matching non-offcut block in the reference list. It passes the parts of each
 * matched pair to MarkDuplicateParts, then recurses into their children. MarkDuplicateParts
 * records each match on the reference part as an (index, quantity) tuple in DuplicatePartIndexes,
 * so repeated calls across sheets add up. The direction helpers and SetMainBlockAsFirstSheetChild
 * read and rearrange a layout's Block children apart from the marking.
 */
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.Request;
using pelvoVan.Application.Models.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public partial class ApsResponseDataManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarkDuplicateBlocks(int sheetQuantity, List<IPtnrRecordElement> ptnrRecordElements,
            List<IPtnrRecordElement> layoutPtnrRecordElements, bool firstShelf)
        {
            // This is reassigned on every pass, so a match from one layout block never carries
            // over to the next.
            SawDataBlock duplicatedBlock = null;
            foreach (var layoutPtnrRecordElement in layoutPtnrRecordElements.OfType<SawDataBlock>())
            {
                // Candidates are non-offcut reference blocks that agree with the layout block on
                // every listed measure. Numeric values are compared after CleanValue, while
                // cut-line count, partition type and trim sum are compared directly. When CutLines
                // is null on both sides, the counts compare as equal.
                List<SawDataBlock> sawDataBlocks = ptnrRecordElements.OfType<SawDataBlock>().Where(p =>
                    !p.IsOffcut
                    && CleanValue(p.Width) == CleanValue(layoutPtnrRecordElement.Width)
                    && CleanValue(p.Length) == CleanValue(layoutPtnrRecordElement.Length)
                    && p.CutLines?.Count == layoutPtnrRecordElement.CutLines?.Count
                    && CleanValue(p.DefectiveWidth) == CleanValue(layoutPtnrRecordElement.DefectiveWidth)
                    && CleanValue(p.DefectiveLength) == CleanValue(layoutPtnrRecordElement.DefectiveLength)
                    && CleanValue(p.RemainingWidth) == CleanValue(layoutPtnrRecordElement.RemainingWidth)
                    && CleanValue(p.RemainingLength) == CleanValue(layoutPtnrRecordElement.RemainingLength)
                    && p.PartitionType == layoutPtnrRecordElement.PartitionType
                    && p.TrimSum == layoutPtnrRecordElement.TrimSum
                    && CleanValue(p.Offset.Top) == CleanValue(layoutPtnrRecordElement.Offset.Top)
                    && CleanValue(p.Offset.Left) == CleanValue(layoutPtnrRecordElement.Offset.Left)
                    && CleanValue(p.Offset.Bottom) == CleanValue(layoutPtnrRecordElement.Offset.Bottom)
                    && CleanValue(p.Offset.Right) == CleanValue(layoutPtnrRecordElement.Offset.Right)).ToList();

                if (sawDataBlocks.Count > 1)
                {
                    // When several reference blocks fit, the child count breaks the tie.
                    // SingleOrDefault gives null if none has the same count and throws if more
                    // than one does.
                    duplicatedBlock = sawDataBlocks.SingleOrDefault(p => p.PtnrRecordElements.Count == layoutPtnrRecordElement.PtnrRecordElements.Count);
                }
                else
                {
                    // With one candidate this is that block; with none it is null.
                    duplicatedBlock = sawDataBlocks.FirstOrDefault();
                }

                if (duplicatedBlock == null) continue;

                List<SawDataPart> layoutPtnrRecordElements1 = layoutPtnrRecordElement.PtnrRecordElements.OfType<SawDataPart>().ToList();
                List<SawDataPart> duplicatedBlockPtnrRecordElements = duplicatedBlock.PtnrRecordElements.OfType<SawDataPart>().ToList();
                // Parts are compared only when both blocks hold at least one SawDataPart. Nested
                // blocks are still visited by the recursion below.
                if (duplicatedBlockPtnrRecordElements.Any() && layoutPtnrRecordElements1.Any())
                {
                    MarkDuplicateParts(sheetQuantity, duplicatedBlockPtnrRecordElements, layoutPtnrRecordElements1);
                }

                // Recursion passes false because each nested level's parts are handled by the call
                // above before descending. Only the top call needs the final step.
                MarkDuplicateBlocks(sheetQuantity, duplicatedBlock.PtnrRecordElements, layoutPtnrRecordElement.PtnrRecordElements, false);
            }

            // The top-level list has no enclosing block whose parts were already compared, so its
            // direct parts are compared here, after all blocks.
            if (firstShelf)
            {
                MarkDuplicateParts(sheetQuantity, ptnrRecordElements.OfType<SawDataPart>().ToList(),
                    layoutPtnrRecordElements.OfType<SawDataPart>().ToList());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarkDuplicateParts(int sheetQuantity, List<SawDataPart> originalParts, List<SawDataPart> layoutParts)
        {
            // A non-offcut part must match on size, nominal size, all four actual trims and
            // material.
            foreach (SawDataPart layoutPart in layoutParts.Where(p => !p.IsOffcut))
            {
                // SingleOrDefault throws if more than one reference part matches.
                SawDataPart duplicatedPart = originalParts.SingleOrDefault(p => 
                    CleanValue(p.Width) == CleanValue(layoutPart.Width) 
                 && CleanValue(p.Length) == CleanValue(layoutPart.Length) 
                 && CleanValue(p.NominalWidth) == CleanValue(layoutPart.NominalWidth) 
                 && CleanValue(p.NominalLength) == CleanValue(layoutPart.NominalLength) 
                 && CleanValue(p.ActualTrimTop) == CleanValue(layoutPart.ActualTrimTop) 
                 && CleanValue(p.ActualTrimLeft) == CleanValue(layoutPart.ActualTrimLeft) 
                 && CleanValue(p.ActualTrimRight) == CleanValue(layoutPart.ActualTrimRight)
                 && CleanValue(p.ActualTrimBottom) == CleanValue(layoutPart.ActualTrimBottom) 
                 && p.MaterialId == layoutPart.MaterialId);

                // A part whose Index equals the layout part's Index is the same part, not a
                // duplicate.
                if (duplicatedPart == null || duplicatedPart.Index == layoutPart.Index) continue;

                // The list keeps one tuple per layout index. Tuples are immutable, so the quantity
                // is updated by replacing the entry. For example, an existing (7, 2) with
                // sheetQuantity 3 becomes (7, 5), now at the end of the list.
                Tuple<int, int> existedReference =
                    duplicatedPart.DuplicatePartIndexes.FirstOrDefault(p => p.Item1 == layoutPart.Index);
                if (existedReference != null)
                {
                    int referencedSheetQuantity = existedReference.Item2 + sheetQuantity;

                    duplicatedPart.DuplicatePartIndexes.Remove(existedReference);

                    duplicatedPart.DuplicatePartIndexes.Add(new Tuple<int, int>(layoutPart.Index, referencedSheetQuantity));
                }
                else
                {
                    duplicatedPart.DuplicatePartIndexes.Add(new Tuple<int, int>(layoutPart.Index, sheetQuantity));
                }
            }

            // Offcuts match on width and length only. Each match adds a tuple with quantity 1
            // instead of sheetQuantity, without merging with an existing entry for the same index.
            foreach (SawDataPart layoutPart in layoutParts.Where(p => p.IsOffcut))
            {
                SawDataPart duplicatedPart = originalParts.SingleOrDefault(p =>
                    CleanValue(p.Width) == CleanValue(layoutPart.Width)
                 && CleanValue(p.Length) == CleanValue(layoutPart.Length));

                if (duplicatedPart == null || duplicatedPart.Index == layoutPart.Index) continue;

                duplicatedPart.DuplicatePartIndexes.Add(new Tuple<int, int>(layoutPart.Index, 1));
                // The offcut's own recorded duplicates are copied onto the matched part as new
                // tuples.
                if (layoutPart.DuplicatePartIndexes.Count > 0)
                {
                    foreach (Tuple<int, int> item in layoutPart.DuplicatePartIndexes)
                    {
                        duplicatedPart.DuplicatePartIndexes.Add(new Tuple<int, int>(item.Item1, item.Item2));
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsSheetDirectionWidth(Layout sheet)
        {
            // The last Block child of the sheet's root block decides. If it is missing or not a
            // head block, the result is whether the root block runs along width. If it is a head
            // block, the result is whether that head block runs along length. A null sheet gives
            // false.
            Block singleBlock = sheet?.Block.Childs?.LastOrDefault(item => item.ChildType == APSResponseChildType.Block) as Block;
            return sheet != null && (singleBlock == null || singleBlock.BlockType != BlockType.head
                ? sheet.Block.Direction == Direction.width
                : singleBlock.Direction == Direction.length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsSheetDirectionWidth(Block block)
        {
            // Applies the same rule as the Layout overload to a block's own children.
            Block singleBlock = block.Childs?.LastOrDefault(item => item.ChildType == APSResponseChildType.Block) as Block;
            return block != null && (singleBlock == null || singleBlock.BlockType != BlockType.head
                ? block.Direction == Direction.width
                : singleBlock.Direction == Direction.length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetMainBlockAsFirstSheetChild(Layout sheet)
        {
            // Nothing is reordered when there is no sheet or root block.
            if (sheet?.Block == null) return;

            List<ComponentBase> blocks = new List<ComponentBase>();

            // Set the block with BlockType == BlockType.main as first
            ComponentBase elemBlock = sheet.Block.Childs
                .FirstOrDefault(item => item.ChildType == APSResponseChildType.Block && item is Block block && block.BlockType == BlockType.main);

            if (elemBlock is not null)
            {
                blocks.Add(elemBlock);
            }

            // Shift all other items
            blocks.AddRange(sheet.Block.Childs.FindAll(b => b is not (Block { BlockType: BlockType.main })));

            // The rebuilt list puts the first main block first, followed by the remaining children
            // in their original order. The filter drops every main block, so only the first one
            // survives when there are several.
            sheet.Block.Childs = blocks;

            // Find the head block.
            ComponentBase headBlock = sheet.Block.Childs.FirstOrDefault(item => item.ChildType == APSResponseChildType.Block && item is Block block
                && block.BlockType == BlockType.head);

            // Invert children inside the head block.
            if (headBlock != null)
            {
                var childs = ((Block)headBlock).Childs;
                if (childs.Any())
                {
                    // List reverse works in place on the head block's own children, so the new
                    // order shows through the sheet without reassigning anything.
                    childs.Reverse();
                }
            }
        }
    }
}
