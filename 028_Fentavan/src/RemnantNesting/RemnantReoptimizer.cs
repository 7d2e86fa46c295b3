/*
 * Turns the offcuts left by an earlier saw plan into remnant boards and nests the given parts onto
 * them. BuildNestResults first builds a NestingSession: LoadSawContent parses the saw file, takes
 * spacing, kerf and blade values from its first cut image config, collects remnants from every cut
 * pattern's saw tree and turns them into boards, and the request's parts are added after that. The
 * boards are then trimmed by their edge allowances. Parts, boards and saw config are deep-copied
 * and handed with the margins to the cut-nest engine. SawReader and Remnants are replaced on each
 * call, so they describe only the most recent request.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
namespace RemnantNesting
{
    using System;
    using NestingResults;
    using System.Collections.Generic;
    using System.Linq;
    using Fentavan.DataCutting.Utility;
    using Fentavan.DataCutritePartner.Entity.DataModel;
    using Fentavan.DataCutritePartner.Entity.DataModel.ReOptization;
    using Fentavan.DataCutritePartner.Model;
    using Fentavan.DataCutritePartner.Enums;
    using Fentavan.DataCutritePartner.Utility.SawFile;
    using Newtonsoft.Json;
    using Fentavan.DataCutritePartner.PartWord;

    using Fentavan.DataCutting.Utility.FileCore.SawFile;


    class RemnantReoptimizer : INestResultBuilder
    {
        /// <summary>
        /// Parsed saw file from the last LoadSawContent call; its tree dictionary, board list and
        /// cut pattern infos feed remnant extraction.
        /// </summary>
        public SawDeserializer SawReader;

        /// <summary>
        /// Passed to every GetRemanFromTree so that remnant extraction uses these cutting
        /// parameters.
        /// </summary>
        public ConfigParameter CuttingParameters;

        /// <summary>
        /// All remnants found in the last saw file, kept after the call alongside the boards built
        /// from them.
        /// </summary>
        public List<ScrapInfo> Remnants;

        /// <summary>
        /// A re-optimiser working with the given cutting parameters (the offcut sizes to keep and
        /// the output templates).
        /// </summary>
        public RemnantReoptimizer(ConfigParameter cuttingParameters)
        {
            this.CuttingParameters = cuttingParameters;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<string, List<ResultNestingEntity>> BuildNestResults(DataSourceModel dataSource)
        {
            // The session supplies every value read below, so it must be fully loaded before any
            // getter is used.
            var session = CreateSession(dataSource);

            var parts = session.GetParts();
            var boards = session.GetBoards();
            string planName = session.GetPlanName();
            SawNestConfig sawConfig = session.GetSawConfig();

            decimal leftMargin = session.GetLeftMargin();
            decimal topMargin = session.GetTopMargin();
            decimal rightMargin = session.GetRightMargin();
            decimal bottomMargin = session.GetBottomMargin();

            bool allowRotation = session.GetAllowRotation();
            bool allowMirroring = session.GetAllowMirroring();

            decimal kerfWidth = session.GetKerfWidth();
            decimal spacingBetweenParts = session.GetSpacingBetweenParts();

            // Parts are copied before the boards are changed; later edits to the session parts do
            // not reach the engine.
            var clonedParts = CloneParts(parts);

            // Arguments map by position: allowMirroring becomes reducibleTrims, kerfWidth (rear
            // recut trim) becomes TrimRecutsBack and spacingBetweenParts (front recut trim)
            // becomes TrimRecutsFront.
            PrepareBoards(boards, allowMirroring, kerfWidth, spacingBetweenParts, sawConfig.sawRadius);

            // A non-empty plan name replaces the BatchName taken from the saw file's first part
            // header.
            if (!string.IsNullOrEmpty(planName))
            {
                sawConfig.BatchName = planName;
            }
            // Cloning runs after PrepareBoards and the BatchName override, so the copies carry the
            // trimmed sizes and final name.
            var clonedBoards = CloneBoards(boards);
            var clonedConfig = CloneSawConfig(sawConfig);
            return CuttingNest.CutNestFactory.CreateCutNest().CutNestResultEntities(
                clonedParts, clonedBoards, clonedConfig, leftMargin, topMargin, rightMargin, bottomMargin);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PrepareBoards(List<BoardEntity> boards, bool reducibleTrims = false, decimal TrimRecutsBack = 0, decimal TrimRecutsFront = 0, decimal sawRadius = 0)
        {
            boards.ForEach(board =>
            {
                // A board gets a generated name only when both identifiers are empty; both then
                // hold the same 32 hex-digit GUID with no dashes.
                if (string.IsNullOrEmpty(board.BoardID) && string.IsNullOrEmpty(board.OrderTrialName))
                {
                    var generatedName = Guid.NewGuid().ToString().Replace("-", "");
                    board.OrderTrialName = generatedName;
                    board.BoardID = generatedName;
                }

                // The untrimmed size is saved before Length and Width are reduced below.
                board.OrginLength = board.Length;
                board.OrginWidth = board.Width;
                board.TrimRecutsBack = TrimRecutsBack;
                board.TrimRecutsFront = TrimRecutsFront;
                board.ReducibleTrims = reducibleTrims;

                // Example: Length 2440 with BlockEdgLeft 10 and BlockEdgRight 15 becomes 2415,
                // while OrginLength keeps 2440. Remnant boards built by ToBoard have zero edges
                // and keep their size.
                board.Length = board.Length - (board.BlockEdgLeft + board.BlockEdgRight);
                board.Width = board.Width - (board.BlockEdgTop + board.BlockEdgButton);
            });


        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PartEntity> CloneParts(List<PartEntity> source)
        {
            // A JSON round trip yields new objects, so the caller's list and the copy share no
            // instances; only members Newtonsoft serializes survive.
            return JsonConvert.DeserializeObject<List<PartEntity>>(JsonConvert.SerializeObject(source));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<CuttingHeaderInfo> CloneHeaders(List<CuttingHeaderInfo> source)
        {
            return JsonConvert.DeserializeObject<List<CuttingHeaderInfo>>(JsonConvert.SerializeObject(source));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawNestConfig CloneSawConfig(SawNestConfig source)
        {
            return JsonConvert.DeserializeObject<SawNestConfig>(JsonConvert.SerializeObject(source));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BoardEntity> CloneBoards(List<BoardEntity> source)
        {
            return JsonConvert.DeserializeObject<List<BoardEntity>>(JsonConvert.SerializeObject(source));
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<CuttingHeaderInfo> CloneHeaderList(List<CuttingHeaderInfo> source)
        {
            return JsonConvert.DeserializeObject<List<CuttingHeaderInfo>>(JsonConvert.SerializeObject(source));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private NestingSession CreateSession(DataSourceModel dataSource)
        {
            var session = new NestingSession();
            // The saw content is loaded first; it fills the spacing, kerf, saw config and boards,
            // and the parts are set after.
            LoadSawContent(session, dataSource.sawContent);
            session.SetParts(dataSource.parts);

            return session;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<BoardEntity> ToBoards(List<ScrapInfo> scraps)
        {
            List<BoardEntity> boards = new List<BoardEntity>();
            foreach (var scrapInfo in scraps)
            {
                boards.Add(ToBoard(scrapInfo));
            }
            return boards;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSawContent(NestingSession session, string[] sawContent)
        {
            // Replaces any earlier reader, so the class holds one saw file at a time.
            SawReader = new SawDeserializer(sawContent);
            var remnants = new List<ScrapInfo>();

            // Reads the first entry of CutImageConfig, so the saw file must contain at least one
            // cut image config.
            session.SetSpacingBetweenParts((decimal)SawReader.SawFile.CutImageConfig.FirstOrDefault().Value.TrimCutForFrontRecut);
            session.SetKerfWidth((decimal)SawReader.SawFile.CutImageConfig.FirstOrDefault().Value.TrimCutForRearRecut);

            foreach (var treeResult in SawReader._sawTreeDic)
            {
                foreach (var calculateStep in treeResult.Value)
                {
                    // One extractor per cut pattern; treeResult.Key is the board name and
                    // calculateStep.Id identifies the pattern.
                    var remnantReader = new GetRemanFromTree(
                        calculateStep.SawTreeBlockResult,
                        session.GetSpacingBetweenParts(),
                        session.GetKerfWidth(),
                        (decimal)SawReader.SawFile.CutImageConfig.FirstOrDefault().Value.SawBladeSthHs,
                        treeResult.Key,
                        CuttingParameters,
                        calculateStep.Id);

                    var remas = remnantReader.GetRemans();
                    remas.ForEach(r =>
                    {
                        // The tree key must match a BoardName in BoardList; the matched board
                        // supplies thickness, name and grain.
                        var board = SawReader.SawFile.BoardList.FirstOrDefault(i => i.BoardName == treeResult.Key);
                        // Each remnant takes the pattern's panel quantity from CutPattenInfos,
                        // looked up by the step id.
                        r.SetQuantity(SawReader.SawFile.CutPattenInfos[calculateStep.Id].PanelQuantity);
                        r.GetPanelSize().Thick = board.BoardThiness.ToString();
                        r.MatBoardName = board.BoardName;
                        r.SetLabel(board.BoardName);
                        r.SetMaterial(board.Grain);
                    });

                    remnants.AddRange(remas);
                }
            }
            Remnants = remnants;

            // BatchName is the first part header, or null when there is none; BuildNestResults may
            // replace it with the plan name.
            session.SetSawConfig(new SawNestConfig
            {
                sawRadius = (decimal)SawReader.SawFile.CutImageConfig.FirstOrDefault().Value.SawBladeSthHs,
                BatchName = SawReader.SawFile.PartHeader.FirstOrDefault()
            });

            // Boards are built from the complete remnant list, in the order they were collected.
            session.SetBoards(ToBoards(remnants));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private BoardEntity ToBoard(ScrapInfo scrap)
        {
            // Edge allowances are zero and both identifiers come from GetEdge, so PrepareBoards
            // generates a name only if GetEdge is empty. Sizes are converted to float through
            // their string form.
            return new BoardEntity
            {
                Grain = scrap.GetMaterial(),
                BoardNumber = scrap.GetQuantity(),
                BoardID = scrap.GetEdge(),
                OrderTrialName = scrap.GetEdge(),
                Remark = scrap.Remark,
                BlockEdgButton = 0,
                BlockEdgLeft = 0,
                BlockEdgRight = 0,
                BlockEdgTop = 0,
                BoardStyle = BoardStyle.RemnantBoard,
                Length = Convert.ToSingle(scrap.GetPanelSize().GetLength().ToString()),
                Width = Convert.ToSingle(scrap.GetPanelSize().GetWidth().ToString()),
                MatName = scrap.GetLabel(),
                MatBoardName = scrap.MatBoardName,
                Thick = Convert.ToSingle(scrap.GetPanelSize().Thick.ToString()),
                CutDirectStyle = scrap.GetCutDirection(),
            };
        }
    }
}
