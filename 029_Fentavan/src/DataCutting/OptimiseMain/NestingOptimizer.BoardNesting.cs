/*
 * Lays out one material's parts on boards in three phases and returns one result per cut board.
 * Parts become blocks. A first loop nests a chosen subset on each selected board. A second loop
 * offers all remaining blocks to a board picked by another rule and caps the layouts at that
 * board's stock count. A last step puts any leftovers on a fallback board. Each phase runs eight
 * nester variants and keeps the best by its own ranking, and each accepted layout gets bar codes,
 * an SVG drawing and a header, and removes its blocks so later phases only see what is left.
 */
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using Nesting.Merging;
using Svg;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Nesting.Boards;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        /// <summary>
        /// Fills nestingResults, partGroups and placedParts, and moves sequence past the bar codes
        /// used. The caller's sequence is written only at the end, after the pass has finished.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ResultNestingEntity> NestBlocks(string material, List<NestPath> parts, ref int sequence)
        {
            // One dictionary per attempt, keyed by layout, so attempts can be compared by how many
            // boards they use.
            List<Dictionary<PartMerge, ResultNestingEntity>> results = new List<Dictionary<PartMerge, ResultNestingEntity>>();
            // With a single attempt, the outer loop runs once and the selection at the end has
            // just one candidate.
            int attempts = 1;
            List<int> sequences = new List<int>();
            this.partGroups = new List<List<CuttingHeaderInfo>>();
            for (int i = 0; i < attempts; i++)
            {
                // Bar codes count up from this local copy, and the caller's value is set from it
                // only once an attempt is chosen.
                int currentSequence = sequence;
                List<CuttingHeaderInfo> headers = new List<CuttingHeaderInfo>();
                // Pending blocks for this attempt. Each phase removes what it places, and every
                // loop condition stops once the list is empty.
                List<BolckSize> blocks = PartMerger.ToBlockSizes(parts);
                // A deep copy, so board selection in this attempt works on its own list of boards.
                this.boardsCopy = ObjectCopyHelper.DeepCopy<List<BoardEntity>>(this.boards);
                Dictionary<PartMerge, ResultNestingEntity> dictionary = new Dictionary<PartMerge, ResultNestingEntity>();
                // Stock phase: one board per pass, with a subset of parts picked for that board.
                while (blocks.Count<BolckSize>() > 0 && this.TrySelectAllMaterialBoard(blocks, material))
                {
                    ResultNestingEntity resultNestingEntity = new ResultNestingEntity();
                    string text = string.Empty;
                    // Only the blocks picked for this board are nested here, while the later
                    // phases offer every remaining block.
                    IEnumerable<BolckSize> bolckPath = this.SelectPartsForBoard(blocks, this.currentBoard, ref text);
                    List<NestPath> paths = bolckPath.Select((BolckSize subItem) => new NestPath(subItem)).ToList<NestPath>();
                    this.binPath = CreateBoardPath(this.currentBoard);
                    List<BoardNester> nesters = new List<BoardNester>();
                    BoardNester nester = new BoardNester(this.binPath, paths, this.nestConfig, this.currentBoard, this.placementConfig);
                    // Three two-way loops give eight flag combinations. For example, j=1, k=0, l=0
                    // passes true, false, true. Each variant starts from a fresh nester on the
                    // same paths and board.
                    for (int j = 0; j < 2; j++)
                    {
                        for (int k = 0; k < 2; k++)
                        {
                            for (int l = 0; l < 2; l++)
                            {
                                nester = new BoardNester(this.binPath, paths, this.nestConfig, this.currentBoard, this.placementConfig);
                                nester.NestOnePass(NestingOptimizer.sawConfig.LoopCount, j == 1, k == 1, l == 0);
                                nesters.Add(nester);
                            }
                        }
                    }
                    // FirstOrDefault gives null when no variant lays a part on this board. The
                    // stock phase then ends and the parts go on to the later phases.
                    nester = (from c2 in nesters
                              where c2.BestMergeLaysParts()
                              orderby c2.BestMergeUtilization() descending, c2.BestMergeSawCount(), c2.BestMergeSawLength(), c2.BestMergeRemnantArea() descending
                              select c2).FirstOrDefault<BoardNester>();
                    if (nester == null)
                    {
                        break;
                    }
                    // The winning variant's single layout becomes this board's result.
                    PartMerge partMerge = nester.BestMerge();
                    headers.AddRange(nester.CuttingHeaders());
                    nester.KeepPlacedHeaders();
                    nester.RemoveDuplicateHeaders();
                    // Numbers this layout's bar codes from currentSequence, using the headers list
                    // built so far, and advances the counter.
                    this.AssignBarCodes(headers, partMerge, ref currentSequence);
                    // The drawing uses the saw radius and the board grain. AddBoardHeader then
                    // adds the board header, and the same document is stored on both the layout
                    // and the result.
                    global::Svg.SvgDocument svgDocument = MergBolcksSvgDocument.drawBolckResultSVG(partMerge.treeMergeResult, sawConfig.sawRadius, this.currentBoard.Grain);
                    svgDocument = this.AddBoardHeader(svgDocument, partMerge);
                    partMerge.svgDocResult = svgDocument;
                    resultNestingEntity.svgDocument = svgDocument;
                    resultNestingEntity.partMerge = partMerge;
                    resultNestingEntity.BoardEntity = this.currentBoard;
                    // Placed blocks leave the pending list, so the next pass and the later phases
                    // do not lay them again.
                    foreach (BolckSize placed in partMerge.bolckSizes)
                    {
                        blocks.RemoveAll((BolckSize subItem) => subItem == placed);
                    }
                    // Each pass uses one sheet of this board.
                    this.currentBoard.BoardNumber--;
                    // Dictionary.Add throws if the same layout object is added twice.
                    dictionary.Add(partMerge, resultNestingEntity);
                }
                // Second phase: all remaining blocks go to a board chosen by
                // TrySelectAdapt2PerBoard, and the nester may spread them over several sheets.
                while (blocks.Count<BolckSize>() > 0 && this.TrySelectAdapt2PerBoard(material, blocks))
                {
                    // The stock count is read before nesting. It caps how many layouts this board
                    // can take.
                    int boardNumber = this.currentBoard.BoardNumber;
                    List<NestPath> remainingPaths = blocks.Select((BolckSize c3) => new NestPath(c3)).ToList<NestPath>();
                    this.binPath = CreateBoardPath(this.currentBoard);
                    List<BoardNester> boardNesters = new List<BoardNester>();
                    BoardNester boardNester = new BoardNester(this.binPath, remainingPaths, this.nestConfig, this.currentBoard, this.placementConfig);
                    for (int m = 0; m < 2; m++)
                    {
                        for (int n = 0; n < 2; n++)
                        {
                            for (int o = 0; o < 2; o++)
                            {
                                boardNester = new BoardNester(this.binPath, remainingPaths, this.nestConfig, this.currentBoard, this.placementConfig);
                                boardNester.NestAll(NestingOptimizer.sawConfig.LoopCount, this.currentBoard, m == 1, n == 1, false, o == 0);
                                boardNesters.Add(boardNester);
                            }
                        }
                    }
                    // Ranking prefers fewer sheets, then fewer saw cuts, then a shorter saw
                    // length, then more remnant area. A variant using 2 sheets beats one using 3
                    // whatever its cuts. Between two 2-sheet variants, 14 cuts beats 16.
                    boardNester = (from c4 in boardNesters
                                   where c4.HasMergedParts()
                                   orderby c4.MergedBoardCount(), c4.MergedSawCount(), c4.MergedSawLength(), c4.MergedRemnantArea() descending
                                   select c4).FirstOrDefault<BoardNester>();
                    if (boardNester == null)
                    {
                        break;
                    }
                    List<PartMerge> merges = boardNester.MergedParts();
                    // Example: with 3 sheets in stock and 5 layouts, only the first 3 are kept.
                    // Blocks on the other 2 stay pending for the next pass or for the fallback
                    // board.
                    if (boardNumber < merges.Count<PartMerge>())
                    {
                        merges = merges.Take(boardNumber).ToList<PartMerge>();
                    }
                    boardNester.KeepPlacedHeaders();
                    boardNester.RemoveDuplicateHeaders();
                    // Headers are added before numbering, so AssignBarCodes sees them in the list.
                    headers.AddRange(boardNester.CuttingHeaders());
                    // Each kept layout gets bar codes, a drawing and a result entry. Its blocks
                    // then leave the pending list.
                    foreach (PartMerge partMerge2 in merges)
                    {
                        ResultNestingEntity resultNestingEntity2 = new ResultNestingEntity();
                        this.AssignBarCodes(headers, partMerge2, ref currentSequence);
                        global::Svg.SvgDocument svgDocument2 = MergBolcksSvgDocument.drawBolckResultSVG(partMerge2.treeMergeResult, sawConfig.sawRadius, this.currentBoard.Grain);
                        svgDocument2 = this.AddBoardHeader(svgDocument2, partMerge2);
                        resultNestingEntity2.svgDocument = svgDocument2;
                        partMerge2.svgDocResult = svgDocument2;
                        resultNestingEntity2.BoardEntity = this.currentBoard;
                        resultNestingEntity2.partMerge = partMerge2;
                        dictionary.Add(partMerge2, resultNestingEntity2);
                        foreach (BolckSize placed in partMerge2.bolckSizes)
                        {
                            blocks.RemoveAll((BolckSize subItem) => subItem == placed);
                        }
                    }
                    // Stock goes down by the number of layouts kept. In the example above, 3 - 3
                    // leaves 0.
                    int usedBoards = merges.Count<PartMerge>();
                    this.currentBoard.BoardNumber -= usedBoards;
                }
                // Last phase. It runs once, for whatever the two loops could not place.
                if (blocks.Count<BolckSize>() > 0)
                {
                    this.currentBoard = null;
                    // currentBoard is cleared first, so a null from SelectFallbackBoard leaves no
                    // board from the earlier phases. In that case the block below is skipped and
                    // the parts stay pending.
                    this.currentBoard = this.SelectFallbackBoard(material, blocks);
                    if (this.currentBoard != null)
                    {
                        List<NestPath> restPaths = blocks.Select((BolckSize c5) => new NestPath(c5)).ToList<NestPath>();
                        this.binPath = CreateBoardPath(this.currentBoard);
                        List<BoardNester> restNesters = new List<BoardNester>();
                        BoardNester restNester = new BoardNester(this.binPath, restPaths, this.nestConfig, this.currentBoard, this.placementConfig);
                        for (int p = 0; p < 2; p++)
                        {
                            for (int q = 0; q < 2; q++)
                            {
                                for (int r = 0; r < 2; r++)
                                {
                                    restNester = new BoardNester(this.binPath, restPaths, this.nestConfig, this.currentBoard, this.placementConfig);
                                    restNester.NestAll(NestingOptimizer.sawConfig.LoopCount, this.currentBoard, p == 1, q == 1, false, r == 0);
                                    restNesters.Add(restNester);
                                }
                            }
                        }
                        // Same ranking as the second phase.
                        restNester = (from c6 in restNesters
                                      where c6.HasMergedParts()
                                      orderby c6.MergedBoardCount(), c6.MergedSawCount(), c6.MergedSawLength(), c6.MergedRemnantArea() descending
                                      select c6).FirstOrDefault<BoardNester>() ?? restNester;
                        // No cap on count here, unlike the stock loop. Every layout the nester
                        // makes becomes a result. When no variant lays a board, the last one tried
                        // gives no layouts and the parts stay unplaced.
                        List<PartMerge> restMerges = restNester.MergedParts();
                        restNester.KeepPlacedHeaders();
                        restNester.RemoveDuplicateHeaders();
                        headers.AddRange(restNester.CuttingHeaders());
                        foreach (PartMerge partMerge3 in restMerges)
                        {
                            ResultNestingEntity resultNestingEntity3 = new ResultNestingEntity();
                            this.AssignBarCodes(headers, partMerge3, ref currentSequence);
                            global::Svg.SvgDocument svgDocument3 = MergBolcksSvgDocument.drawBolckResultSVG(partMerge3.treeMergeResult, sawConfig.sawRadius, this.currentBoard.Grain);
                            svgDocument3 = this.AddBoardHeader(svgDocument3, partMerge3);
                            resultNestingEntity3.svgDocument = svgDocument3;
                            partMerge3.svgDocResult = svgDocument3;
                            resultNestingEntity3.BoardEntity = this.currentBoard;
                            resultNestingEntity3.partMerge = partMerge3;
                            dictionary.Add(partMerge3, resultNestingEntity3);
                            foreach (BolckSize placed in partMerge3.bolckSizes)
                            {
                                blocks.RemoveAll((BolckSize subItem) => subItem == placed);
                            }
                        }
                    }
                }
                // This attempt's sequence, results and headers are stored at matching indexes of
                // their lists.
                sequences.Add(currentSequence);
                results.Add(dictionary);
                this.partGroups.Add(headers);
            }
            // Attempts that use the fewest boards win. With one attempt, its dictionary is the
            // only candidate.
            int minCount = results.Min((Dictionary<PartMerge, ResultNestingEntity> subItem) => subItem.Count);
            IEnumerable<Dictionary<PartMerge, ResultNestingEntity>> enumerable = from subItem in results
                                                                                 where subItem.Count == minCount
                                                                                 select subItem;
            if (enumerable != null && enumerable.Count<Dictionary<PartMerge, ResultNestingEntity>>() > 0)
            {
                // The chosen attempt's results become nestingResults, which is also the value
                // returned.
                this.nestingResults = enumerable.First<Dictionary<PartMerge, ResultNestingEntity>>().Values.ToList<ResultNestingEntity>();
                // The header group and the sequence are taken from the first attempt. With a
                // single attempt, that is the same pass as the chosen dictionary.
                this.placedParts.AddRange(this.partGroups.First<List<CuttingHeaderInfo>>());
                sequence = sequences.First<int>();
            }
            else
            {
                // Reached only when the filtered set of attempts is empty.
                throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16454));
            }
            return this.nestingResults;
        }
    }
}
