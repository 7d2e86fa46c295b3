/*
 * Turns parts into cutting headers and rectangle polygons, then nests them material by material
 * onto boards and keeps one annotated SVG layout per board. The part-based constructor converts
 * each PartEntity with PartToHeader into dataList, and CreateData groups those headers by material
 * and size into polygons in polys. Nest walks polys by material and calls PartCalculate. For each
 * board, PartCalculate tries eight SheetNestingPlanner settings and keeps the best merge. It then
 * numbers the remnant blocks through renamantNestSVG and adds a title band with
 * RefreshSvgDocument. The counter k runs across all materials, and the static config_saw is shared
 * by every instance.
 */
using Core.Text;
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Fentavan.DataCutritePartner.Util;
using Newtonsoft.Json;
using Pairs;
using SheetNesting;
using Svg;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Nesting.Layout
{
    
    internal partial class NestingEngine
    {
        /// <summary>
        /// Builds the engine from raw parts: each part becomes a header, the headers become
        /// polygons, and the saw settings plus the four remnant thresholds are stored in config.
        /// Assigning config_saw replaces the static settings for every other NestingEngine instance
        /// too, so an engine built earlier reads the newer values afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal NestingEngine(List<PartEntity> list, List<BoardEntity> boards, SawNestConfig sawConfig, decimal renCLCfg, decimal renCBCfg, decimal renAreaCfg, decimal smallValueCfg, int overLayNum)
        {
            this.boardPath = new NestPath();
            this.dataList = new List<CuttingHeaderInfo>();
            this.headerInfosTree = new List<List<CuttingHeaderInfo>>();
            this.nestedHeaderInfos = new List<CuttingHeaderInfo>();
            this.polys = new List<NestPath>();
            this.resultNestingEntitys = new List<ResultNestingEntity>();
            this.dic_resultNestLyObjectEntitys = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            this.dic_resultNestingEntitys = new Dictionary<string, List<ResultNestingEntity>>();
            this.boardInfo = new BoardEntity();
            this.unplacedHeaders = new List<CuttingHeaderInfo>();
            this.boardEntities = new List<BoardEntity>();
            this.boardHistorys = new List<BoardEntity>();
            this.partList = new List<PartEntity>();
            this.overLayNum = overLayNum;
            this.partList = list;
            this.boardEntities = boards;
            // PartCalculate reloads boardEntities from boardHistorys through the same
            // Helpers.HeaderUtil.pKU5SgAshP call at the start of each pass, because that loop
            // lowers BoardNumber on the boards it uses.
            this.boardHistorys = Helpers.HeaderUtil.pKU5SgAshP<List<BoardEntity>>(this.boardEntities);
            // SawIndex numbering starts at 1 here, one number per part in list order.
            this.dataList = FromPartEntityToCuttingHeaderInfo(this.partList);
            this.CreateData(boards);
            NestingEngine.config_saw = sawConfig;
            this.config = new NestingLibPortConfig(NestingEngine.config_saw.sawRadius, NestingEngine.config_saw.Margin, 1000, 0.03, 10, 25, 1, false, false, 0, 0, 0, 0);
            this.config.RenCLValue = renCLCfg;
            this.config.RenCBValue = renCBCfg;
            this.config.RenArea = renAreaCfg;
            this.config.SmallStripValue = smallValueCfg;
            this.libContext = this.GetNestingLibConfig();
        }

        /// <summary>
        /// Fills polys by grouping headers first by material and then by exact (W, H) size. Each
        /// size group is drawn into its own DrawingZeroSvg, one rectangle contour per header,
        /// together with the boards of that material. AddRectContour gets the group size and a
        /// 1-based position, so three 600 x 400 headers of one material receive (3, 1), (3, 2) and
        /// (3, 3). The group's SVG is then turned into polygons appended to polys, and sawIndexTree
        /// stays 0 for every group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateData(List<BoardEntity> boards)
        {
            int sawIndexTree = 0;
            foreach (var matGroup in this.dataList.GroupBy(p => p.Mat))
            {
                var boardEntitysOrigin = boards.Where(p => p.MatName == matGroup.Key).ToList();
                foreach (var sizeGroup in matGroup.GroupBy(p => new Pair<float, float>(p.W, p.H)))
                {
                    int n = 1;
                    Fentavan.DataCutritePartner.Util.DrawingZeroSvg drawingZeroSvg = new Fentavan.DataCutritePartner.Util.DrawingZeroSvg();
                    foreach (var child in sizeGroup)
                    {
                        drawingZeroSvg.AddRectContour(child, boardEntitysOrigin, this.config, sizeGroup.Count(), n);
                        n++;
                    }
                    polys.AddRange(SvgNestingUtil.svgTransferIntoPolygons(drawingZeroSvg.svgDoc, sawIndexTree));
                }
            }
        }

        /// <summary>
        /// Converts the parts in order. sawIndex is passed by ref, so PartToHeader hands out 1, 2,
        /// 3 and so on to successive parts; every call here passes isRenamant false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<CuttingHeaderInfo> FromPartEntityToCuttingHeaderInfo(List<PartEntity> parts)
        {
            int sawIndex = 1;
            List<CuttingHeaderInfo> cuttingHeaderInfos = new List<CuttingHeaderInfo>();
            foreach (var item in parts)
            {
                cuttingHeaderInfos.Add(PartToHeader(item, ref sawIndex, null, false));
            }
            return cuttingHeaderInfos;
        }

        /// <summary>
        /// Builds the part outline as four ContourInfo edges running (0,0) to (0,W) to (H,W) to
        /// (H,0) and back to (0,0), where W is CWidth and H is Cleng, so X spans the length and Y
        /// the width. For a part with Cleng 800 and CWidth 400, the edges end at (0,400),
        /// (800,400), (800,0) and (0,0).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<ContourInfo> GetListPoints(PartEntity part)
        {
            var lines = new List<ContourInfo>();
            float W = (float)part.CWidth;
            float H = (float)part.Cleng;
            foreach (var ps in new PointF[][] {
                new PointF[] { new PointF(0, 0), new PointF(0, W) },
                new PointF[] { new PointF(0, W), new PointF(H, W) },
                new PointF[] { new PointF((float)H, W), new PointF(H, 0) },
                new PointF[] { new PointF(H, 0), new PointF(0, 0) } })
            {
                ContourInfo contourInfo = new ContourInfo();
                // Each edge gets a fresh GUID-based ID with the text read by
                // ReadEmbeddedString(572) removed.
                contourInfo.ID = System.Guid.NewGuid().ToString().Replace(StringDecryptor.ReadEmbeddedString(572), "");
                NumberFormatInfo num = new NumberFormatInfo();
                num.NumberDecimalDigits = 2;
                NumberFormatInfo num_3 = new NumberFormatInfo();
                num.NumberDecimalDigits = 3;
                contourInfo.PointStart_X = float.Parse(float.Parse(ps[0].X.ToString(num_3), num_3).ToString(num), num);
                contourInfo.PointStart_Y = float.Parse(float.Parse(ps[0].Y.ToString(num_3), num_3).ToString(num), num);
                contourInfo.PointEnd_X = float.Parse(float.Parse(ps[1].X.ToString(num_3), num_3).ToString(num), num);
                contourInfo.PointEnd_Y = float.Parse(float.Parse(ps[1].Y.ToString(num_3), num_3).ToString(num), num);
                lines.Add(contourInfo);
            }
            return lines;
        }

        /// <summary>
        /// Wraps a rectangle as a single part of quantity 1. The rectangle's Width becomes the
        /// length Cleng and its Height becomes CWidth, matching how GetListPoints and PartToHeader
        /// read them. The barcode is an embedded prefix followed by the current time in an embedded
        /// format, and material and order are left empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PartEntity CreatePartEntityFromRectangleF(RectangleF rect, float thickness, int index, string grain)
        {
            PartEntity partEntity = new PartEntity();
            partEntity.Barcode = StringDecryptor.ReadEmbeddedString(1900) + System.DateTime.Now.ToString(StringDecryptor.ReadEmbeddedString(2594));
            partEntity.CWidth = rect.Height;
            partEntity.Cleng = rect.Width;
            partEntity.CThk = thickness;
            partEntity.DetailName = StringDecryptor.ReadEmbeddedString(2626);
            partEntity.Grain = grain;
            partEntity.MatName = "";
            partEntity.OrderId = "";
            partEntity.Qty = 1;
            return partEntity;
        }

        /// <summary>
        /// Builds a CuttingHeaderInfo from a JSON round-trip copy of the part, so the width/length
        /// swap below never touches the caller's PartEntity. Header W is the possibly swapped
        /// length and H the width. A part with Cleng 800 and CWidth 400 gives W 800 and H 400, or W
        /// 400 and H 800 with IsRotate true when its Grain equals the embedded string 2634 and it
        /// is not a remnant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CuttingHeaderInfo PartToHeader(PartEntity part, ref int sawIndex, BoardEntity board = null, bool isRenamant = false)
        {
            PartEntity partCopy = JsonConvert.DeserializeObject<PartEntity>(JsonConvert.SerializeObject(part));
            CuttingHeaderInfo header = new CuttingHeaderInfo();
            header.opNum = partCopy.Qty;
            header.BarCode = partCopy.Barcode;
            header.HeaderName = partCopy.DetailName;
            header.OrderName = partCopy.OrderId;
            header.X = 0;
            header.Y = 0;
            header.Grain = partCopy.Grain;
            if (header.Grain == StringDecryptor.ReadEmbeddedString(2634) && !isRenamant)
            {
                float t = partCopy.CWidth;
                partCopy.CWidth = partCopy.Cleng;
                partCopy.Cleng = t;
                header.IsRotate = true;
            }
            header.W = (float)partCopy.Cleng;
            header.H = (float)partCopy.CWidth;
            header.Size_X = header.W;
            header.Size_Y = header.H;
            // Remnants take material and thickness from board, so board must be non-null whenever
            // isRenamant is true; ordinary parts use their own MatName and CThk.
            if (isRenamant)
            {
                header.Mat = board.MatName;
                header.Size_Z = board.Thick;
            }
            else
            {
                header.Mat = partCopy.MatName;
                header.Size_Z = partCopy.CThk;
            }
            header.boardCutSize_X = header.Size_X;
            header.boardCutSize_Y = header.Size_Y;
            // HeaderID and UPI come from the original part's OverLayUID; NestResultOutInfo later
            // finds headers by comparing this UPI with a block path's upi.
            header.HeaderID = part.OverLayUID;
            header.UPI = part.OverLayUID;
            // Grain must be the exact name of a GrainType member; Enum.Parse throws on null or on
            // any text that is not a member name.
            header.GrainType = (Fentavan.DataCutritePartner.Enums.GrainType)Enum.Parse(typeof(Fentavan.DataCutritePartner.Enums.GrainType), partCopy.Grain);
            header.isRenamant = isRenamant;
            // Contours are built from the copy after any swap, so their extents follow the
            // header's W and H.
            header.ContourList = GetListPoints(partCopy);
            // Only non-remnant headers take a SawIndex and advance the shared counter; for
            // remnants the counter is left as it was.
            if (!isRenamant)
            {
                header.SawIndex = sawIndex;
                sawIndex++;
            }
            // The remaining assignments copy the edge cut flags, Article, SawInfoCount and Info1
            // to Info100 one to one from the copy.
            header.leftBordSharpCut = partCopy.leftBordSharpCut;
            header.buttonBordSharpCut = partCopy.buttonBordSharpCut;
            header.rightBordSharpCut = partCopy.rightBordSharpCut;
            header.topBordSharpCut = partCopy.topBordSharpCut;
            header.Article = partCopy.Article;
            header.SawInfoCount = partCopy.SawInfoCount;
            header.Info1 = partCopy.Info1;
            header.Info2 = partCopy.Info2;
            header.Info3 = partCopy.Info3;
            header.Info4 = partCopy.Info4;
            header.Info5 = partCopy.Info5;
            header.Info6 = partCopy.Info6;
            header.Info7 = partCopy.Info7;
            header.Info8 = partCopy.Info8;
            header.Info9 = partCopy.Info9;
            header.Info10 = partCopy.Info10;
            header.Info11 = partCopy.Info11;
            header.Info12 = partCopy.Info12;
            header.Info13 = partCopy.Info13;
            header.Info14 = partCopy.Info14;
            header.Info15 = partCopy.Info15;
            header.Info16 = partCopy.Info16;
            header.Info17 = partCopy.Info17;
            header.Info18 = partCopy.Info18;
            header.Info19 = partCopy.Info19;
            header.Info20 = partCopy.Info20;
            header.Info21 = partCopy.Info21;
            header.Info22 = partCopy.Info22;
            header.Info23 = partCopy.Info23;
            header.Info24 = partCopy.Info24;
            header.Info25 = partCopy.Info25;
            header.Info26 = partCopy.Info26;
            header.Info27 = partCopy.Info27;
            header.Info28 = partCopy.Info28;
            header.Info29 = partCopy.Info29;
            header.Info30 = partCopy.Info30;
            header.Info31 = partCopy.Info31;
            header.Info32 = partCopy.Info32;
            header.Info33 = partCopy.Info33;
            header.Info34 = partCopy.Info34;
            header.Info35 = partCopy.Info35;
            header.Info36 = partCopy.Info36;
            header.Info37 = partCopy.Info37;
            header.Info38 = partCopy.Info38;
            header.Info39 = partCopy.Info39;
            header.Info40 = partCopy.Info40;
            header.Info41 = partCopy.Info41;
            header.Info42 = partCopy.Info42;
            header.Info43 = partCopy.Info43;
            header.Info44 = partCopy.Info44;
            header.Info45 = partCopy.Info45;
            header.Info46 = partCopy.Info46;
            header.Info47 = partCopy.Info47;
            header.Info48 = partCopy.Info48;
            header.Info49 = partCopy.Info49;
            header.Info50 = partCopy.Info50;
            header.Info51 = partCopy.Info51;
            header.Info52 = partCopy.Info52;
            header.Info53 = partCopy.Info53;
            header.Info54 = partCopy.Info54;
            header.Info55 = partCopy.Info55;
            header.Info56 = partCopy.Info56;
            header.Info57 = partCopy.Info57;
            header.Info58 = partCopy.Info58;
            header.Info59 = partCopy.Info59;
            header.Info60 = partCopy.Info60;
            header.Info61 = partCopy.Info61;
            header.Info62 = partCopy.Info62;
            header.Info63 = partCopy.Info63;
            header.Info64 = partCopy.Info64;
            header.Info65 = partCopy.Info65;
            header.Info66 = partCopy.Info66;
            header.Info67 = partCopy.Info67;
            header.Info68 = partCopy.Info68;
            header.Info69 = partCopy.Info69;
            header.Info70 = partCopy.Info70;
            header.Info71 = partCopy.Info71;
            header.Info72 = partCopy.Info72;
            header.Info73 = partCopy.Info73;
            header.Info74 = partCopy.Info74;
            header.Info75 = partCopy.Info75;
            header.Info76 = partCopy.Info76;
            header.Info77 = partCopy.Info77;
            header.Info78 = partCopy.Info78;
            header.Info79 = partCopy.Info79;
            header.Info80 = partCopy.Info80;
            header.Info81 = partCopy.Info81;
            header.Info82 = partCopy.Info82;
            header.Info83 = partCopy.Info83;
            header.Info84 = partCopy.Info84;
            header.Info85 = partCopy.Info85;
            header.Info86 = partCopy.Info86;
            header.Info87 = partCopy.Info87;
            header.Info88 = partCopy.Info88;
            header.Info89 = partCopy.Info89;
            header.Info90 = partCopy.Info90;
            header.Info91 = partCopy.Info91;
            header.Info92 = partCopy.Info92;
            header.Info93 = partCopy.Info93;
            header.Info94 = partCopy.Info94;
            header.Info95 = partCopy.Info95;
            header.Info96 = partCopy.Info96;
            header.Info97 = partCopy.Info97;
            header.Info98 = partCopy.Info98;
            header.Info99 = partCopy.Info99;
            header.Info100 = partCopy.Info100;
            return header;
        }

        /// <summary>
        /// Creates the planner context, marked selected, with the same saw Margin on all four
        /// sides. It reads the static config_saw, so it reflects whatever settings are stored there
        /// when it runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CuttingContext GetNestingLibConfig()
        {
            CuttingContext context = new CuttingContext();
            context.SetSelected(true);
            MarginSet margins = new MarginSet();
            margins.SetLeft(config_saw.Margin);
            margins.SetTop(config_saw.Margin);
            margins.SetRight(config_saw.Margin);
            margins.SetBottom(config_saw.Margin);
            MarginSet margin = margins;
            context.SetBounds(margin);
            return context;
        }

        /// <summary>
        /// Runs Nest; results are read afterwards through the getters in NestingEngine.cs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void nestSVG(bool isExport = false)
        {
            this.Nest();
        }

        /// <summary>
        /// Passes only the remnant blocks of the chosen merge to NestResultOutInfo and writes the
        /// advanced counter back through k, so the next board continues the numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void renamantNestSVG(List<CuttingHeaderInfo> childList, PartMerge partMerge, ref int k)
        {
            IEnumerable<BolckSize> res = partMerge.bolckSizes.Where(p => p.isRenamant);
            k = this.NestResultOutInfo(childList, partMerge, k, res);
        }

        /// <summary>
        /// Gives each remnant block its own barcode built from an embedded prefix, the batch name,
        /// a separator and k in an embedded format. Headers whose UPI matches the block's path get
        /// SawIndex -k and that barcode, and the tree node for the same block is updated too. k
        /// rises by one per block: starting at k = 3 with two remnant blocks, they get SawIndex -3
        /// and -4 and 5 is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int NestResultOutInfo(List<CuttingHeaderInfo> childList, PartMerge partMerge, int k, IEnumerable<BolckSize> res)
        {
            for (int i = 0; i < res.Count(); i++)
            {
                BolckSize block = res.ToList()[i];
                string barcode = StringDecryptor.ReadEmbeddedString(1900) + config_saw.BatchName + StringDecryptor.ReadEmbeddedString(5698) + k.ToString(StringDecryptor.ReadEmbeddedString(5704));
                int sawIndex = k;
                childList.ForEach(p =>
                {
                    if (p.UPI == block.path.upi)
                    {
                        p.SawIndex = -1 * sawIndex;
                        p.BarCode = barcode;
                    }
                });
                block.barCode = barcode;
                this.TraverseTreeAndset(partMerge.treeMergeResult, block);
                k = k + 1;
            }
            return k;
        }

        /// <summary>
        /// Walks the merge tree depth first. A node with children and no bolckSize is treated as
        /// inner and its children are visited. Any other node is treated as a leaf, and when its
        /// block's path upi matches, the leaf takes the barcode and part name of block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TraverseTreeAndset(SawTreeBlockResult treeMergeResult, BolckSize block)
        {
            if (treeMergeResult.sawTreeBlockResults != null && treeMergeResult.sawTreeBlockResults.Count() > 0 && treeMergeResult.bolckSize == null)
            {
                foreach (var item in treeMergeResult.sawTreeBlockResults)
                {
                    this.TraverseTreeAndset(item, block);
                }
                return;
            }
            if (treeMergeResult.bolckSize.path.upi == block.path.upi)
            {
                treeMergeResult.bolckSize.barCode = block.barCode;
                treeMergeResult.bolckSize.partName = block.partName;
            }
        }

        /// <summary>
        /// Outlines the board as a rectangle with corners (0,0), (Length,0), (Length,Width) and
        /// (0,Width). Length lies along X and Width along Y, the same axes FitsBoard compares
        /// against block Width and Height.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static NestPath CreateBoardNestPath(BoardEntity board)
        {
            var boardPath = new NestPath();
            double W = Convert.ToDouble(board.Length.ToString());
            double H = Convert.ToDouble(board.Width.ToString());
            boardPath.add(0, 0);
            boardPath.add(W, 0);
            boardPath.add(W, H);
            boardPath.add(0, H);
            return boardPath;
        }

        /// <summary>
        /// Chooses a random set of blocks whose total area fits the board area. Blocks of another
        /// material, or that cannot fit even after the permitted turn, are dropped, null is
        /// returned when none remain, and the survivors are turned by OrientToFit. Five rounds then
        /// draw random blocks, up to 1000 draws per round. A block is kept when its area is at most
        /// the area still free, so only area is checked, not placement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<BolckSize> PackRemnantBlocks(List<BolckSize> blockSizes, decimal spacing, BoardEntity board)
        {
            // The copy holds the same BolckSize objects as blockSizes, so OrientToFit changes the
            // caller's blocks while filtering and removal do not touch the caller's list.
            var blocks = CopyBlocks(blockSizes);
            blocks = blocks.Where(p => p.matName == board.MatName).Where(p => FitsBoard(p, board, spacing)).ToList();
            if (blocks.Count() == 0)
            {
                return null;
            }
            blocks.ForEach(p => OrientToFit(p, board, spacing));
            List<BolckSize> packed = new List<BolckSize>();
            // For a 2440 x 1220 board the budget is 2976800; a 1000 x 500 block uses 500000 of it,
            // and a later draw is rejected once a block's area exceeds what is left.
            decimal boardArea = (decimal)(board.Length * board.Width);
            decimal usedArea = 0;
            // A new Random per call means repeated calls with the same input can return different
            // sets.
            System.Random random = new System.Random();
            for (int i = 0; i < 5; i++)
            {
                if (blocks.Count() > 0)
                {
                    decimal remainingArea = boardArea - usedArea;
                    if (remainingArea > 0)
                    {
                        int tries = 0;
                        do
                        {
                            tries = tries + 1;
                            int count = blocks.Count();
                            int index = random.Next(0, count);
                            var block = blocks[index];
                            decimal blockArea = block.Width * block.Height;
                            if (blockArea <= remainingArea)
                            {
                                remainingArea = remainingArea - blockArea;
                                usedArea = usedArea + blockArea;
                                packed.Add(blocks[index]);
                                blocks.RemoveAt(index);
                            }
                        }
                        while (remainingArea > 0 && blocks.Count() > 0 && tries < 1000);
                    }
                }
            }
            return packed;
        }

        /// <summary>
        /// A block fits upright when Width plus spacing is within board Length and Height plus
        /// spacing is within board Width; only a block whose path rotation is 4 may also be tried
        /// turned. With a 2440 x 1220 board and spacing 10, a 1000 x 2000 block fails upright (2010
        /// &gt; 1220) but fits turned (1010 &lt;= 1220, 2010 &lt;= 2440) when its rotation is 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool FitsBoard(BolckSize block, BoardEntity board, decimal spacing)
        {
            if (block.Width + spacing <= (decimal)board.Length && block.Height + spacing <= (decimal)board.Width)
                return true;
            if (block.path.getRotation() != 4d)
                return false;
            return block.Width + spacing <= (decimal)board.Width && block.Height + spacing <= (decimal)board.Length;
        }

        /// <summary>
        /// Turns a block only when it does not fit upright but does fit turned under the same rule
        /// as FitsBoard; blocks of another material or that already fit are left alone. Turning
        /// swaps Width and Height, flips both isExChangeWH and path.isChangWH, and swaps x and y in
        /// every path segment so the outline matches the new size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OrientToFit(BolckSize block, BoardEntity board, decimal spacing)
        {
            if (block.matName != board.MatName)
                return;
            if (block.Width + spacing <= (decimal)board.Length && block.Height + spacing <= (decimal)board.Width)
                return;
            if (block.path.getRotation() == 4d && block.Width + spacing <= (decimal)board.Width && block.Height + spacing <= (decimal)board.Length)
            {
                decimal t = block.Width;
                block.Width = block.Height;
                block.Height = t;
                block.isExChangeWH = !block.isExChangeWH;
                block.path.isChangWH = !block.path.isChangWH;
                block.path.setSegments(SwapSegmentCoords(block.path.getSegments()));
            }
        }

        /// <summary>
        /// Swaps x and y of each segment in place and returns the same list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<Segment> SwapSegmentCoords(List<Segment> segments)
        {
            segments.ForEach(p =>
            {
                double t = p.x;
                p.x = p.y;
                p.y = t;
            });
            return segments;
        }

        /// <summary>
        /// Builds a new list holding the same BolckSize references, so removing from it leaves
        /// blockSizes intact while changes to a block are seen through both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<BolckSize> CopyBlocks(List<BolckSize> blockSizes)
        {
            List<BolckSize> copy = new List<BolckSize>();
            for (int i = 0; i < blockSizes.Count; i++)
            {
                copy.Add(blockSizes[i]);
            }
            return copy;
        }

        /// <summary>
        /// Clears the per-run results, then calculates each material group of polys in turn. k
        /// starts at 1 and is passed by ref, so remnant numbering continues from one material to
        /// the next. When PartCalculate throws for a material, nothing is stored for it in
        /// dic_resultNestingEntitys and the loop moves on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Nest()
        {
            int k = 1;
            this.dic_resultNestLyObjectEntitys = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            this.nestedHeaderInfos = new List<CuttingHeaderInfo>();
            this.headerInfosTree = new List<List<CuttingHeaderInfo>>();
            this.unplacedHeaders = new List<CuttingHeaderInfo>();
            foreach (var boardGroup in this.polys.GroupBy(p => p.Mat))
            {
                try
                {
                    this.resultNestingEntitys = this.PartCalculate(boardGroup.Key, boardGroup.ToList(), ref k);
                    this.dic_resultNestingEntitys.Add(boardGroup.Key, this.resultNestingEntitys);
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// Fills the boards of one material in list order. For each board, eight
        /// SheetNestingPlanner runs cover every combination of turn left, turn right and low edge
        /// cut. The planner kept is the one whose best merge has the largest MergedArea, then the
        /// fewest saws, then the largest remnant area. Blocks used on a board are removed by bid
        /// before the next board, so later boards only see what is left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ResultNestingEntity> PartCalculate(string key, List<NestPath> boardGroup, ref int k)
        {
            List<Dictionary<PartMerge, ResultNestingEntity>> nestResults = new List<Dictionary<PartMerge, ResultNestingEntity>>();
            // With loopCount 1 a single pass runs, so the minimum-count selection below picks that
            // pass.
            int loopCount = 1;
            List<int> sawIndexList = new List<int>();
            this.headerInfosTree = new List<List<CuttingHeaderInfo>>();
            for (int numLoop = 0; numLoop < loopCount; numLoop++)
            {
                // k_tree carries the remnant numbering through this pass and is copied back to k
                // only once the pass is chosen.
                int k_tree = k;
                var headerInfos = new List<CuttingHeaderInfo>();
                var blocks = CommonUtil.ToBlockSizes(boardGroup);
                this.boardEntities = Helpers.HeaderUtil.pKU5SgAshP<List<BoardEntity>>(this.boardHistorys);
                Dictionary<PartMerge, ResultNestingEntity> drawResultSVGDoc = new Dictionary<PartMerge, ResultNestingEntity>();
                foreach (var item in this.boardEntities.Where(p => p.MatName == key))
                {
                    this.boardInfo = item;
                    var resultNestingEntity = new Fentavan.DataCutritePartner.Model.ResultNestingEntity();
                    List<NestPath> children = blocks.Select(p => p.path).ToList();
                    this.boardPath = CreateBoardNestPath(this.boardInfo);
                    List<SheetNestingPlanner> localMergResults = new List<SheetNestingPlanner>();
                    SheetNestingPlanner local = new SheetNestingPlanner(this.boardPath, children, this.config, this.boardInfo, this.libContext);
                    for (int i = 0; i < 2; i++)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            for (int l = 0; l < 2; l++)
                            {
                                // i and j set the two turn flags, while low edge cut is on for l =
                                // 0.
                                bool isTurnLeft = i == 1 ? true : false;
                                bool isTurnRight = j == 1 ? true : false;
                                bool isLowEdgeCut = l == 0 ? true : false;
                                SheetNestingPlanner multiple = new SheetNestingPlanner(this.boardPath, children, this.config, this.boardInfo, this.libContext);
                                multiple.ComputeBestMerge(config_saw.LoopCount, isTurnLeft, isTurnRight, isLowEdgeCut);
                                localMergResults.Add(multiple);
                            }
                        }
                    }
                    local = localMergResults.Where(p => p.GetBestMerge() != null).OrderByDescending(p => p.GetBestMerge().MergedArea).ThenBy(p => p.GetBestMerge().SawCount).ThenByDescending(p => p.GetBestMerge().RenanmantArea).FirstOrDefault();
                    // A board on which no merge places any block stops the whole material with an
                    // exception, which Nest catches.
                    if (local == null || local.GetBestMerge() == null || local.GetBestMerge().bolckSizes.Count() == 0)
                    {
                        throw new System.Exception(StringDecryptor.ReadEmbeddedString(5716));
                    }
                    PartMerge partMerge = local.GetBestMerge();
                    headerInfos.AddRange(local.GetCuttingHeaders());
                    local.GetPartsInTree();
                    local.GetPartsNotInTree();
                    // Remnant blocks are numbered before drawing, so the tree passed to
                    // drawBolckResultSVG already holds their barcodes and part names.
                    this.renamantNestSVG(headerInfos, partMerge, ref k_tree);
                    Svg.SvgDocument svgDocument = MergBolcksSvgDocument.drawBolckResultSVG(partMerge.treeMergeResult, config_saw.sawRadius, this.boardInfo.Grain);
                    svgDocument = this.RefreshSvgDocument(svgDocument, partMerge);
                    partMerge.svgDocResult = svgDocument;
                    partMerge.OverLayNum = this.overLayNum;
                    resultNestingEntity.svgDocument = svgDocument;
                    resultNestingEntity.partMerge = partMerge;
                    resultNestingEntity.BoardEntity = this.boardInfo;
                    foreach (var bases in partMerge.bolckSizes)
                    {
                        blocks.RemoveAll(p => p.path.bid == bases.path.bid);
                    }
                    // The used board's BoardNumber is lowered by one on the entity in
                    // boardEntities.
                    this.boardInfo.BoardNumber = this.boardInfo.BoardNumber - 1;
                    drawResultSVGDoc.Add(partMerge, resultNestingEntity);
                }
                sawIndexList.Add(k_tree);
                nestResults.Add(drawResultSVGDoc);
                this.headerInfosTree.Add(headerInfos);
            }
            // Picks the pass that used the fewest boards; among equal passes the first wins.
            int minCount = nestResults.Min(p => p.Count());
            var result = nestResults.Where(p => p.Count() == minCount);
            if (result != null && result.Count() > 0)
            {
                this.resultNestingEntitys = result.First().Values.ToList();
                this.nestedHeaderInfos.AddRange(this.headerInfosTree.First());
                k = sawIndexList.First();
            }
            else
            {
                throw new System.Exception(StringDecryptor.ReadEmbeddedString(5734));
            }
            return this.resultNestingEntitys;
        }

        /// <summary>
        /// Adds a 100-unit title band above the layout: the height grows by 100, a group translated
        /// down by 100 is inserted first, and every other existing child is moved into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Svg.SvgDocument RefreshSvgDocument(Svg.SvgDocument svgDocument, PartMerge partMerge)
        {
            svgDocument.Height = (SvgUnit)((float)svgDocument.Height + 100f);
            svgDocument.Children.Insert(0, new SvgGroup() { Transforms = new SvgTransformCollection() { new SvgTranslate(0, 100) } });
            SvgElement drawingGroup = svgDocument.Children.FirstOrDefault();
            // Index 1 is taken each time because each removal shifts the next child there; the
            // loop ends with the translated group as the only child.
            while (svgDocument.Children.Count > 1)
            {
                drawingGroup.Children.Add(svgDocument.Children[1]);
                svgDocument.Children.RemoveAt(1);
            }
            // The size text shows the original length then width, or width then length when the
            // board's Grain equals the embedded string 2634.
            string sizeText = string.Format(StringDecryptor.ReadEmbeddedString(5766), partMerge.boardInfo.Grain == StringDecryptor.ReadEmbeddedString(2634) ? partMerge.boardInfo.OrginLength : partMerge.boardInfo.OrginWidth, partMerge.boardInfo.Grain == StringDecryptor.ReadEmbeddedString(2634) ? partMerge.boardInfo.OrginWidth : partMerge.boardInfo.OrginLength);
            // The rate is 100 minus the merged plus remnant area as a percentage of PakingArea:
            // MergedArea 60, RenanmantArea 10 and PakingArea 100 give 30. The division is done in
            // double, so a zero PakingArea yields an infinite or NaN text rather than an
            // exception.
            string rateText = string.Format(StringDecryptor.ReadEmbeddedString(1760), (100d - (partMerge.MergedArea + partMerge.RenanmantArea) * 100d / partMerge.PakingArea).ToString(StringDecryptor.ReadEmbeddedString(5790)));
            string matText = string.Format(StringDecryptor.ReadEmbeddedString(5802), partMerge.boardInfo.MatName);
            Color color = ColorTranslator.FromHtml(StringDecryptor.ReadEmbeddedString(1490));
            var titleGroup = new SvgGroup();
            // Material text sits at the left, the rate is centred at a third of the width, and the
            // size is right-aligned 50 units from the right edge, all on baseline 60 inside the
            // band.
            titleGroup.Children.Add(new SvgText() { Text = matText, Stroke = new SvgColourServer(color), Fill = new SvgColourServer(color), FontSize = new SvgUnit(35), TextAnchor = SvgTextAnchor.Start, Transforms = new SvgTransformCollection() { new SvgTranslate(10, 60) } });
            titleGroup.Children.Add(new SvgText() { Text = rateText, Stroke = new SvgColourServer(color), Fill = new SvgColourServer(color), FontSize = new SvgUnit(35), TextAnchor = SvgTextAnchor.Middle, Transforms = new SvgTransformCollection() { new SvgTranslate((float)svgDocument.Width / 3f, 60) } });
            titleGroup.Children.Add(new SvgText() { Text = sizeText, Stroke = new SvgColourServer(color), Fill = new SvgColourServer(color), FontSize = new SvgUnit(35), TextAnchor = SvgTextAnchor.End, Transforms = new SvgTransformCollection() { new SvgTranslate((float)svgDocument.Width - 50f, 60) } });
            // The arrow group starts at two thirds of the width minus 300. It holds a 300-unit
            // line with open heads at x 0 and x 300, each 100 long and 25 above and below, forming
            // a double-headed arrow.
            SvgGroup arrowGroup = new SvgGroup() { Transforms = new SvgTransformCollection() { new SvgTranslate(2f * (float)svgDocument.Width / 3f - 300f, 50f) } };
            SvgPointCollection leftPoints = new SvgPointCollection();
            leftPoints.Add(new SvgUnit(100)); leftPoints.Add(new SvgUnit(25));
            leftPoints.Add(new SvgUnit(0)); leftPoints.Add(new SvgUnit(0));
            leftPoints.Add(new SvgUnit(100)); leftPoints.Add(new SvgUnit(-25));
            var leftArrow = new SvgPolyline { Points = leftPoints, Stroke = new SvgColourServer(color), Fill = SvgPaintServer.None, StrokeWidth = new SvgUnit(3) };
            SvgPointCollection rightPoints = new SvgPointCollection();
            rightPoints.Add(new SvgUnit(200)); rightPoints.Add(new SvgUnit(25));
            rightPoints.Add(new SvgUnit(300)); rightPoints.Add(new SvgUnit(0));
            rightPoints.Add(new SvgUnit(200)); rightPoints.Add(new SvgUnit(-25));
            var rightArrow = new SvgPolyline { Points = rightPoints, Stroke = new SvgColourServer(color), Fill = SvgPaintServer.None, StrokeWidth = new SvgUnit(3) };
            var line = new SvgLine { StartX = new SvgUnit(0), StartY = new SvgUnit(0), EndX = new SvgUnit(300), EndY = new SvgUnit(0), Stroke = new SvgColourServer(color), Fill = SvgPaintServer.None, StrokeWidth = new SvgUnit(3) };
            arrowGroup.Children.Add(leftArrow);
            arrowGroup.Children.Add(rightArrow);
            arrowGroup.Children.Add(line);
            titleGroup.Children.Add(arrowGroup);
            svgDocument.Children.Add(titleGroup);
            // Serialising to XML and parsing back gives a new document built from the edited tree,
            // so callers must use the returned instance.
            svgDocument = SvgDocument.FromSvg<SvgDocument>(svgDocument.GetXML());
            return svgDocument;
        }

        /// <summary>
        /// Gives config_saw a default value until an instance constructor replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static NestingEngine()
        {
            config_saw = new SawNestConfig();
        }
    }
}
