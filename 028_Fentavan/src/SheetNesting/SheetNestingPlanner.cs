/*
 * Lays out parts on boards with the external Optimizer and turns each cutting scheme into a saw
 * tree of strips and blocks. It also re-nests boards that are poorly used. The constructor offsets
 * the parts, drops those that cannot fit the board, and builds the block sizes. ComputeBestMerge
 * plans a single board through OptimizeOnce. PlanMerges plans all boards through BuildPartMerges
 * and OptimizeBoards, then hands boards used at 70% or less to eight child planners and keeps
 * their result when it needs fewer boards. The methods share plankSizes (blocks still unplaced,
 * drained by AssignBlocks), partDic (optimizer index to path), the optimizer and cuttingHeaders,
 * so the optimizer and partDic must be filled before BuildSawTree runs.
 */
namespace SheetNesting
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using Fentavan.DataCutritePartner.Data;
    using Fentavan.DataCutritePartner.Enums;
    using Fentavan.DataCutritePartner.Model;
    using Fentavan.DataCutritePartner.OptimizerWrapper;
    using Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes;
    using Fentavan.DataCutritePartner.RectUtil.Model;
    using Fentavan.DataCutritePartner.Util;

    using Newtonsoft.Json;

    using Utility.Common;


    using Core.Text;


    /// <summary>
    /// Plans the cutting of parts on a board and merges poorly used boards.
    /// </summary>
    internal class SheetNestingPlanner
    {
        #region

        /// <summary>
        /// The outer.
        /// </summary>
        private NestPath outer;

        /// <summary>
        /// The o g_ tree.
        /// </summary>
        private List<NestPath> ogTree;

        /// <summary>
        /// The parts.
        /// </summary>
        public List<NestPath> Parts;

        /// <summary>
        /// The _def view index.
        /// </summary>
        private int defViewIndex = -9999;

        /// <summary>
        /// 排序号
        /// </summary>
        private int sortIndex = 1;

        /// <summary>
        /// The _is exist rencheck.
        /// </summary>
        private bool isExistRenCheck;

        /// <summary>
        /// The cut config.
        /// </summary>
        private NestingLibPortConfig cutConfig;

        /// <summary>
        /// The _loop count.
        /// </summary>
        private int loopCount;

        /// <summary>
        /// The _optional parts.
        /// </summary>
        private Dictionary<string, List<NestPath>> optionalParts;

        /// <summary>
        /// The plank size notconsider rencheck.
        /// </summary>
        private BolckSize plankSizeNotConsiderRenCheck = new BolckSize();

        /// <summary>
        /// The plank sizes notconsider rencheck.
        /// </summary>
        private List<BolckSize> plankSizesNotConsiderRenCheck = new List<BolckSize>();

        /// <summary>
        /// 拼合的零件集合
        /// </summary>
        private List<BolckSize> mergedPlankSizes = new List<BolckSize>();

        /// <summary>
        /// The plank sizes.
        /// </summary>
        private List<BolckSize> plankSizes = new List<BolckSize>();

        /// <summary>
        /// The set cut plank way.
        /// </summary>
        private CuttingContext setCutPlankWay;

        /// <summary>
        /// The _parts merge.
        /// </summary>
        private List<PartMerge> partsMerge = new List<PartMerge>();

        /// <summary>
        /// The saw radius.
        /// </summary>
        private decimal sawRadius = 10;

        /// <summary>
        /// The temp part merge.
        /// </summary>
        private PartMerge tempPartMerge = new PartMerge();

        /// <summary>
        /// 板件信息
        /// </summary>
        private BoardEntity boardInfo = new BoardEntity();

        /// <summary>
        /// The cutting headers.
        /// </summary>
        private List<CuttingHeaderInfo> cuttingHeaders = new List<CuttingHeaderInfo>();

        /// <summary>
        /// 切割板件
        /// </summary>
        private List<List<CuttingHeaderInfo>> cuttingBoards = new List<List<CuttingHeaderInfo>>();

        /// <summary>
        /// The _optimizer.
        /// </summary>
        private Optimizer optimizer;

        /// <summary>
        /// The _part dic.
        /// </summary>
        private Dictionary<int, NestPath> partDic = new Dictionary<int, NestPath>();

        /// <summary>
        /// The saw positon.
        /// </summary>
        private NestingCursor sawPosition;

        /// <summary>
        /// The _optimzer result.
        /// </summary>
        private CuttingScheme optimizerResult;

        /// <summary>
        /// The _rec width.
        /// </summary>
        private float recWidth;

        /// <summary>
        /// The _rec height.
        /// </summary>
        private float recHeight;

        /// <summary>
        /// The is opt renamant.
        /// </summary>
        private bool isOptRenamant;

        /// <summary>
        /// The paths that do not fit the outer.
        /// </summary>
        private List<NestPath> rejectedPaths = new List<NestPath>();

        /// <summary>
        /// The slitter.
        /// </summary>
        private class SectionDrawState
        {
            /// <summary>
            /// The x.
            /// </summary>
            public float OriginX;

            /// <summary>
            /// The y.
            /// </summary>
            public float OriginY;

            /// <summary>
            /// The width.
            /// </summary>
            public float SpanWidth;

            /// <summary>
            /// The height.
            /// </summary>
            public float SpanHeight;

            /// <summary>
            /// The fill brush.
            /// </summary>
            public Brush FillBrush;

            /// <summary>
            /// The section.
            /// </summary>
            public Section SourceSection;
        }

        /// <summary>
        /// The saw position.
        /// </summary>
        private struct NestingCursor
        {
            /// <summary>
            /// The x.
            /// </summary>
            public float OriginX;

            /// <summary>
            /// The y.
            /// </summary>
            public float OriginY;

            /// <summary>
            /// The width.
            /// </summary>
            public float SpanWidth;

            /// <summary>
            /// The height.
            /// </summary>
            public float SpanHeight;
        }

        #endregion

        #region

        /// <summary>
        /// Initializes a new instance of the <see cref="SheetNestingPlanner"/> class.
        /// </summary>
        /// <param name="tree">
        /// The outer.
        /// </param>
        /// <param name="parts">
        /// The parts.
        /// </param>
        /// <param name="config">
        /// The config.
        /// </param>
        /// <param name="boardEntity">
        /// The cut Config.
        /// </param>
        /// <param name="setCutPlank">
        /// The set cut plank.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        internal SheetNestingPlanner(NestPath tree, List<NestPath> parts, NestingLibPortConfig config, BoardEntity boardEntity, CuttingContext setCutPlank)
        {
            // Only stores the outline; RemoveOversizedPaths later measures a cleaned form of it
            // against every part.
            this.outer = tree;
            this.Parts = parts;
            this.cutConfig = config;
            this.cuttingHeaders = new List<CuttingHeaderInfo>();
            // && binds tighter than ||, so remnant checks are on when both edge limits are
            // positive, or when the area limit alone is positive. For example, RenCLValue 300 with
            // RenCBValue 0 and RenArea 0 leaves them off.
            this.isExistRenCheck = config.RenCLValue > 0 && config.RenCBValue > 0 || config.RenArea > 0;
            this.loopCount = config.LOOPCOUNT;
            this.sawRadius = config.SawRadius;
            this.optionalParts = new Dictionary<string, List<NestPath>>();
            // Block size of the whole board outline, built with false as the second argument,
            // where CreateRenamantResult passes true.
            this.plankSizeNotConsiderRenCheck = CommonUtil.ToBlockSize(tree, false);
            this.boardInfo = boardEntity;
            var convert = false;
            // Parts are turned into polygons at the library's curve tolerance. The false flag is
            // fixed here, whatever convert value later calls receive.
            this.ogTree = CommonUtil.BuildTree(this.Parts, NestingLibPortConfig.CURVE_TOLERANCE, convert);
            // Each polygon is offset by half the spacing, so two neighbouring parts together keep
            // the full spacing. For example, SPACING 6 gives 3 per part.
            CommonUtil.offsetTree(this.ogTree, 0.5 * config.SPACING);
            // Runs after the offset, so parts are tested at their grown size. Parts that fail move
            // to rejectedPaths and are left out of the tree.
            this.RemoveOversizedPaths(this.ogTree);
            // Built after the removal, so the master list of block sizes holds only parts that can
            // fit. Later runs copy from this list and never drain it directly.
            this.plankSizesNotConsiderRenCheck = CommonUtil.ToBlockSizes(this.ogTree);
            this.setCutPlankWay = setCutPlank;
        }
        #endregion

        /// <summary>
        /// Gets the opt.
        /// </summary>
        /// <returns>The List.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<PartMerge> GetPartMerges() => this.partsMerge;

        /// <summary>
        /// The opt parts.
        /// </summary>
        /// <returns>
        /// The List.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<NestPath> GetPartsInTree()
        {
            // Collects the caller's original part objects whose bid survived the size filter in
            // the constructor. The match is by bid, not by reference, because ogTree holds the
            // polygons built from the parts.
            var nestPaths = new List<NestPath>();
            foreach (var NestPath in this.Parts)
            {
                // Linear search per part, so the cost is parts times tree size. A part whose bid
                // appears in the tree more than once is still added once.
                if (this.ogTree.Exists(a => a.bid == NestPath.bid))
                {
                    nestPaths.Add(NestPath);
                }
            }

            return nestPaths;
        }

        /// <summary>
        /// The no opt parts.
        /// </summary>
        /// <returns>
        /// The List.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<NestPath> GetPartsNotInTree()
        {
            var paths = new List<NestPath>();
            foreach (var NestPath in this.Parts)
            {
                // Exact complement of GetPartsInTree: parts whose bid is absent from the tree,
                // that is, parts dropped as oversized.
                if (!this.ogTree.Exists(a => a.bid == NestPath.bid))
                {
                    paths.Add(NestPath);
                }
            }

            return paths;
        }

        /// <summary>
        /// Gets the cuttings.
        /// </summary>
        /// <returns>The List.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<CuttingHeaderInfo> GetCuttingHeaders() => this.cuttingHeaders;

        /// <summary>
        /// Gets the act.
        /// </summary>
        /// <returns>The PartMerge.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PartMerge GetBestMerge() => this.tempPartMerge;

        /// <summary>
        /// Gets the s.
        /// </summary>
        /// <param name="iterations">
        /// 迭代次数
        /// </param>
        /// <param name="changeDir">
        /// 切换方向
        /// </param>
        /// <param name="convert">
        /// 是否转正
        /// </param>
        /// <param name="renamantOptimize">
        /// 余料优化
        /// </param>
        /// <returns>
        /// The PartMerge.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PartMerge ComputeBestMerge(int iterations, bool changeDir, bool convert, bool renamantOptimize)
        {
            // With no part able to fit, no optimizer is built and an empty PartMerge is returned
            // instead of null.
            if (this.ogTree != null && this.ogTree.Count() > 0)
            {
                // Cleared first because CreateRenamantResult appends a header for every remnant
                // found while the saw tree is built.
                this.cuttingHeaders = new List<CuttingHeaderInfo>();
                this.tempPartMerge = this.RunOnce(this.ogTree, iterations, changeDir, convert, renamantOptimize);
            }
            else
            {
                this.tempPartMerge = new PartMerge();
            }

            // Can be null when OptimizeOnce gets no scheme from the optimizer, even though the
            // tree was not empty.
            return this.tempPartMerge;
        }

        /// <summary>
        /// Optimizes the rect size.
        /// </summary>
        /// <param name="iterations">
        /// 迭代次数
        /// </param>
        /// <param name="boardEntity">
        /// 板件
        /// </param>
        /// <param name="changeDir">
        /// 切换方向
        /// </param>
        /// <param name="convert">
        /// If set to <c>true</c> convert.
        /// </param>
        /// <param name="banExtraOptimize">
        /// 关闭优化
        /// </param>
        /// <param name="renamantOptimize">
        /// 余料优化
        /// </param>
        /// <returns>
        /// The List.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<PartMerge> PlanMerges(int iterations, BoardEntity boardEntity, bool changeDir, bool convert = false, bool banExtraOptimize = false, bool renamantOptimize = false)
        {
            var result = new List<PartMerge>();
            // cuttingHeaders is not cleared here, unlike in ComputeBestMerge, so headers from an
            // earlier run on the same instance remain.
            this.cuttingBoards = new List<List<CuttingHeaderInfo>>();
            // An empty tree yields an empty list, and the partsMerge of an earlier run is left
            // untouched.
            if (this.ogTree != null && this.ogTree.Count() > 0)
            {

                result = this.BuildPartMerges(this.ogTree, boardEntity, changeDir, convert, banExtraOptimize, renamantOptimize);
            }

            return result;
        }

        /// <summary>
        /// The act.
        /// </summary>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <param name="iterations">
        /// 迭代次数
        /// </param>
        /// <param name="changeDir">
        /// 切换方向
        /// </param>
        /// <param name="convert">
        /// 是否转正
        /// </param>
        /// <param name="renamantOptimize">
        /// 余料优化
        /// </param>
        /// <returns>
        /// The PartMerge.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge RunOnce(List<NestPath> path, int iterations, bool changeDir, bool convert, bool renamantOptimize)
        {
            // Single pass: one call yields at most one board.
            return this.OptimizeOnce(path, changeDir, convert, renamantOptimize);
        }

        /// <summary>
        /// Gets the result part size list.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="boardEntity">
        /// 板件
        /// </param>
        /// <param name="changeDir">切换方向</param>
        /// <param name="convert">If set to <c>true</c> convert.</param>
        /// <param name="banExtraOptimize">
        /// 关闭优化
        /// </param>
        /// <param name="renamantOptimize">
        /// 余料优化
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; Fentavan.DataCutritePartner.RectUtil.Model.PartMerge].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PartMerge> BuildPartMerges(List<NestPath> path, BoardEntity boardEntity, bool changeDir, bool convert = false, bool banExtraOptimize = false, bool renamantOptimize = false)
        {
            // A fresh copy of the master list, because AssignBlocks removes each placed block from
            // plankSizes. The copy holds the same BolckSize objects.
            this.partsMerge = new List<PartMerge>();
            this.plankSizes = new List<BolckSize>() { };
            foreach (var path1 in this.plankSizesNotConsiderRenCheck)
            {
                this.plankSizes.Add(path1);
            }

            try
            {
                List<PartMerge> parts;
                Sheet plank;
                // Fills parts with one PartMerge per board. The loop there stops once plankSizes
                // is empty, so on return an empty plankSizes means every fitting part was placed.
                this.OptimizeBoards(path, boardEntity, changeDir, out parts, out plank, false, convert, null, renamantOptimize);


                var mergeRenAnts = new List<BolckSize>(); // 有余料的零件的集合
                var mergeParts = new List<PartMerge>(); // 拼合的零件
                var mergeCout = 0; // 拼合零件个数
                var bordResult = new Dictionary<int, double>(); // 有余料的拼合板件(拼合的板件中)及其利用率集合
                var partOrderIndex = 0; // 有关于余料拼合板件的hash表格
                // Utilisation threshold: a board whose placed part area is at most 70% of the raw
                // board area becomes a candidate for re-nesting.
                var renanmatCount = 0.7; // 利用率小于等于该值时进行拼合
                var renAntCodes = new List<string>();
                foreach (var part in parts)
                {
                    // Ratio of part area to raw board area. For example, 2,100,000 of 2440 × 1220
                    // = 2,976,800 gives about 0.705, just above the threshold, so that board is
                    // kept.
                    var partMergeDouble = (double)part.MergedArea / part.PakingArea;
                    // plankSizes is no longer changed inside this loop. So either every poorly
                    // used board is a candidate (all parts placed, extra optimizing allowed) or
                    // none is.
                    var isExistRenAnt = partMergeDouble <= renanmatCount && this.plankSizes.Count() == 0 && !banExtraOptimize;
                    if (isExistRenAnt) 
                    {
                        mergeRenAnts.AddRange(part.bolckSizes.Where(a => !a.isRenamant));
                        mergeCout += 1;
                    }
                    else
                    {
                        // partOrderIndex grows exactly when a board is added to partsMerge, so
                        // every key in bordResult is that board's index in partsMerge.
                        bordResult.Add(partOrderIndex, partMergeDouble);
                        partOrderIndex += 1;
                    }

                    if (isExistRenAnt)
                    {
                        mergeParts.Add(part);
                        // Records the UPIs of the remnants on boards that will be re-nested, so
                        // their cutting headers can be dropped if the re-nest is accepted.
                        renAntCodes.AddRange(part.bolckSizes.Where(a => a.isRenamant).Select(a => a.path.upi));
                    }
                    else
                       this.partsMerge.Add(part);
                }

                var renantIndex = -1;
                // A single poor board cannot be packed into fewer boards on its own, so the least
                // used kept board is pulled in as well.
                if (mergeParts.Count == 1 && parts.Count>1)
                {                   
                    // Lowest ratio among kept boards. For example, ratios 0.9, 0.6 and 0.8 leave
                    // 0.6 as the candidate and bordResult {0: 0.9, 1: 0.8}, so key 1 is picked.
                    renantIndex = bordResult.OrderBy(a=>a.Value).First().Key;
                    // Indexing partsMerge with the bordResult key is valid because of the
                    // invariant kept above.
                    mergeParts.Add(this.partsMerge[renantIndex]);
                    // Puts the pulled-in board ahead of the original candidate.
                    mergeParts.Reverse();                   
                    mergeRenAnts.AddRange(this.partsMerge[renantIndex].bolckSizes.Where(a=>!a.isRenamant));
                    renAntCodes.AddRange(this.partsMerge[renantIndex].bolckSizes.Where(a => a.isRenamant).Select(a => a.path.upi));
                    // Taken out of the kept boards, so it comes back either as part of the
                    // accepted re-nest or through mergeParts.
                    this.partsMerge.RemoveAt(renantIndex);
                    mergeCout += 1;                   
                }

                // Only real parts count here, so boards whose collected blocks are empty are not
                // re-nested.
                if (mergeRenAnts.Where(a=>!a.isRenamant)?.Count() > 0)
                {
                    var reAntPaths = mergeRenAnts.Select(a => a.path).ToList();
                    // The child planners get a plain rectangle the size of the board and a cutting
                    // context with zero margins.
                    var boardPath = CreateBoardPath(boardEntity);
                    var cutPlank = this.CreateCutPlankConfig();
                    var lds = new List<SheetNestingPlanner>();
    
                    // Eight child planners cover every combination of changeDir, convert and
                    // renamantOptimize. Each one repacks only the parts taken from the poor
                    // boards.
                    for (var h = 0; h < 2; h++)
                    {
                        for (var i = 0; i < 2; i++)
                        {
                            for (var j = 0; j < 2; j++)
                            {
                                var ss = new SheetNestingPlanner(boardPath, reAntPaths, this.cutConfig, this.boardInfo, cutPlank);
                                // Passing true for banExtraOptimize keeps the children from
                                // re-nesting their own poor boards, which stops the recursion
                                // after one level.
                                ss.PlanMerges(1, this.boardInfo, h == 0, i == 0, true, j == 0);
                                lds.Add(ss);
                            }
                        }
                    }

                    // LINQ OrderBy is stable and each call re-sorts the whole sequence, so the
                    // last key wins. The primary order is total saw count, then total saw length,
                    // then board count.
                    var plankOptimize = lds.OrderBy(a => a.GetPartMerges().Count()).OrderBy(a => a.GetPartMerges().Sum(b => b.SawLength)).OrderBy(a => a.GetPartMerges().Sum(b => b.SawCount)).FirstOrDefault();
                    var plankParts = plankOptimize.GetPartMerges();

                    // The re-nest is accepted only if it saves boards. For example, two poor
                    // boards repacked onto one board gives 1 < 2.
                    if (plankParts.Count() < mergeCout)
                    {
                        foreach (var code in renAntCodes)
                        {
                            // The replaced boards' remnant headers were appended to this planner's
                            // cuttingHeaders during the first pass. They are removed before the
                            // children's headers are added.
                            this.cuttingHeaders.RemoveAll(a => a.UPI == code);
                        }

                        // The child planner's headers carry the remnants of the new layout.
                        this.cuttingHeaders.AddRange( plankOptimize.GetCuttingHeaders());
                        this.partsMerge.AddRange(plankParts);
                    }
                    else
                    {
                      
                        // No saving, so the poor boards are kept as first planned.
                        this.partsMerge.AddRange(mergeParts);
                    }
                }
                else
                {
                    this.partsMerge.AddRange(mergeParts);
                }
      
                return this.partsMerge;
            }
            catch (CannotCutDetailsException error)
            {
                // Rethrown as a plain Exception that keeps only the message, so callers cannot
                // catch the specific exception type.
                throw new System.Exception(error.Message);
            }
        }

        /// <summary>
        /// Optimizes all boards of the given paths.
        /// </summary>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <param name="boardEntity">
        /// The board entity.
        /// </param>
        /// <param name="changeDir">
        /// The changeDir.
        /// </param>
        /// <param name="parts">
        /// The parts.
        /// </param>
        /// <param name="plank">
        /// The plank.
        /// </param>
        /// <param name="isInit">
        /// The isInit.
        /// </param>
        /// <param name="convert">
        /// The convert.
        /// </param>
        /// <param name="optionalParts">
        /// The optionalParts.
        /// </param>
        /// <param name="renamantOptimize">
        /// The renamantOptimize.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OptimizeBoards(List<NestPath> path, BoardEntity boardEntity, bool changeDir, out List<PartMerge> parts, out Sheet plank, bool isInit = false, bool convert = false, List<Part> optionalParts = null, bool renamantOptimize = false)
        {
            // parts, partDic and the optimizer are rebuilt on every call, so results from an
            // earlier run do not mix in.
            parts = new List<PartMerge>();
            // partDic maps each part's running index to its path. AssignBlocks later reads a
            // section's Label as this index, so insertion order must match the order of
            // optimizer.Parts.
            this.partDic = new Dictionary<int, NestPath>();
            this.optimizer = new Optimizer();
            int j = 0;
            foreach (var boardPart in path)
            {
                var part = new Part();
                // NormalizeAndMeasure moves the path's points to the origin as a side effect.
                // Length takes the x extent and Width takes the y extent.
                var sizes = NormalizeAndMeasure(boardPart);
                var bwidth = sizes[0];
                var bheight = sizes[1];
                part.Length = bwidth;
                part.Width = bheight;
                part.UPI = boardPart.upi;
                if (renamantOptimize)
                {
                    part.CanRotate = false;
                }
                else
                {
                    // A part may rotate only when its rotation value is 4. Remnant-optimize runs
                    // forbid rotation for every part.
                    part.CanRotate = boardPart.getRotation() == 4;
                }
                part.Quantity = 1;
                this.partDic.Add(j, boardPart);
                this.optimizer.Parts.Add(part);
                j += 1;
            }

            // Extra parts go into the optimizer without a partDic entry. Only the calls shown pass
            // null here.
            if (optionalParts != null)
            {
                foreach (var part1 in optionalParts)
                {
                    this.optimizer.Parts.Add(part1);
                }
            }

            plank = new Sheet();
            // The sheet's Width comes from the board's Length and its Height from the board's
            // Width. BuildSawTree may swap these back when the scheme is taller than it is wide.
            plank.Width = (decimal)boardEntity.Length;
            plank.Height = (decimal)boardEntity.Width;
            plank.Thickness = (decimal)boardEntity.Thick;
            this.optimizer.Sheets.Add(plank);
            // sawRadius also serves in BuildSawTreeNodes as the size below which sections are
            // skipped, so both see the same kerf.
            this.optimizer.Parameters.CutterThickness = this.sawRadius;
            this.optimizer.Parameters.CutOffTop = boardEntity.TrimRecutsFront;
            this.optimizer.Parameters.CutOffBottom = boardEntity.TrimRecutsBack;
            this.optimizer.Parameters.IsChangeOp = changeDir;
            this.optimizer.Parameters.IsChangeOp1 = convert;
            var renAntCodes = new List<string>();
            // Each round yields one board. The loop ends when the optimizer runs out of parts or
            // results, or when plankSizes is empty. The last test is skipped when isInit is true,
            // and the non-short-circuit | still evaluates both sides.
            while (this.optimizer.Parts.Count > 0 && this.optimizer.NextResult(ref renAntCodes) && (this.plankSizes.Count() > 0 | isInit))
            {
                // The grain flag is true only when the board's Grain equals a string read through
                // StringDecryptor.
                this.optimizer.CurrentResult.Material = new Material(1, boardEntity.MatName, boardEntity.Grain == StringDecryptor.ReadEmbeddedString(3632)); // 切割使用的板材信息
                CuttingScheme cuttingScheme = this.optimizer.CurrentResult;
                var tempBolckSizes = new List<BolckSize>() { };
                // Builds the strip tree for this board. Through AssignBlocks this removes the
                // placed blocks from plankSizes, which eventually ends the loop.
                SawTreeBlockResult result = this.BuildSawTree(cuttingScheme, renAntCodes);
                var part = this.BuildPartMerge(cuttingScheme, result, ref tempBolckSizes);
                this.IncrementPartQuantities(tempBolckSizes);
                // Boards are appended in the order the optimizer produced them. BuildPartMerges
                // depends on this order for its indexes.
                parts.Add(part);
            }
        }

        /// <summary>
        /// Gets the merged plank sizes of the non-renamant blocks.
        /// </summary>
        /// <param name="bolckSizes">
        /// The bolck sizes.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; Fentavan.DataCutritePartner.RectUtil.Model.BolckSize].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BolckSize> GetMergedBlocks(List<BolckSize> bolckSizes)
        {
            // Maps a list of blocks back to their master entries. Rotated clones made by
            // AssignBlocks are replaced by the unrotated originals.
            List<BolckSize> data = new List<BolckSize>();
            bolckSizes.ForEach(a =>
            {
                var path = a;
                if (path.isRenamant || path.path == null)
                {
                    return;
                }

                // Matched by UPI. First throws if a block's part is missing from the master list.
                data.Add(this.plankSizesNotConsiderRenCheck.First(path1 => path1.path.upi == path.path.upi));
            });
            return data;
        }

        /// <summary>
        /// Releases the blocks of the last strip back to the plank sizes.
        /// </summary>
        /// <param name="sawTree">
        /// The saw tree.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReleaseLastStrip(SawTreeBlockResult sawTree)
        {
            // The root must have at least one strip; with none, the index is -1 and the list
            // access throws.
            int num = sawTree.sawTreeBlockResults.Count();
            SawTreeBlockResult lastOne = sawTree.sawTreeBlockResults[num - 1];
            List<BolckSize> settingRenamants = this.CollectBlocks(lastOne);
            List<BolckSize> mergePart = this.GetMergedBlocks(settingRenamants);
            // Drops any remnants still in the list, so only real parts return to the pool.
            mergePart.RemoveAll(s => s.isRenamant);
            foreach (var pathSize in mergePart)
            {
                // Each part is moved from the placed list back to the unplaced pool, so a later
                // round can place it again.
                this.mergedPlankSizes.RemoveAll(a => a.path.upi == pathSize.path.upi);
                this.plankSizes.Add(pathSize);
            }

            // The strip is removed from the tree itself, so the board's blocks and saw figures no
            // longer include it.
            sawTree.sawTreeBlockResults.Remove(lastOne);
            // Raises the optimizer's quantity for each returned part, so the optimizer places it
            // once more.
            this.IncrementPartQuantities(mergePart);
        }

        /// <summary>
        /// Adds one to the optimizer quantity of each block's part, matched by UPI. The optimizer
        /// must already hold every such part, or First throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IncrementPartQuantities(List<BolckSize> tempBolckSizes)
        {
            using (List<BolckSize>.Enumerator enumerator = tempBolckSizes.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var size = enumerator.Current;
                    // Duplicate blocks of the same UPI raise that part's quantity once per
                    // occurrence.
                    this.optimizer.Parts.First(a => a.UPI == size.path.upi).Quantity++;
                }
            }
        }

        /// <summary>
        /// Mirror of IncrementPartQuantities: subtracts one per block, with the same UPI lookup and
        /// the same need for a matching part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DecrementPartQuantities(List<BolckSize> tempBolckSizes)
        {
            using (List<BolckSize>.Enumerator enumerator = tempBolckSizes.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var size = enumerator.Current;
                    this.optimizer.Parts.First(a => a.UPI == size.path.upi).Quantity--;
                }
            }
        }

        /// <summary>
        /// Creates the cut plank configuration.
        /// </summary>
        /// <returns>
        /// The cut plank configuration.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CuttingContext CreateCutPlankConfig()
        {
            // Context for the child planners: marked selected, with all four margins set to zero.
            var kerf = new CuttingContext();
            kerf.SetSelected(true);
            var size = new MarginSet();
            size.SetLeft(0f);
            size.SetTop(0f);
            size.SetRight(0f);
            size.SetBottom(0f);
            MarginSet tSetCutPlank = size;
            kerf.SetBounds(tSetCutPlank);
            return kerf;
        }
        /// <summary>
        /// Creates the outline path of the board.
        /// </summary>
        /// <param name="board">
        /// The board.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.Data.NestPath.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static NestPath CreateBoardPath(BoardEntity board)
        {
            // Unit outline of the board: a rectangle from (0,0) to (Length, Width). For example, a
            // 2440 × 1220 board gives corners (0,0), (2440,0), (2440,1220), (0,1220).
            var boardInfo = new NestPath();
            double length = Convert.ToDouble(board.Length.ToString());
            double width = Convert.ToDouble(board.Width.ToString());
            boardInfo.@add(0, 0);
            boardInfo.@add(length, 0);
            boardInfo.@add(length, width);
            boardInfo.@add(0, width);
            return boardInfo;
        }

        /// <summary>
        /// The opt.
        /// </summary>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <param name="changeDir">
        /// The changeDir.
        /// </param>
        /// <param name="convert">
        /// The convert.
        /// </param>
        /// <param name="renamantOptimize">
        /// The renamantOptimize.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.RectUtil.Model.PartMerge.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge OptimizeOnce(List<NestPath> path, bool changeDir, bool convert, bool renamantOptimize)
        {
            // Same setup as OptimizeBoards, but it takes the board from this.boardInfo and asks
            // the optimizer for one result only.
            this.partDic = new Dictionary<int, NestPath>();
            this.plankSizes = new List<BolckSize>() { };
            foreach (var path1 in this.plankSizesNotConsiderRenCheck)
            {
                this.plankSizes.Add(path1);
            }

            try
            {
                // A new optimizer each call, so quantities raised in earlier runs do not carry
                // over.
                this.optimizer = new Optimizer();

                var j = 0;
                foreach (var boardPart in path)
                {
                    var part = new Part();
                    var sizes = NormalizeAndMeasure(boardPart);
                    var bwidth = sizes[0];
                    var bheight = sizes[1];
                    part.Length = bwidth;
                    part.Width = bheight;
                    part.UPI = boardPart.upi;
                    if (renamantOptimize)
                    {
                        part.CanRotate = false;
                    }
                    else
                    {
                        part.CanRotate = boardPart.getRotation() == 4;
                    }
                    part.Quantity = 1;
                    this.partDic.Add(j, boardPart);
                    this.optimizer.Parts.Add(part);
                    j += 1;
                }

                var plank = new Sheet();
                // The sheet's Width comes from the board's Length and its Height from the board's
                // Width, as in OptimizeBoards.
                plank.Width = (decimal)this.boardInfo.Length;
                plank.Height = (decimal)this.boardInfo.Width;
                plank.Thickness = (decimal)this.boardInfo.Thick;
                this.optimizer.Sheets.Add(plank);
                this.optimizer.Parameters.CutterThickness = this.sawRadius; // 锯片直径
                this.optimizer.Parameters.CutOffTop = this.boardInfo.TrimRecutsFront; // 切割板件头部宽度
                this.optimizer.Parameters.CutOffBottom = this.boardInfo.TrimRecutsBack; // 切割板件尾部宽度
                this.optimizer.Parameters.IsChangeOp = changeDir;
                this.optimizer.Parameters.IsChangeOp1 = convert;
                var renAntCodes = new List<string>();
                // With no parts, NextResult is not called and the state of CurrentResult decides
                // the outcome below.
                if (this.optimizer.Parts.Count > 0)
                {
                    this.optimizer.NextResult(ref renAntCodes);
                }

                // Returns null when no scheme exists, so callers of ComputeBestMerge can receive
                // null.
                if (this.optimizer.CurrentResult == null)
                {
                    return null;
                }

                this.optimizer.CurrentResult.Material = new Material(1, this.boardInfo.MatName, this.boardInfo.Grain == StringDecryptor.ReadEmbeddedString(3632)); // 切割使用的板材信息
                CuttingScheme cuttingScheme = this.optimizer.CurrentResult;
                var tempBolckSizes = new List<BolckSize>() { };
                SawTreeBlockResult result = this.BuildSawTree(cuttingScheme, renAntCodes);
                // Unlike OptimizeBoards, no quantities are adjusted after the board is built.
                return this.BuildPartMerge(cuttingScheme, result, ref tempBolckSizes);

            }
            catch (CannotCutDetailsException error)
            {
                throw new System.Exception(error.Message);
            }
        }

        /// <summary>
        /// The opt part.
        /// </summary>
        /// <param name="cuttingScheme">
        /// The cutting scheme.
        /// </param>
        /// <param name="sawTreeBlockResult">
        /// The saw tree block result.
        /// </param>
        /// <param name="raw">
        /// The raw.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.RectUtil.Model.PartMerge.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartMerge BuildPartMerge(CuttingScheme cuttingScheme, SawTreeBlockResult sawTreeBlockResult, ref List<BolckSize> raw)
        {
            // Leaves whose block has no path are left out, so only assigned parts and remnants
            // count.
            var blockSizes = this.CollectBlocks(sawTreeBlockResult).Where(a => a.path != null).ToList();
            var partMerge = new PartMerge();
            partMerge.CLength = Convert.ToDouble(this.boardInfo.Length.ToString());
            partMerge.CWidth = Convert.ToDouble(this.boardInfo.Width.ToString());
            partMerge.Thick = Convert.ToDouble(this.boardInfo.Thick.ToString());
            partMerge.boardInfo = this.boardInfo;
            // Utilisation is measured against the board's original size (OrginLength ×
            // OrginWidth), while CLength and CWidth record the working size.
            partMerge.PakingArea = this.boardInfo.OrginLength * this.boardInfo.OrginWidth;
            // Saw count and cut length come from the tree. The child-planner ranking in
            // BuildPartMerges sums these values.
            partMerge.SawCount = SawBolckResultUtil.SawCount(sawTreeBlockResult);
            partMerge.SawLength = (double)SawBolckResultUtil.SumBlockValues(sawTreeBlockResult);
            // Part area and remnant area are kept apart. BuildPartMerges divides only the part
            // area by PakingArea.
            partMerge.MergedArea = (double)blockSizes.Where(a => !a.isRenamant).Sum(a => a.Width * a.Height);
            partMerge.RenanmantArea = (double)blockSizes.Where(a => a.isRenamant).Sum(a => a.Width * a.Height);
            partMerge.treeMergeResult = sawTreeBlockResult;
            partMerge.bolckSizes = blockSizes;
            return partMerge;
        }

        /// <summary>
        /// Moves small strips so that a wider strip comes first.
        /// </summary>
        /// <param name="sawTreeBlockResult">
        /// The saw tree block result.
        /// </param>
        /// <param name="raw">
        /// The raw.
        /// </param>
        /// <returns>
        /// The remaining blocks.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BolckSize> AdjustSmallStrips(SawTreeBlockResult sawTreeBlockResult, List<BolckSize> raw)
        {
            // Works on one level of the tree and then recurses into children that still hold thin
            // blocks. raw is rebuilt and returned without the blocks of deleted strips.
            if (sawTreeBlockResult.sawTreeBlockResults != null && sawTreeBlockResult.sawTreeBlockResults.Count() > 0)
            {
                // In TopButton layout the strips stack along Y, so VerticalValue is a strip's
                // thickness. The other branch mirrors this along X.
                if (sawTreeBlockResult.cutDirectStyle == CutDirectStyle.TopButton)
                {
                    // Acts only when the first strip is thinner than the configured small-strip
                    // value.
                    if (sawTreeBlockResult.sawTreeBlockResults.First().VerticalValue < this.cutConfig.SmallStripValue)
                    {
                        // Some strip is thicker than the limit, so that strip is moved to the
                        // front and the thin strips slide behind it.
                        if (sawTreeBlockResult.sawTreeBlockResults.Exists(a => a.VerticalValue > this.cutConfig.SmallStripValue))
                        {
                            var moveTreeResult = sawTreeBlockResult.sawTreeBlockResults.First();
                            var location = moveTreeResult.Postition;
                            var tree = new SawTreeBlockResult();
                            var lastTree = sawTreeBlockResult.sawTreeBlockResults.Last();
                            int end = 0;
                            decimal start = 0;
                            // A thick remnant in the last place is preferred. Otherwise the first
                            // strip above the limit is used, and its index is at least 1 because
                            // strip 0 is thin.
                            if (lastTree.bolckSize != null && lastTree.bolckSize.isRenamant && lastTree.VerticalValue > this.cutConfig.SmallStripValue)
                            {
                                end = sawTreeBlockResult.sawTreeBlockResults.Count() - 1;
                                tree = lastTree;
                                start = lastTree.VerticalValue;
                            }
                            else
                            {
                                end = sawTreeBlockResult.sawTreeBlockResults.FindIndex(a => a.VerticalValue > this.cutConfig.SmallStripValue);
                                tree = sawTreeBlockResult.sawTreeBlockResults[end];
                                start = tree.VerticalValue;
                            }

                            // Every strip ahead of the moved one shifts down by its thickness. For
                            // example, thicknesses [50, 400, 300] with limit 100 move strip 0 by
                            // 400 and give the order [400, 50, 300].
                            for (int i = 0; i < end; i++)
                            {
                                this.OffsetY(sawTreeBlockResult.sawTreeBlockResults[i], (float)start);
                            }

                            sawTreeBlockResult.sawTreeBlockResults.Remove(tree);
                            // The distance from the moved strip's old position to the first
                            // strip's position. Its children are shifted by this amount, so they
                            // move with their parent.
                            var childPostion = new PointF(location.X - tree.Postition.X, location.Y - tree.Postition.Y);
                            tree.Postition = location;
                            // A leaf carries no children, so only its own position needs to
                            // change.
                            if (tree.bolckSize == null && tree.sawTreeBlockResults != null)
                            {
                                foreach (var sawTreeBlockResulte in tree.sawTreeBlockResults)
                                {
                                    this.OffsetX(sawTreeBlockResulte, (float)childPostion.X);
                                    this.OffsetY(sawTreeBlockResulte, (float)childPostion.Y);
                                }
                            }

                            // The moved strip now sits at index 0, at the first strip's old
                            // location.
                            sawTreeBlockResult.sawTreeBlockResults.Insert(0, tree);
                        }
                        else
                        {
                            // Every strip is below the limit, so the node is flagged and the gap
                            // at the far edge is checked.
                            sawTreeBlockResult.isAllSmall = true;
                            // The parent's far edge: its Y position plus its height.
                            var max = sawTreeBlockResult.VerticalValue + (decimal)sawTreeBlockResult.Postition.Y;
                            var maxTree = sawTreeBlockResult.sawTreeBlockResults.OrderByDescending(a => a.Postition.Y).First();
                            // The far edge of the strip lying furthest along Y. dValue is the
                            // unused gap between that edge and the parent's edge.
                            decimal trueLocaiton = (decimal)maxTree.Postition.Y + maxTree.VerticalValue;
                            var dValue = max - trueLocaiton;
                            var dValue1 = max - trueLocaiton;
                            // Acts only when the gap is non-negative and still below the limit.
                            if (dValue1 < this.cutConfig.SmallStripValue && dValue1 >= 0)
                            {
                                // Strips are taken from the front until the freed length reaches
                                // the limit. The count is fixed before the loop, so at most count
                                // − 1 strips go and one always stays. For example, a gap of 20
                                // plus a first strip of 90 reaches 110 ≥ 100 and stops.
                                for (int i = sawTreeBlockResult.sawTreeBlockResults.Count() - 1, j = 0; j < i; j++)
                                {
                                    var treeDelete = sawTreeBlockResult.sawTreeBlockResults[0];

                                    sawTreeBlockResult.sawTreeBlockResults.Remove(treeDelete);
                                    var paths = this.CollectBlocks(treeDelete);
                                    // Except builds a new list without the deleted strip's blocks.
                                    // The caller gets the updated list through the return value.
                                    raw = raw.Except(paths).ToList();
                                    dValue1 += treeDelete.VerticalValue;

                                    if (dValue1 >= this.cutConfig.SmallStripValue)
                                    {
                                        break;
                                    }
                                }

                                foreach (var sawTreeBlockResulte in sawTreeBlockResult.sawTreeBlockResults)
                                {
                                    // The remaining strips shift by the original gap only, not by
                                    // the length freed from deleted strips.
                                    this.OffsetY(sawTreeBlockResulte, (float)dValue);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same handling along X with HorizontalValue for LeftRight layouts.
                    if (sawTreeBlockResult.sawTreeBlockResults.First().HorizontalValue < this.cutConfig.SmallStripValue)
                    {
                        if (sawTreeBlockResult.sawTreeBlockResults.Exists(a => a.HorizontalValue > this.cutConfig.SmallStripValue))
                        {
                            var moveTreeResult = sawTreeBlockResult.sawTreeBlockResults.First();
                            var lastTree = sawTreeBlockResult.sawTreeBlockResults.Last();
                            var tree = new SawTreeBlockResult();
                            var location = moveTreeResult.Postition;
                            int end = 0;
                            decimal start = 0;
                            // Same choice as in the vertical branch: a thick trailing remnant
                            // first, then the first wide strip.
                            if (lastTree.bolckSize != null && lastTree.bolckSize.isRenamant && lastTree.HorizontalValue > this.cutConfig.SmallStripValue)
                            {
                                end = sawTreeBlockResult.sawTreeBlockResults.Count() - 1;
                                tree = lastTree;
                                start = lastTree.HorizontalValue;
                            }
                            else
                            {
                                end = sawTreeBlockResult.sawTreeBlockResults.FindIndex(a => a.HorizontalValue > this.cutConfig.SmallStripValue);
                                tree = sawTreeBlockResult.sawTreeBlockResults[end];
                                start = tree.HorizontalValue;
                            }

                            for (int i = 0; i < end; i++)
                            {
                                this.OffsetX(sawTreeBlockResult.sawTreeBlockResults[i], (float)start);
                            }

                            sawTreeBlockResult.sawTreeBlockResults.Remove(tree);

                            var childPostion = new PointF(location.X - tree.Postition.X, location.Y - tree.Postition.Y);
                            tree.Postition = location;
                            if (tree.bolckSize == null && tree.sawTreeBlockResults != null)
                            {
                                foreach (var sawTreeBlockResulte in tree.sawTreeBlockResults)
                                {
                                    this.OffsetX(sawTreeBlockResulte, (float)childPostion.X);
                                    this.OffsetY(sawTreeBlockResulte, (float)childPostion.Y);
                                }
                            }

                            sawTreeBlockResult.sawTreeBlockResults.Insert(0, tree);
                        }
                        else
                        {
                            sawTreeBlockResult.isAllSmall = true;
                            var max = sawTreeBlockResult.HorizontalValue + (decimal)sawTreeBlockResult.Postition.X;
                            var maxTree = sawTreeBlockResult.sawTreeBlockResults.OrderByDescending(a => a.Postition.X).First();
                            decimal trueLocaiton = (decimal)maxTree.Postition.X + maxTree.HorizontalValue;
                            var dValue = max - trueLocaiton;
                            var dValue1 = max - trueLocaiton;

                            // Same small-gap test as in the vertical branch, but measured along X.
                            if (dValue1 < this.cutConfig.SmallStripValue && dValue1 >= 0)
                            {
                                for (int i = sawTreeBlockResult.sawTreeBlockResults.Count() - 1, j = 0; j < i; j++)
                                {
                                    var treeDelete = sawTreeBlockResult.sawTreeBlockResults[0];
                                    sawTreeBlockResult.sawTreeBlockResults.Remove(treeDelete);
                                    var paths = this.CollectBlocks(treeDelete);
                                    raw = raw.Except(paths).ToList();
                                    dValue1 += treeDelete.HorizontalValue;

                                    if (dValue1 >= this.cutConfig.SmallStripValue)
                                    {
                                        break;
                                    }
                                }

                                foreach (var sawTreeBlockResulte in sawTreeBlockResult.sawTreeBlockResults)
                                {
                                    this.OffsetX(sawTreeBlockResulte, (float)dValue);
                                }
                            }
                            else
                            {
                                // A gap outside the range 0 up to the limit also moves every strip
                                // by that gap along X. The vertical branch has no such step.
                                foreach (var sawTreeBlockResulte in sawTreeBlockResult.sawTreeBlockResults)
                                {
                                    this.OffsetX(sawTreeBlockResulte, (float)dValue1);
                                }
                            }
                        }
                    }
                }
            }

            if (sawTreeBlockResult.sawTreeBlockResults != null)
            {
                // Walks back to front and recurses into any child whose blocks include a side
                // below the limit. Changes made by the recursion also end up in raw.
                for (int i = sawTreeBlockResult.sawTreeBlockResults.Count() - 1; i >= 0; i--)
                {
                    var size = sawTreeBlockResult.sawTreeBlockResults[i];
                    if (size != null)
                    {
                        var paths = this.CollectBlocks(size);
                        // Reads Width and Height of every collected block, so each leaf below here
                        // must carry a block.
                        if (paths.Exists(a => a.Width < this.cutConfig.SmallStripValue || a.Height <this.cutConfig.SmallStripValue) )
                        {
                            raw = this.AdjustSmallStrips(size, raw);
                        }
                    }
                }
            }

            // The original raw list when nothing was deleted, otherwise a reduced copy.
            return raw;
        }

        /// <summary>
        /// Moves the tree vertically.
        /// </summary>
        /// <param name="tree">
        /// The tree.
        /// </param>
        /// <param name="document">
        /// The offset.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OffsetY(SawTreeBlockResult tree, float document)
        {
            // Adds the offset to this node and then to each descendant, so a whole strip moves as
            // one piece.
            var tr2 = tree.Postition.Y + document;
            tree.Postition = new PointF(tree.Postition.X, tr2);
            // Nodes without a block are treated as inner nodes and must have a non-null child
            // list, or the loop throws.
            if (tree.bolckSize == null)
            {
                foreach (var result in tree.sawTreeBlockResults)
                {
                    this.OffsetY(result, document);
                }
            }
        }

        /// <summary>
        /// Moves the tree horizontally.
        /// </summary>
        /// <param name="tree">
        /// The tree.
        /// </param>
        /// <param name="document">
        /// The offset.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OffsetX(SawTreeBlockResult tree, float document)
        {
            // Horizontal counterpart of OffsetY with the same recursion and the same child-list
            // requirement.
            tree.Postition = new PointF(tree.Postition.X + document, tree.Postition.Y);
            if (tree.bolckSize == null)
            {
                foreach (var result in tree.sawTreeBlockResults)
                {
                    this.OffsetX(result, document);
                }
            }
        }

        /// <summary>
        /// Collects the blocks of the tree's leaves.
        /// </summary>
        /// <param name="tree">
        /// The tree.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; Fentavan.DataCutritePartner.RectUtil.Model.BolckSize].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BolckSize> CollectBlocks(SawTreeBlockResult tree)
        {
            // A null tree gives null, not an empty list.
            if (tree == null)
            {
                return null;
            }

            var blocks = new List<BolckSize>();
            this.CollectBlocksInto(tree, blocks);
            return blocks;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectBlocksInto(SawTreeBlockResult tree, List<BolckSize> blocks)
        {
            if (tree == null)
            {
                return;
            }

            // Depth first, in child order. A node with a block counts as a leaf even if it has
            // children, and so does a node with an empty child list.
            if (tree.sawTreeBlockResults != null && tree.sawTreeBlockResults.Count() > 0 && tree.bolckSize == null)
            {
                foreach (var item in tree.sawTreeBlockResults)
                {
                    this.CollectBlocksInto(item, blocks);
                }
            }
            else
            {
                // The leaf's bolckSize is added as it is, without a null check.
                blocks.Add(tree.bolckSize);
            }
        }


        /// <summary>
        /// Builds the saw tree of the cutting scheme.
        /// </summary>
        /// <param name="cuttingScheme">
        /// The cutting scheme.
        /// </param>
        /// <param name="renAntCodes">
        /// The renamant codes.
        /// </param>
        /// <param name="convertRotat">
        /// The convert rotation.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.Model.SawTreeBlockResult.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawTreeBlockResult BuildSawTree(CuttingScheme cuttingScheme, List<string> renAntCodes, bool convertRotat = true) 
        {
            try
            {
                // Entries without a path are dropped first, because the next filter reads
                // path.upi.
                this.plankSizes.RemoveAll(s => s.path == null);

                // AssignBlocks looks up each placed part only in this filtered list. So the UPI of
                // every part placed on the scheme must be in renAntCodes, or the lookup returns
                // nothing.
                var reAntOptimizeSize = this.plankSizes.Where(s => renAntCodes.Contains(s.path.upi)).ToList();
              
                var sawTreeBlockResults = new SawTreeBlockResult();
               
                if (cuttingScheme != null)
                {
                    // A scheme taller than it is wide has its spans swapped, so the tree is
                    // landscape. For example, Width 1220 and Height 2440 give HorizontalValue 2440
                    // and VerticalValue 1220.
                    var changewh = cuttingScheme.Width < cuttingScheme.Height ? true : false;
                    this.sawPosition.OriginX = 0;
                    this.sawPosition.OriginY = 0;
                    sawTreeBlockResults.Postition = new PointF((float)this.sawPosition.OriginX, (float)this.sawPosition.OriginY);
                    // With convertRotat false, the scheme keeps its own orientation even when it
                    // is taller than wide.
                    if (changewh && convertRotat)
                    {
                        this.sawPosition.SpanWidth = (float)cuttingScheme.Height;
                        this.sawPosition.SpanHeight = (float)cuttingScheme.Width;
                        sawTreeBlockResults.HorizontalValue = cuttingScheme.Height;
                        sawTreeBlockResults.VerticalValue = cuttingScheme.Width;
                    }
                    else
                    {
                        this.sawPosition.SpanWidth = (float)cuttingScheme.Width;
                        this.sawPosition.SpanHeight = (float)cuttingScheme.Height;
                        sawTreeBlockResults.HorizontalValue = cuttingScheme.Width;
                        sawTreeBlockResults.VerticalValue = cuttingScheme.Height;
                    }

                    // The first top-level cut sets the root's direction: a vertical cut gives
                    // TopButton, and anything else or no cut gives LeftRight.
                    if (cuttingScheme.RootSection.NestedSections.Count > 0)
                    {
                        sawTreeBlockResults.cutDirectStyle = cuttingScheme.RootSection.NestedSections.ToList().First().CutType == CutType.Vertical ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
                    }
                    else
                    {
                        sawTreeBlockResults.cutDirectStyle = CutDirectStyle.LeftRight;
                    }

                    // Passed by ref because a root that is one leaf remnant replaces the node with
                    // a new one.
                    this.BuildSawTreeNodes(cuttingScheme.RootSection, changewh, ref sawTreeBlockResults, convertRotat);
                    try
                    {
                        // Fills the Element placeholders with real blocks and removes them from
                        // plankSizes.
                        sawTreeBlockResults = this.AssignBlocks(sawTreeBlockResults, reAntOptimizeSize);
                    }
                    catch (Exception error)
                    {
                        throw error;
                    }
                }

                var raws = this.CollectBlocks(sawTreeBlockResults);
                raws.Exists(a=>a.path == null);
                return sawTreeBlockResults;
            }
            catch (System.Exception ecp)
            {
                // Any failure comes back as a plain Exception that keeps only the message.
                throw new System.Exception(ecp.Message);
            }
        }

        /// <summary>
        /// Finds the tree nodes holding each block.
        /// </summary>
        /// <param name="sawCut">
        /// The saw cut.
        /// </param>
        /// <param name="boclks">
        /// The boclks.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; Fentavan.DataCutritePartner.Model.SawTreeBlockResult].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<SawTreeBlockResult> FindResultsForBlocks(SawTreeBlockResult sawCut, List<BolckSize> boclks)
        {
            // One entry per input block, in input order. A block not found in the tree gets an
            // empty new node, so the output always matches the input length.
            var trees = new List<SawTreeBlockResult>();
            foreach (var boclk in boclks)
            {
                var saw = new SawTreeBlockResult();
                this.FindResultForBlock(sawCut, boclk, ref saw);
                trees.Add(saw);
            }

            return trees;
        }

        /// <summary>
        /// Finds the tree node holding the block.
        /// </summary>
        /// <param name="tree">
        /// The tree.
        /// </param>
        /// <param name="box">
        /// The box.
        /// </param>
        /// <param name="info">
        /// The info.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FindResultForBlock(SawTreeBlockResult tree, BolckSize box, ref SawTreeBlockResult info)
        {
            // The test uses ==. A match stops descent below that node, but siblings are still
            // searched, so the last match in depth-first order wins.
            if (tree.bolckSize != null && tree.bolckSize == box)
            {
                info = tree;
                return;
            }

            // Leaves with a null child list end the recursion.
            if (tree.sawTreeBlockResults != null)
            {
                foreach (var item in tree.sawTreeBlockResults)
                {
                    this.FindResultForBlock(item, box, ref info);
                }
            }
        }

        /// <summary>
        /// Builds the saw tree nodes of a section.
        /// </summary>
        /// <param name="cutSection">
        /// The cut section.
        /// </param>
        /// <param name="isCutHorizontal">
        /// The changewh.
        /// </param>
        /// <param name="sawTreeBlockResult">
        /// The sawtree block root.
        /// </param>
        /// <param name="isAdjust">
        /// The is adjust.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildSawTreeNodes(Section cutSection, bool isCutHorizontal, ref SawTreeBlockResult sawTreeBlockResult, bool isAdjust = true)
        {
            // A section with no nested sections is a leaf. Its type decides whether the node
            // becomes a part, a remnant or nothing.
            if (cutSection.NestedSections.Count == 0)
            {
                var slitter = new SectionDrawState();
                var pathSize = new BolckSize();
                // When the scheme was swapped to landscape, X and Y and the two spans are swapped
                // for the leaf too.
                if (isCutHorizontal)
                {
                    slitter.OriginX = (float)cutSection.Y;
                    slitter.OriginY = (float)cutSection.X;
                    slitter.SpanWidth = (float)cutSection.Height;
                    slitter.SpanHeight = (float)cutSection.Width;
                }
                else
                {
                    slitter.OriginX = (float)cutSection.X;
                    slitter.OriginY = (float)cutSection.Y;
                    slitter.SpanWidth = (float)cutSection.Width;
                    slitter.SpanHeight = (float)cutSection.Height;
                }

                switch (cutSection.SectionType)
                {
                    // Free and leftover space becomes a remnant node only if it passes the remnant
                    // check. Otherwise the node is left as it came, and the parent drops it.
                    case SectionType.Free:
                    case SectionType.Remain:
                        {
                            slitter.FillBrush = Brushes.Red;
                            // The remnant rectangle uses the section's own unswapped coordinates.
                            var rect = new RectangleF((float)cutSection.X, (float)cutSection.Y, (float)cutSection.Width, (float)cutSection.Height);
                            var cutStyle = cutSection.CutType == CutType.Horizontal ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
                            // CreateRenamantResult also appends a cutting header, so each remnant
                            // found adds one header.
                            if (this.IsRenamant(rect))
                            {
                                sawTreeBlockResult = this.CreateRenamantResult(rect, cutStyle, this.boardInfo);
                            }

                            return;
                        }

                    // A placed part. Its block is an empty BolckSize for AssignBlocks to fill.
                    case SectionType.Element:
                        slitter.FillBrush = Brushes.SlateBlue;
                        pathSize = new BolckSize();
                        sawTreeBlockResult.Postition = new PointF(slitter.OriginX, slitter.OriginY);
                        sawTreeBlockResult.HorizontalValue = (decimal)slitter.SpanWidth;
                        sawTreeBlockResult.VerticalValue = (decimal)slitter.SpanHeight;
                        // The optimizer's label is kept so AssignBlocks can turn it into the
                        // partDic index.
                        sawTreeBlockResult.Rect_Index = cutSection.Label;
                        // Setting bolckSize makes this node a leaf for CollectBlocks and
                        // GetLeafResults.
                        sawTreeBlockResult.bolckSize = pathSize;
                        sawTreeBlockResult.cutDirectStyle = cutSection.CutType == CutType.Horizontal ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
                        return;
                    // Saw kerf sections add no node.
                    case SectionType.Cut:
                        slitter.FillBrush = cutSection.Width > cutSection.Height ? Brushes.DarkCyan : Brushes.Cyan;
                        return;
                    default:
                        return;
                }
            }

            // Any child list from before is replaced, so the node's children come only from this
            // section.
            sawTreeBlockResult.sawTreeBlockResults = new List<SawTreeBlockResult>();

            // Only NewLine, Scrap and Element children are turned into nodes; other section types
            // below a parent are skipped.
            foreach (var section in cutSection.NestedSections.Where(s=>s.SectionType == SectionType.NewLine || s.SectionType == SectionType.Scrap || s.SectionType == SectionType.Element))
            {
                // Sections no larger than the cutter thickness in either direction are skipped.
                // The optimizer received the same value as CutterThickness.
                if (section.Height <= this.sawRadius || section.Width <= this.sawRadius)
                {
                    continue;
                }

                var treeBlockResult = new SawTreeBlockResult();
                // Lines and parts get a node sized to the section and are processed recursively.
                // Scrap only becomes a node if it qualifies as a remnant.
                if (section.SectionType == SectionType.NewLine || section.SectionType == SectionType.Element)
                {
                    treeBlockResult.VerticalValue = section.Height;
                    treeBlockResult.HorizontalValue = section.Width;
                    treeBlockResult.Postition = new PointF((float)section.X, (float)section.Y);
                    treeBlockResult.cutDirectStyle = section.CutType == CutType.Horizontal ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
                    this.BuildSawTreeNodes(section, isCutHorizontal, ref treeBlockResult, isAdjust);
                }
                else
                {
                    // The rectangle uses the section's own coordinates, even when the scheme was
                    // swapped.
                    var rect = new RectangleF((float)section.X, (float)section.Y, (float)section.Width, (float)section.Height);
                    var convert = section.CutType == CutType.Horizontal ? CutDirectStyle.TopButton : CutDirectStyle.LeftRight;
                    if (this.IsRenamant(rect))
                    {
                        treeBlockResult = this.CreateRenamantResult(rect, convert, this.boardInfo);
                    }
                }

                // A node with neither a block nor children is left out, for example a scrap below
                // the remnant limits or a line whose children were all skipped.
                if (treeBlockResult.bolckSize == null && (treeBlockResult.sawTreeBlockResults == null || treeBlockResult.sawTreeBlockResults.Count() == 0))
                {
                    continue;
                }

                sawTreeBlockResult.sawTreeBlockResults.Add(treeBlockResult);
            }
        }

        /// <summary>
        /// Checks whether the rectangle is a usable renamant.
        /// </summary>
        /// <param name="rect">
        /// The rect.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsRenamant(RectangleF rect)
        {
            bool renanmant = false;
            // With remnant checks off, no offcut ever becomes a remnant, so boards then hold only
            // parts.
            if (this.isExistRenCheck)
            {
                float rectWidth = rect.Width;
                float rectHeight = rect.Height;
                decimal renArea = this.cutConfig.RenArea;
                decimal reCLValue = this.cutConfig.RenCLValue;
                decimal reCBValue = this.cutConfig.RenCBValue;
                // The rectangle's empty flag, its size and the configured area and edge limits all
                // go to CommonFunction.IsRenCheck, which makes the decision.
                renanmant = CommonFunction.IsRenCheck(rect.IsEmpty, rectWidth, rectHeight, renArea, reCLValue, reCBValue);
            }

            return renanmant;
        }

        /// <summary>
        /// Creates the saw tree node of a renamant.
        /// </summary>
        /// <param name="ramRect">
        /// The ram rect.
        /// </param>
        /// <param name="cutStyle">
        /// The cut style.
        /// </param>
        /// <param name="boardEntity">
        /// The board Entity.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.Model.SawTreeBlockResult.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawTreeBlockResult CreateRenamantResult(RectangleF ramRect, CutDirectStyle cutStyle, BoardEntity boardEntity)
        {

            // The position is taken before trimming, so the remnant keeps its original corner.
            var tempResult = new SawTreeBlockResult { cutDirectStyle = cutStyle, Postition = ramRect.Location };
            // Width and height each lose the sum of the front and back trims. For example, 600 ×
            // 400 with trims of 10 and 10 becomes 580 × 380.
            ramRect.Width = ramRect.Width - Convert.ToSingle((boardEntity.TrimRecutsBack + boardEntity.TrimRecutsFront).ToString());
            ramRect.Height = ramRect.Height - Convert.ToSingle((boardEntity.TrimRecutsBack + boardEntity.TrimRecutsFront).ToString());
            tempResult.HorizontalValue = (decimal)ramRect.Width;
            tempResult.VerticalValue = (decimal)ramRect.Height;
            // defViewIndex is passed by ref, so the helper can advance it. sortIndex numbers the
            // remnants in the order they are found.
            var cuttings = CommonUtil.CreateCuttingHeaders(this.CreatePartEntity(ramRect, boardEntity.Thick, this.sortIndex, boardEntity.Grain), ref this.defViewIndex, boardEntity, true);
            var cuttingHeader = cuttings.First();
            // The header goes into the shared list. ComputeBestMerge clears that list first, and
            // BuildPartMerges removes entries by UPI.
            this.cuttingHeaders.Add(cuttingHeader);
            var path = this.CreateRenamantPath(cuttingHeader, boardEntity);
            // The path is built from the header, so the block's UPI matches the header that
            // BuildPartMerges removes by UPI.
            tempResult.bolckSize = CommonUtil.ToBlockSize(path, true);
            // Advanced after every remnant, so no two remnants share a sort number.
            this.sortIndex += 1;
            return tempResult;
        }

        /// <summary>
        /// Creates the nest path of the cutting.
        /// </summary>
        /// <param name="cutting">
        /// The cutting.
        /// </param>
        /// <param name="boardEntity">
        /// The boardEntity.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.Data.NestPath.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private NestPath CreateRenamantPath(CuttingHeaderInfo cutting, BoardEntity boardEntity)
        {
            // Draws the remnant's rectangle as an SVG contour and converts it back into a polygon.
            var drawingZeroArc = new DrawingZeroSvg();
            drawingZeroArc.AddRectContour(cutting, new List<BoardEntity>() { boardEntity }, this.cutConfig, 1, 1);
            // Incremented before conversion, so each remnant's polygon gets a fresh view index.
            this.defViewIndex += 1;
            var convertToNestPath = SvgNestingUtil.svgTransferIntoPolygons(drawingZeroArc.svgDoc, this.defViewIndex);
            // Only the first polygon from the SVG is used.
            return convertToNestPath.First();
        }
        /// <summary>
        /// Creates the part entity of the rectangle.
        /// </summary>
        /// <param name="rectangleF">
        /// The rectangle f.
        /// </param>
        /// <param name="height">
        /// The height.
        /// </param>
        /// <param name="recIndex">
        /// The rec index.
        /// </param>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.Model.PartEntity.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PartEntity CreatePartEntity(RectangleF rectangleF, float height, int recIndex, string code)
        {
            // Delegates to the nesting engine with the rectangle, the board thickness, the sort
            // number and the grain value passed as code.
            return Nesting.Layout.NestingEngine.CreatePartEntityFromRectangleF(rectangleF, height, recIndex, code);
        }

        /// <summary>
        /// Gets the leaf results holding a block.
        /// </summary>
        /// <param name="sawTreeBlockResult">
        /// The saw tree block result.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; Fentavan.DataCutritePartner.Model.SawTreeBlockResult].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<SawTreeBlockResult> GetLeafResults(SawTreeBlockResult sawTreeBlockResult)
        {
            var sawTreeBlockResults = new List<SawTreeBlockResult>();
            // Returns the nodes rather than their blocks, so AssignBlocks can replace a node's
            // bolckSize in place.
            this.CollectLeafResults(sawTreeBlockResult, ref sawTreeBlockResults);
            return sawTreeBlockResults;
        }
        /// <summary>
        /// Collects the leaf results holding a block.
        /// </summary>
        /// <param name="sawTreeBlockResult">
        /// The saw tree block result.
        /// </param>
        /// <param name="sawTreeBlockResults">
        /// The saw tree block results.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectLeafResults(SawTreeBlockResult sawTreeBlockResult, ref List<SawTreeBlockResult> sawTreeBlockResults)
        {
            // Any node with a child list counts as internal, even when the list is empty; such a
            // node contributes nothing.
            if (sawTreeBlockResult.sawTreeBlockResults != null)
            {
                foreach (var item in sawTreeBlockResult.sawTreeBlockResults)
                {
                    this.CollectLeafResults(item, ref sawTreeBlockResults);
                }

                return;
            }

            // Nodes without children and without a block are skipped, unlike in CollectBlocksInto,
            // which adds them.
            if (sawTreeBlockResult.bolckSize != null)
            {
                sawTreeBlockResults.Add(sawTreeBlockResult);
                return;
            }
        }

        /// <summary>
        /// Assigns the plank sizes to the leaves of the tree.
        /// </summary>
        /// <param name="tree">
        /// The tree.
        /// </param>
        /// <param name="boclkSizes">
        /// The boclk sizes.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.Model.SawTreeBlockResult.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawTreeBlockResult AssignBlocks(SawTreeBlockResult tree, List<BolckSize> boclkSizes)
        {
            try
            {
                // Only leaves whose block has no path are filled. Remnant leaves already carry a
                // path from CreateRenamantPath.
                foreach (var boclk in this.GetLeafResults(tree).Where(a => a.bolckSize.path == null))
                {
                    int j;
                    // The label must parse as an integer and be a key in partDic, or the
                    // conversion or lookup throws.
                    j = Convert.ToInt32(boclk.Rect_Index);
                    var code = this.partDic[j].upi;
                    var boclkSize = boclkSizes.Find(a => a.path.upi == code);
                    // The master entry is recorded as placed, even when a rotated clone goes into
                    // the tree.
                    this.mergedPlankSizes.Add(boclkSize);
                    // Removing the part from the unplaced pool is what ends the OptimizeBoards
                    // loop once every part is placed.
                    this.plankSizes.RemoveAll(a => a.path.upi == code);
                    // Rotates when the block and the slot disagree on which side is longer and the
                    // swapped block fits. For example, a 300 × 500 block in a 500 × 300 slot
                    // becomes 500 × 300.
                    if ((boclkSize.Width >= boclkSize.Height) != (boclk.HorizontalValue >= boclk.VerticalValue) && boclkSize.Width <= boclk.VerticalValue && boclkSize.Height <= boclk.HorizontalValue)
                    {
                        // A JSON round trip makes a deep copy, so the shared master block and its
                        // path keep their original orientation.
                        var cloneBoclkSize = JsonConvert.DeserializeObject<BolckSize>(JsonConvert.SerializeObject(boclkSize));
                        cloneBoclkSize.isExChangeWH = !boclkSize.isExChangeWH;
                        cloneBoclkSize.path.isChangWH = !boclkSize.path.isChangWH;
                        decimal m = boclkSize.Width;
                        cloneBoclkSize.Width = boclkSize.Height;
                        cloneBoclkSize.Height = m;
                        // The clone's outline is mirrored across x = y to match its swapped width
                        // and height.
                        cloneBoclkSize.path.setSegments(this.SwapSegments(boclkSize.path));
                        boclk.bolckSize = cloneBoclkSize;
                    }
                    else
                    {
                        // Same orientation, so the master block goes into the tree as it is.
                        boclk.bolckSize = boclkSize;
                    }
                }

                return tree;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Takes the plank size matching the section.
        /// </summary>
        /// <param name="outerLoop">
        /// The outer loop.
        /// </param>
        /// <returns>
        /// The Fentavan.DataCutritePartner.RectUtil.Model.BolckSize.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private BolckSize TakeMatchingBlock(Section outerLoop)
        {
            BolckSize packSize = new BolckSize();
            // Tries three matches in order: same size and not rotatable, then same size whatever
            // the rotation, then rotatable with sides swapped. Sizes are compared with exact
            // decimal equality.
            if (plankSizes.Where(a => a.Width == outerLoop.Width && a.Height == outerLoop.Height && !(a.rotation == 4)).Count() > 0)
            {
                packSize =
               plankSizes.Where(
                       a => a.Width == outerLoop.Width && a.Height == outerLoop.Height && !(a.rotation == 4)).First();
                plankSizes.Remove(packSize);
                mergedPlankSizes.Add(packSize);
            }
            else if (plankSizes.Where(a => a.Width == outerLoop.Width && a.Height == outerLoop.Height).Count() > 0)
            {
                // The first match is moved from plankSizes to mergedPlankSizes.
                packSize =
                    plankSizes.Where(
                            a => a.Width == outerLoop.Width && a.Height == outerLoop.Height)
                        .First();
                plankSizes.Remove(packSize);
                mergedPlankSizes.Add(packSize);
            }
            else if (plankSizes.Where(a => a.rotation == 4 && a.Width == outerLoop.Height && a.Height == outerLoop.Width).Count() > 0)
            {
                // Unlike AssignBlocks, the matched block is rotated in place, so the shared object
                // itself changes orientation.
                packSize =
              plankSizes.Where(
                      a => a.rotation == 4 && a.Width == outerLoop.Height && a.Height == outerLoop.Width)
                  .First();
                // Both flags are toggled, so rotating twice restores them.
                packSize.isExChangeWH = !packSize.isExChangeWH;
                packSize.path.isChangWH = !packSize.path.isChangWH;
                plankSizes.Remove(packSize);
                decimal d = packSize.Width;
                packSize.Width = packSize.Height;
                packSize.Height = d;
                packSize.path.setSegments(this.SwapSegments(packSize.path));
                mergedPlankSizes.Add(packSize);
            }

            // With no match, a new empty BolckSize is returned and both lists stay unchanged.
            return packSize;
        }

        /// <summary>
        /// Swaps x and y of the path's segments.
        /// </summary>
        /// <param name="path">
        /// The path.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; Fentavan.DataCutritePartner.Data.Segment].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<Segment> SwapSegments(NestPath path)
        {
            // Only x and y are copied, swapped; any other segment fields take their defaults.
            var segments = new List<Segment>() { };
            foreach (var segment in path.getSegments())
            {
                var newSegment = new Segment();
                // Swapping x and y mirrors the outline across the line x = y, which turns a w × h
                // box into an h × w box.
                newSegment.x = segment.y;
                newSegment.y = segment.x;
                segments.Add(newSegment);
            }

            return segments;
        }

        /// <summary>
        /// The mj initial boxs.
        /// </summary>
        /// <param name="cutPackOne">
        /// The cut pack one.
        /// </param>
        /// <param name="boxes">
        /// The boxes.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectSectionBoxes(CuttingScheme cutPackOne, List<RectangleF> boxes)
        {
            // The root itself is not added. Boxes are appended to the caller's list in pre-order,
            // each section before its children.
            if (cutPackOne.RootSection != null && cutPackOne.RootSection.NestedSections != null &&
                cutPackOne.RootSection.NestedSections.Count > 0)
            {
                foreach (var cutRootNestedSection in cutPackOne.RootSection.NestedSections)
                {
                    boxes.Add(
                        new RectangleF(
                            (float)cutRootNestedSection.X,
                            (float)cutRootNestedSection.Y,
                            (float)cutRootNestedSection.Width,
                            (float)cutRootNestedSection.Height));
                    // Recurses so that every level of nested sections is flattened into the same
                    // list.
                    this.CollectNestedBoxes(cutRootNestedSection, boxes);
                }
            }
        }

        /// <summary>
        /// Collects the boxes of the nested sections.
        /// </summary>
        /// <param name="section">
        /// The section.
        /// </param>
        /// <param name="boxes">
        /// The boxes.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CollectNestedBoxes(Section section, List<RectangleF> boxes)
        {
            // Stops at sections with no nested list or an empty one.
            if (section.NestedSections != null && section.NestedSections != null && section.NestedSections.Count > 0)
            {
                foreach (var sectionChild in section.NestedSections)
                {
                    boxes.Add(
                       new RectangleF(
                           (float)sectionChild.X,
                           (float)sectionChild.Y,
                           (float)sectionChild.Width,
                           (float)sectionChild.Height));
                    this.CollectNestedBoxes(sectionChild, boxes);
                }
            }
        }

        /// <summary>
        /// Removes the paths that do not fit the outer.
        /// </summary>
        /// <param name="nestPaths">
        /// The outer loops.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveOversizedPaths(List<NestPath> nestPaths)
        {
            // The board is measured once; each part is then compared with its area and its
            // bounding-box sides.
            NestPath cleanNestPath = NestPath.cleanNestPath(this.outer);
            var areaNextPath = Math.Abs(GeometryUtil.polygonArea(cleanNestPath));
            var nestSize = NormalizeAndMeasure(cleanNestPath);
            var nextWidth = nestSize[0];
            var nextHeight = nestSize[1];
            // Runs backwards so that removing an entry does not shift the entries still to be
            // checked.
            for (int i = nestPaths.Count - 1; i >= 0; i--)
            {
                var nestPath = NestPath.cleanNestPath(nestPaths[i]);
                var areaNestPath = Math.Abs(GeometryUtil.polygonArea(nestPath));
                var nestSize1 = NormalizeAndMeasure(nestPath);
                var nestWidth = nestSize1[0];
                var nestHeight = nestSize1[1];
                // A path is rejected if its area exceeds the board's area, or if its longest side
                // is longer than the board's longest side, or its shortest side is longer than the
                // board's shortest side. Rejected paths are kept in rejectedPaths and never reach
                // the tree.
                if (areaNextPath < areaNestPath || nestSize.Max() < nestSize1.Max() || nestSize.Min() < nestSize1.Min())
                {
                    this.rejectedPaths.Add(nestPaths[i]);
                    nestPaths.Remove(nestPaths[i]);
                }
                else
                {
                    // Parts that may not rotate must also fit along each axis. For example, on
                    // 2440 × 1220 a fixed 1000 × 1300 part passes the longest-side and
                    // shortest-side test but fails here, because 1300 > 1220.
                    if (nestPath.getRotation() != 4)
                    {
                        // Compares width with width and height with height, after both were
                        // measured from the origin.
                        if (nextWidth < nestWidth || nextHeight < nestHeight)
                        {
                            this.rejectedPaths.Add(nestPaths[i]);
                            nestPaths.Remove(nestPaths[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves the path to the origin and measures its width and height.
        /// </summary>
        /// <param name="nestPath">
        /// The nest path.
        /// </param>
        /// <returns>
        /// The System.Decimal[].
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal[] NormalizeAndMeasure(NestPath nestPath)
        {
            // minX ends up holding the largest x and minXY the smallest. maxY and maxYY hold the
            // largest and smallest y in the same way.
            double minX = nestPath.@get(0).x;
            double minXY = nestPath.@get(0).x;

            double maxY = nestPath.@get(0).y;
            double maxYY = nestPath.@get(0).y;

            // The path needs at least one point, because point 0 seeds all four values.
            for (int i = 1; i < nestPath.size(); i++)
            {
                if (nestPath.@get(i).x > minX)
                {
                    minX = nestPath.@get(i).x;
                }

                if (nestPath.@get(i).x < minXY)
                {
                    minXY = nestPath.@get(i).x;
                }
            }

            // Second pass over y, separate from the x pass but with the same logic.
            for (int j = 1; j < nestPath.size(); j++)
            {
                if (nestPath.@get(j).y > maxY)
                {
                    maxY = nestPath.@get(j).y;
                }

                if (nestPath.@get(j).y < maxYY)
                {
                    maxYY = nestPath.@get(j).y;
                }
            }

            // Moves the path's points so the bounding box starts at (0,0). For example, (100,50),
            // (400,50), (400,250) become (0,0), (300,0), (300,200). Later calls on the same path
            // change nothing more.
            for (int k = 0; k < nestPath.size(); k++)
            {
                nestPath.@get(k).x -= minXY;
                nestPath.@get(k).y -= maxYY;
            }

            // Width and height are the bounding-box extents. The example above gives [300, 200].
            var w = (decimal)(minX - minXY);
            var h = (decimal)(maxY - maxYY);
            return new decimal[] { w, h };
        }
    }
}
