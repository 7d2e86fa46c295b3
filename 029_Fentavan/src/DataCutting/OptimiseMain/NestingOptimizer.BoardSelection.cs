/*
 * Chooses which stock board to cut for a material and which parts to load on it, and reruns
 * nesting per material to keep any result that needs fewer sheets. The board selectors filter the
 * shared boardsCopy by MatName, a Fitness value and minimum dimensions taken from the part sizes.
 * They then pick the smallest-area match through SmallestBoard; some store it in currentBoard, and
 * others return it and lower part quantities. PickRandomPartsForBoard fills a board by area with
 * randomly drawn parts that fit its dimensions. RenestWhereFewerSheets updates
 * nestingResultsByMaterial and rebuilds leftoverParts when a material improves.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using NestingLibPort;
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.RectUtil;
using NestingLibPort.RectUtil.Model;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        /// <summary>
        /// Throws when sizes is empty, since Min has no value to return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool TrySelectAdapt2PerBoard(string texture, List<NestingLibPort.RectUtil.Model.BolckSize> sizes)
        {
            string textureCut = texture;
            System.Collections.Generic.List<BolckSize> selectedSizes = sizes;
            // Both thresholds come from the smallest Height; for example, heights 300 and 450 give
            // 300 for each, so a board needs Width and Length of at least 300.
            float textureMinWidth = selectedSizes.Select(A_2 => (float)A_2.Height).Min();
            float textureMinHeight = selectedSizes.Select(A_2 => (float)A_2.Height).Min();
            currentBoard = null;
            // Only boards with the same MatName and Fitness BordAdapt2Per count, and the field
            // currentBoard is cleared first so a failed check leaves it null.
            var boardsAvailable = boardsCopy.Where(A_0 => A_0.MatName == textureCut).Where(A_1 => A_1.Fitness == BoardEntity.BordAdapt2Per)
              .Where(B_2 => B_2.Width >= textureMinWidth && B_2.Length >= textureMinHeight);
            bool retVal = false;
            // The deferred query is evaluated here and built again inside SelectAdapt2PerBoard;
            // reaching that call also lowers every size's Quantity by one.
            if (boardsAvailable != null && boardsAvailable.Count() > 0)
            {
                currentBoard = SelectAdapt2PerBoard(textureCut,selectedSizes);
                if(currentBoard!=null)
                {
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Returns a new empty BoardEntity, not null, when no board matches, and lowers every
        /// size's Quantity by one whether or not a board was found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BoardEntity SelectAdapt2PerBoard(string texture, System.Collections.Generic.List<BolckSize> sizes)
        {

            string textureCut = texture;
            System.Collections.Generic.List<BolckSize> selectedSizes = sizes;
            BoardEntity boardSelected = new BoardEntity();
            float textureMinWidth = selectedSizes.Select(A_3 => (float)A_3.Height).Min();
            float textureMinHeight = selectedSizes.Select(A_3 => (float)A_3.Height).Min();
            var boardsAvailable = boardsCopy.Where(A_0 => A_0.MatName == textureCut).Where(A_1 => A_1.Fitness == BoardEntity.BordAdapt2Per)
                .Where(B_2 => B_2.Width >= textureMinWidth && B_2.Length >= textureMinHeight).ToList();
            if (boardsAvailable != null && boardsAvailable.Count() > 0)
            {
                boardSelected = SmallestBoard(selectedSizes, boardsAvailable);
            }
            selectedSizes.ForEach(item =>
            {
                item.Quantity = item.Quantity - 1;
            });
            return boardSelected;
        }
        /// <summary>
        /// Tries BordAllMaterial boards first and falls back to BordAdapt1Per boards only when none
        /// match. It returns null when neither matches, and lowers every size's Quantity by one
        /// only when a board is chosen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BoardEntity SelectFallbackBoard(string texture, System.Collections.Generic.List<BolckSize> sizes)
        {

            string textureCut = texture;
            System.Collections.Generic.List<BolckSize> selectedSizes = sizes;
            BoardEntity boardSelected = null;
            float textureMinWidth = selectedSizes.Select(A_3 => (float)A_3.Height).Min();
            float textureMinHeight = selectedSizes.Select(A_3 => (float)A_3.Height).Min();
            var boardsAvailable = boardsCopy.Where(A_0 => A_0.MatName == textureCut).Where(A_1 => A_1.Fitness == BoardEntity.BordAllMaterial)
                .Where(B_2 => B_2.Width >= textureMinWidth && B_2.Length >= textureMinHeight).ToList();
            if (boardsAvailable != null && boardsAvailable.Count() > 0)
            {
                boardSelected = SmallestBoard(selectedSizes, boardsAvailable);
                selectedSizes.ForEach(item =>
                {
                    item.Quantity = item.Quantity - 1;
                });
            }
            else
            {
              // Same dimension filter as above, with BordAdapt1Per in place of BordAllMaterial.
              var  boardsAvailable1 = boardsCopy.Where(A_0 => A_0.MatName == textureCut).Where(A_1 => A_1.Fitness == BoardEntity.BordAdapt1Per)
                    .Where(B_2 => B_2.Width >= textureMinWidth && B_2.Length >= textureMinHeight).ToList();
                if (boardsAvailable1 != null && boardsAvailable1.Count() > 0)
                {
                    boardSelected = SmallestBoard(selectedSizes, boardsAvailable1);
                    selectedSizes.ForEach(item =>
                    {
                        item.Quantity = item.Quantity - 1;
                    });
                }
            }
            return boardSelected;
        }
        /// <summary>
        /// Sets billNameToPrint from the board's OrderTrialName before picking, so the caller gets
        /// it even when no part fits and null comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BolckSize> SelectPartsForBoard(List<BolckSize> totalSizes, BoardEntity boardToCut, ref string billNameToPrint)
        {

            System.Collections.Generic.List<BolckSize> retVal = new System.Collections.Generic.List<BolckSize>();
            string textureCut = boardToCut.MatName;
            billNameToPrint = boardToCut.OrderTrialName;
            retVal = PickRandomPartsForBoard(totalSizes, (decimal)sizeAllowance, boardToCut);
            return retVal;
        }

        /// <summary>
        /// Returns null when no size fits the board. Otherwise it returns randomly drawn sizes
        /// whose summed Width times Height stays within the board's area; fitting is checked by
        /// per-axis size and total area only, not by placing the parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<NestingLibPort.RectUtil.Model.BolckSize> PickRandomPartsForBoard(
          System.Collections.Generic.List<BolckSize> totalSizes, decimal maxTrimming, BoardEntity boardToCut)
        {
            // The new list holds the same elements, so the filtering and RemoveAt below leave
            // totalSizes itself unchanged.
            List<NestingLibPort.RectUtil.Model.BolckSize> copyTotalSizes = CopySizeList(totalSizes);
            // Width is compared with board Length and Height with board Width, with no rotation
            // tried. decimal.Round rounds halves to even, so a part 600.5 wide passes on a board
            // 600 long while one 600.6 wide does not.
            copyTotalSizes=copyTotalSizes.Where(item => decimal.Round((decimal)item.Width)
            <= decimal.Round((decimal)boardToCut.Length) && decimal.Round((decimal)item.Height) <= decimal.Round((decimal)boardToCut.Width)).ToList();
            if (copyTotalSizes.Count() == 0)
            {
                return null;
            }
            // Each entry's Quantity becomes the number of fitting entries sharing its BolckID; for
            // example, three fitting entries with ID 7 each get Quantity 3.
            copyTotalSizes.ForEach((BolckSize h) => h.Quantity = copyTotalSizes.Where(i => i.BolckID == h.BolckID).ToList().Count());
            System.Collections.Generic.List<BolckSize> SelItem = new System.Collections.Generic.List<BolckSize>();
            decimal boardArea = (decimal)(boardToCut.Length * boardToCut.Width);
            // loadedArea grows with each placed part, so later passes only use the board area
            // still free after earlier passes.
            decimal loadedArea = (decimal)0.0;
            // A new Random on each call means two calls on the same input can return different
            // selections.
            Random rnd = new Random();

            // Up to five passes, each starting from the area left by the previous ones; a pass
            // does nothing when the list is empty or no area is left.
            for (int i = 0; i < 5; i++)
            {
                if (copyTotalSizes.Count() > 0)
                {
                    decimal currentArea = boardArea - loadedArea;
                    if (currentArea > (decimal)0.0)
                    {
                        int loops = 0;
                        // A drawn size larger than the free area stays in the list for later
                        // draws. A pass ends when the free area reaches exactly zero, the list
                        // empties, or after 1000 draws. For example, a 1000 by 500 board has
                        // 500000 free, and drawing a 400 by 300 part takes 120000 and leaves
                        // 380000.
                        do
                        {
                            loops++;
                            int NumSize = copyTotalSizes.Count();
                            int index = rnd.Next(0, NumSize);
                            BolckSize FirstItem = copyTotalSizes[index];
                            decimal FirstItemArea = (decimal)FirstItem.Width * (decimal)FirstItem.Height;
                            if (FirstItemArea <= currentArea)
                            {
                                currentArea -= FirstItemArea;
                                loadedArea += FirstItemArea;
                                // Removing the drawn entry means each entry is picked at most
                                // once.
                                SelItem.Add(copyTotalSizes[index]);
                                copyTotalSizes.RemoveAt(index);
                            }
                        } while (currentArea > (decimal)0.0 && copyTotalSizes.Count() > 0 && loops < 1000);
                    }
                }
            }
            return SelItem;
        }
        /// <summary>
        /// Sets each segment's Orientation in place, AcrossPlate when IsHorizontal is true and
        /// AlongPlate otherwise, and returns the same list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<Segment> SetSegmentOrientations(List<Segment> segments)
        {
            segments.ForEach(Val => Val.Orientation = Val.IsHorizontal == true ? NestingOrientation.AcrossPlate : NestingOrientation.AlongPlate);
            return segments;
        }

        /// <summary>
        /// Copies each element into a new list of the same length and order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<NestingLibPort.RectUtil.Model.BolckSize> CopySizeList(List<NestingLibPort.RectUtil.Model.BolckSize> sizes)
        {
            List<NestingLibPort.RectUtil.Model.BolckSize> SmallItems = new List<BolckSize>();
            for (int i = 0; i < sizes.Count; i++)
            {
                SmallItems.Add(sizes[i]);
            }
            return SmallItems;
        }
        /// <summary>
        /// Picks the smallest-area BordAllMaterial board of the material whose Width and Length
        /// both reach the smallest part Height, and stores it in currentBoard. It returns false
        /// with currentBoard null when none qualify, and throws on empty sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool TrySelectAllMaterialBoard(List<NestingLibPort.RectUtil.Model.BolckSize> sizes, string textureName)
        {
            var selectedSizes = sizes;
            var texture = textureName;
            // The quantities are left as they are; the chosen board is only stored in currentBoard.
            BoardEntity boardSelected = new BoardEntity();
            currentBoard = null;
            bool retVal = false;
            float textureMinWidth = selectedSizes.Select(A_3 => (float)A_3.Height).Min();
            float textureMinHeight = selectedSizes.Select(A_3 => (float)A_3.Height).Min();
            var boardsAvailable = boardsCopy.Where(A_0 => A_0.MatName == texture).Where(A_1 => A_1.Fitness == BoardEntity.BordAllMaterial).Where(B_2 => B_2.Width >= textureMinWidth
            && B_2.Length >= textureMinHeight).ToList();
            if (boardsAvailable != null && boardsAvailable.Count() > 0)
            {
                boardSelected = SmallestBoard(selectedSizes, boardsAvailable);
                currentBoard = boardSelected;
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// sizes is not read, so only Area decides. OrderBy is stable, so among equal areas the
        /// earliest board in the list wins. First throws on an empty list, and every caller here
        /// checks the count before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BoardEntity SmallestBoard(List<NestingLibPort.RectUtil.Model.BolckSize> sizes, List<BoardEntity> boards)
        {
            return boards.OrderBy(A => A.Area).First();
        }

        /// <summary>
        /// CreateItemsList runs before the renesting, which reads partPolygons,
        /// nestingResultsByMaterial and cuttingParts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateItemsListAndRenest()
        {
            CreateItemsList();
            RenestWhereFewerSheets();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RenestWhereFewerSheets()
        {
            // sheetIndex is passed by ref through every NestBlocks call, so the value one material
            // leaves is where the next material starts.
            int sheetIndex = 1;
            bool improved = false;
            foreach (var group in partPolygons.GroupBy(path => path.Mat))
            {
                // The field nestingResults is overwritten for each material, so after the loop it
                // holds the last material's nesting whether or not that nesting was kept.
                nestingResults = NestBlocks(group.Key, group.ToList(), ref sheetIndex);
                // A material's new nesting replaces the stored one only when it uses fewer sheets;
                // a tie keeps the earlier result. The key must already exist in nestingResultsByMaterial, or the
                // indexer throws.
                if (nestingResultsByMaterial[group.Key].Count > nestingResults.Count)
                {
                    improved = true;
                    nestingResultsByMaterial.Remove(group.Key);
                    nestingResultsByMaterial.Add(group.Key, nestingResults);
                }
            }
            // leftoverParts is rebuilt from the merged results of all materials only when at least
            // one material improved; otherwise it keeps its earlier contents.
            if (improved)
            {
                List<ResultNestingEntity> allResults = new List<ResultNestingEntity>();
                nestingResultsByMaterial.Values.ToList().ForEach(results => allResults.AddRange(results));
                leftoverParts = new List<CuttingHeaderInfo>();
                leftoverParts.AddRange(GetUnplacedHeaders(allResults, cuttingParts));
            }
        }

    }
}
