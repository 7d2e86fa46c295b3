/*
 * Lays out one material's parts on stock boards by merging them into saw-cut block layouts, then
 * gives each placed part a bar code and order number. NestBlocksOnBoards turns the parts into
 * blocks and fills boards in three phases. Each phase builds a PartMerger on a rectangle from
 * CreateBoardPath, removes the placed blocks by upi and records a result with an SVG drawing.
 * AssignBarCodes numbers the blocks from a running order id and writes each code into the matching
 * headers and into the merge tree. The methods share instance state with the rest of the partial
 * class, such as currentBoard, binPath, partGroups, nestingResults and placedParts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;
using Nesting.Merging;
using Svg;

namespace DataCutting.OptimiseMain
{
    internal partial class NestingOptimizer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ResultNestingEntity> NestBlocksOnBoards(string material, List<NestPath> parts, ref int nextOrderId)
        {
            // Each attempt adds one dictionary, mapping each board layout to its result, so the
            // dictionary's Count is the number of boards that attempt used.
            List<Dictionary<PartMerge, ResultNestingEntity>> list = new List<Dictionary<PartMerge, ResultNestingEntity>>();
            // With attempts at 1, the loop runs once, and the selection after it picks that single
            // attempt.
            int attempts = 1;
            List<int> orderIds = new List<int>();
            partGroups = new List<List<CuttingHeaderInfo>>();
            IEnumerable<Dictionary<PartMerge, ResultNestingEntity>> enumerable;
            for (int i = 0; i < attempts; i++)
            {
                // A local copy of the order id lets each attempt number from the same starting
                // value; the caller's counter is set only once a result is chosen.
                int orderId = nextOrderId;
                List<CuttingHeaderInfo> headers = new List<CuttingHeaderInfo>();
                List<BolckSize> bolckSizes = PartMerger.ToBlockSizes(parts);
                // Each attempt gets a new deep copy of boards in boardsCopy.
                boardsCopy = ObjectCopyHelper.DeepCopy<List<BoardEntity>>(boards);
                Dictionary<PartMerge, ResultNestingEntity> dictionary = new Dictionary<PartMerge, ResultNestingEntity>();

                // First phase: while TrySelectAllMaterialBoard succeeds, SelectPartsForBoard picks
                // a subset of blocks for currentBoard and MergeSingle lays out exactly one board.
                while (bolckSizes.Count() > 0 && TrySelectAllMaterialBoard(bolckSizes, material))
                {
                    ResultNestingEntity rs = new ResultNestingEntity();
                    string mesg = string.Empty;
                    List<NestPath> paths = SelectPartsForBoard(bolckSizes, currentBoard, ref mesg).Select(block => block.path).ToList();
                    binPath = CreateBoardPath(currentBoard);
                    PartMerger nester = new PartMerger(binPath, paths, nestConfig, currentBoard, placementConfig);
                    nester.MergeSingle(sawConfig.LoopCount);
                    PartMerge partMerge = nester.CurrentPartMerge;
                    headers.AddRange(nester.CuttingHeaders);
                    nester.KeepPlacedHeaders();
                    nester.RemoveDuplicateHeaders();
                    // The order id passes by ref, so numbering carries on across boards and
                    // phases; after three blocks starting at 5, the next board starts at 8.
                    AssignBarCodes(headers, partMerge, ref orderId);
                    SvgDocument svgDocument = MergBolcksSvgDocument.drawBolckResultSVG(partMerge.treeMergeResult, sawConfig.sawRadius, "");
                    svgDocument = AddBoardHeader(svgDocument, partMerge);
                    partMerge.svgDocResult = svgDocument;
                    rs.svgDocument = svgDocument;
                    rs.partMerge = partMerge;
                    rs.BoardEntity = currentBoard;
                    // Blocks are removed by upi, so every remaining entry that shares a placed upi
                    // goes, not only the placed instance; this is what ends the while loops.
                    foreach (BolckSize sItem in partMerge.bolckSizes)
                    {
                        bolckSizes.RemoveAll((BolckSize bItem) => bItem.path.upi == sItem.path.upi);
                    }
                    // One board of this stock is used up, so its remaining count goes down by one.
                    currentBoard.BoardNumber -= 1;
                    dictionary.Add(partMerge, rs);
                }

                // Second phase: MergeAll may produce several board layouts from all remaining
                // blocks on the board chosen by TrySelectAdapt2PerBoard.
                while (bolckSizes.Count() > 0 && TrySelectAdapt2PerBoard(material, bolckSizes))
                {
                    int boardNumber = currentBoard.BoardNumber;
                    List<NestPath> paths = bolckSizes.Select(block => block.path).ToList();
                    binPath = CreateBoardPath(currentBoard);
                    PartMerger nester = new PartMerger(binPath, paths, nestConfig, currentBoard, placementConfig);
                    nester.MergeAll(sawConfig.LoopCount, currentBoard, 0, false);
                    List<PartMerge> merges = nester.PartMerges;
                    // The result is capped at the boards in stock; with BoardNumber 3 and 5
                    // layouts, only the first 3 are kept, and the blocks of the other 2 stay in
                    // bolckSizes for the next pass or the fallback.
                    if (boardNumber < merges.Count())
                    {
                        merges = merges.Take(boardNumber).ToList();
                    }
                    nester.KeepPlacedHeaders();
                    nester.RemoveDuplicateHeaders();
                    headers.AddRange(nester.CuttingHeaders);
                    foreach (PartMerge item in merges)
                    {
                        ResultNestingEntity rs = new ResultNestingEntity();
                        AssignBarCodes(headers, item, ref orderId);
                        SvgDocument svgDocument = MergBolcksSvgDocument.drawBolckResultSVG(item.treeMergeResult, sawConfig.sawRadius, "");
                        svgDocument = AddBoardHeader(svgDocument, item);
                        item.svgDocResult = svgDocument;
                        rs.svgDocument = svgDocument;
                        // Every result in this loop refers to the same currentBoard object, so the
                        // BoardNumber decrement below shows through all of them.
                        rs.BoardEntity = currentBoard;
                        rs.partMerge = item;
                        dictionary.Add(item, rs);
                        foreach (BolckSize sItem in item.bolckSizes)
                        {
                            bolckSizes.RemoveAll((BolckSize bItem) => bItem.path.upi == sItem.path.upi);
                        }
                    }
                    int usedBoards = merges.Count();
                    currentBoard.BoardNumber -= usedBoards;
                }

                // Third phase: leftover blocks go on SelectFallbackBoard's board, with no cap on
                // the number of layouts; if it returns null, the blocks stay unplaced.
                if (bolckSizes.Count() > 0)
                {
                    currentBoard = null;
                    currentBoard = SelectFallbackBoard(material, bolckSizes);
                    if (currentBoard != null)
                    {
                        List<NestPath> paths = bolckSizes.Select(block => block.path).ToList();
                        binPath = CreateBoardPath(currentBoard);
                        PartMerger nester = new PartMerger(binPath, paths, nestConfig, currentBoard, placementConfig);
                        nester.MergeAll(sawConfig.LoopCount, currentBoard, 0, false);
                        List<PartMerge> merges = nester.PartMerges;
                        nester.KeepPlacedHeaders();
                        nester.RemoveDuplicateHeaders();
                        headers.AddRange(nester.CuttingHeaders);
                        foreach (PartMerge item in merges)
                        {
                            ResultNestingEntity rs = new ResultNestingEntity();
                            AssignBarCodes(headers, item, ref orderId);
                            SvgDocument svgDocument = MergBolcksSvgDocument.drawBolckResultSVG(item.treeMergeResult, sawConfig.sawRadius, "");
                            svgDocument = AddBoardHeader(svgDocument, item);
                            rs.svgDocument = svgDocument;
                            item.svgDocResult = svgDocument;
                            rs.BoardEntity = currentBoard;
                            rs.partMerge = item;
                            dictionary.Add(item, rs);
                            foreach (BolckSize sItem in item.bolckSizes)
                            {
                                bolckSizes.RemoveAll((BolckSize bItem) => bItem.path.upi == sItem.path.upi);
                            }
                        }
                    }
                }
                orderIds.Add(orderId);
                list.Add(dictionary);
                partGroups.Add(headers);
            }

            // The attempt with the fewest boards wins, and on a tie the first one in list order
            // wins.
            int minBoardCount = list.Min((Dictionary<PartMerge, ResultNestingEntity> p) => p.Count);
            enumerable = list.Where((Dictionary<PartMerge, ResultNestingEntity> item) => item.Count == minBoardCount);
            if (enumerable != null && enumerable.Count() > 0)
            {
                nestingResults = enumerable.First().Values.ToList();
                // The placed headers and the next order id come from the first attempt's entries,
                // not from the one matched by minBoardCount.
                placedParts.AddRange(partGroups.First());
                nextOrderId = orderIds.First();
            }
            else
            {
                throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16454));
            }
            return nestingResults;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<CuttingHeaderInfo> GetUnplacedHeadersFromLayout(List<ResultNestLyObjectEntity> results, List<CuttingHeaderInfo> headers)
        {
            // Collects the header of every block placed in any layout, so that Except can return
            // the rest.
            List<CuttingHeaderInfo> list = new List<CuttingHeaderInfo>();
            foreach (ResultNestLyObjectEntity item in results)
            {
                // Blocks without a upi are skipped, since they cannot match a header.
                IEnumerable<RectangleSize> enumerable = item.LayOutModeObject.bolckSizes.Where((RectangleSize size) => !string.IsNullOrEmpty(size.path?.upi));
                if (enumerable == null || enumerable.Count() <= 0)
                {
                    continue;
                }
                try
                {
                    foreach (RectangleSize kItem in enumerable)
                    {
                        // First throws when no header has the block's upi; the catch turns that
                        // into an exception with its own message.
                        list.Add(headers.Where((CuttingHeaderInfo fItem) => fItem.UPI == kItem.path.upi).First());
                    }
                }
                catch (Exception)
                {
                    throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16486));
                }
            }
            // Except returns distinct headers from the input that are not in the placed list, so a
            // header listed twice appears once.
            list = headers.Except(list).ToList();
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<CuttingHeaderInfo> GetUnplacedHeaders(List<ResultNestingEntity> results, List<CuttingHeaderInfo> headers)
        {
            List<CuttingHeaderInfo> list = new List<CuttingHeaderInfo>();
            foreach (ResultNestingEntity item in results)
            {
                IEnumerable<BolckSize> enumerable = item.partMerge.bolckSizes.Where((BolckSize block) => !string.IsNullOrEmpty(block.path?.upi));
                if (enumerable == null || enumerable.Count() <= 0)
                {
                    continue;
                }
                try
                {
                    foreach (BolckSize fItem in enumerable)
                    {
                        list.Add(headers.Where((CuttingHeaderInfo cItem) => cItem.UPI == fItem.path.upi).First());
                    }
                }
                catch (Exception)
                {
                    throw new Exception(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16486));
                }
            }
            list = headers.Except(list).ToList();
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilterLayoutBlocks(List<CuttingHeaderInfo> headers, LayOutModeObject layout, ref int orderId)
        {
            // The filtered sequence is built but never enumerated or stored.
            layout.bolckSizes.Where((RectangleSize size) => !string.IsNullOrEmpty(size.path?.upi));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AssignBarCodes(List<CuttingHeaderInfo> headers, PartMerge partMerge, ref int orderId)
        {
            // Only blocks with a upi get a bar code, so blocks without one leave the order id
            // unchanged.
            IEnumerable<BolckSize> blocks = partMerge.bolckSizes.Where((BolckSize block) => !string.IsNullOrEmpty(block.path?.upi));
            orderId = AssignBarCodesToBlocks(headers, partMerge, orderId, blocks);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int AssignBarCodesToBlocks(List<CuttingHeaderInfo> headers, PartMerge partMerge, int orderId, IEnumerable<BolckSize> blocks)
        {
            // Each pass evaluates the filter again through Count and ToList, so blocks holds the
            // same items on every pass.
            for (int i = 0; i < blocks.Count(); i++)
            {
                BolckSize block = blocks.ToList()[i];
                // The bar code joins a fixed prefix, the batch name, a separator and the order id
                // formatted with a fixed format string.
                string barCode = HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(11856) + sawConfig.BatchName + HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16506) + orderId.ToString(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(16512));
                // The header gets the id before the increment below, so the first block with
                // orderId 5 gets 5 and the caller next sees 6.
                int currentOrderId = orderId;
                headers.ForEach((CuttingHeaderInfo header) =>
                {
                    // Every header whose UPI matches gets the same bar code and order id.
                    if (header.UPI == block.path.upi)
                    {
                        header.BarCode = barCode;
                        header.orderId = currentOrderId;
                    }
                });
                block.barCode = barCode;
                ApplyBarCodeToTree(partMerge.treeMergeResult, block);
                orderId++;
            }
            return orderId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyBarCodeToTree(SawTreeBlockResult node, BolckSize block)
        {
            // A node with children and no block of its own is an inner cut, so the search goes
            // into every child.
            if (node.sawTreeBlockResults != null && node.sawTreeBlockResults.Count > 0 && node.bolckSize == null)
            {
                foreach (SawTreeBlockResult sawTreeBlockResult in node.sawTreeBlockResults)
                {
                    ApplyBarCodeToTree(sawTreeBlockResult, block);
                }
                return;
            }
            // A leaf receives the bar code and part name only when its block has the same upi as
            // the given block.
            if (node.bolckSize.path.upi != block.path.upi)
            {
                return;
            }
            node.bolckSize.barCode = block.barCode;
            node.bolckSize.partName = block.partName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static NestPath CreateBoardPath(BoardEntity board)
        {
            // The board outline is a rectangle with its corner at the origin, for example (0,0),
            // (2440,0), (2440,1220), (0,1220) for a board 2440 long and 1220 wide.
            NestPath nestPath = new NestPath();
            // Length and Width are each turned into a string and parsed back into a double.
            double x = Convert.ToDouble(board.Length.ToString());
            double y = Convert.ToDouble(board.Width.ToString());
            nestPath.add(0.0, 0.0);
            nestPath.add(x, 0.0);
            nestPath.add(x, y);
            nestPath.add(0.0, y);
            return nestPath;
        }
    }
}
