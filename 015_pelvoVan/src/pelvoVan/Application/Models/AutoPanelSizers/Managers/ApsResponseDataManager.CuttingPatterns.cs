/*
 * Turns the plans of a result into saw-file pattern records. For each plan, the first layout
 * becomes one Ptn2Record linked to its matching board record. Its header fields come from the
 * layout, and its top-level cut children are expanded into pattern elements by GetMainCutItems.
 * Patterns from GetSimilarLayoutPatterns are then merged into that record or, when single-cycle
 * output is on, grouped into further records of up to the material's package sheet limit.
 * SortPatternPicture runs once, after every plan has been handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.Response;
using pelvoVan.Application.Models.Request;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using System.IO;
using pelvoVan.Application.Helpers;

using Part = pelvoVan.Application.Models.AutoPanelSizers.Data.Part;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public partial class ApsResponseDataManager
    {
        /// <summary>
        /// Null plans and plans without layouts are skipped; only the first layout of each plan is
        /// written as the main pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateCuttingPatterns(Result result, Job job, JobDetail jobDetail, SawFile sawFile, SawMaterialConfiguration sawMaterialConfiguration, bool hasPremiumOrAdvancedLicenseAccess)
        {
            foreach (var Plan in result.Plans)
            {
                if (Plan != null)
                {
                    var layout = Plan.Layouts.FirstOrDefault();
                    if (layout != null)
                    {
                        if(job.EnableSetMainBlockAsFirstSheetChild)
                        {
                            SetMainBlockAsFirstSheetChild(layout);
                        }

                        // Boards are matched to the layout's root block by length and width within
                        // 0.00001, since both sides are doubles; Single throws unless exactly one
                        // board matches, and the same holds for the material and board-record
                        // lookups below.
                        var board = jobDetail.Boards.Single(x => Math.Abs(x.Length.GetValueOrDefault() - layout.Block.Length) < 0.00001 && Math.Abs(x.Width.GetValueOrDefault() - layout.Block.Width) < 0.00001);
                        var material = jobDetail.Materials.Single(x => x.Id == layout.MaterialId);
                        // lastChild stays null when the root block has no Block children, so
                        // lastBlock is null and HasHead below becomes false.
                        ComponentBase lastChild = null;
                        if (layout.Block.Childs.Any(x => x.ChildType == APSResponseChildType.Block))
                        {
                            lastChild = layout.Block.Childs.LastOrDefault(x => x.ChildType == APSResponseChildType.Block);
                        }

                        var lastBlock = lastChild as Block;
                        var isSheetDirectionWidth = IsSheetDirectionWidth(layout);
                        // A separate list, so adding or removing entries in it through the calls
                        // below leaves the list held by jobDetail.Parts unchanged.
                        var parts = new List<Part>();
                        parts.AddRange(jobDetail.Parts);

                        var ptn2Record = new Ptn2Record();
                        ptn2Record.InternalId = layout.Id;
                        sawFile.Ptn2Records.Add(ptn2Record);

                        var brd2Record = sawFile.Brd2Records.Single(x => x.BoardId == board.Id);

                        // A plan whose layouts share one Id, e.g. ids {5,5}, takes the plan's
                        // sheet count; with distinct ids, e.g. {5,6}, the first layout's own
                        // NumSheets is used.
                        ptn2Record.Quantity = Plan.Layouts.GroupBy(x => x.Id).Count() > 1 ? layout.NumSheets : Plan.NumSheets;

                        var numPackages = Plan.NumPackages;
                        // A null run name is passed on as an empty string.
                        var machineRecipeName = result.Run.Name ?? string.Empty;
                        Tuple<int, int> lengthLongitudinaRecipeTransverse = CheckLongitudinalAndTransverse(layout);

                        ptn2Record[0] = "(NONE)";
                        // Board reference is the 1-based position of the board record, so the
                        // third record in Brd2Records gives "3".
                        ptn2Record[1] = (sawFile.Brd2Records.IndexOf(brd2Record) + 1).ToString();
                        ptn2Record[2] = isSheetDirectionWidth ? string.Empty : "D";
                        ptn2Record[3] = ptn2Record.Quantity.ToString();
                        ptn2Record[4] = numPackages.ToString(CultureInfo.InvariantCulture);
                        ptn2Record[5] = "0";
                        ptn2Record[6] = "0";
                        ptn2Record[7] = lengthLongitudinaRecipeTransverse.Item1.ToString();
                        ptn2Record[8] = lengthLongitudinaRecipeTransverse.Item2.ToString();
                        ptn2Record[9] = string.Empty;
                        ptn2Record[10] = "1";
                        ptn2Record.PtnrRecord.HasHead = lastBlock?.BlockType == BlockType.head;
                        ptn2Record.PtnrRecord.ForceCrossCutFlag = GetForceCrossCutFlag(job, layout);

                        var itemsOrder = new ItemsOrder();
                        foreach (var block in layout.Block.Childs)
                        {
                            var apsResponseChildType = block.ChildType;
                            switch (apsResponseChildType)
                            {
                                case APSResponseChildType.Cut:
                                case APSResponseChildType.Dado:
                                case APSResponseChildType.RebateYDado:
                                case APSResponseChildType.RebateXDado:
                                    // The dynamic cast makes overload resolution of
                                    // GetMainCutItems happen at run time on the child's actual
                                    // type; Block children and any other types fall through the
                                    // switch and are not expanded here.
                                    GetMainCutItems(job, (dynamic)block, layout, layout, itemsOrder, ptn2Record.PtnrRecord.PtnrRecordElements, parts, board, material, sawFile, hasPremiumOrAdvancedLicenseAccess, machineRecipeName);
                                    break;
                            }
                        }

                        var ptn2Records = GetSimilarLayoutPatterns(sawFile, hasPremiumOrAdvancedLicenseAccess, job, Plan, brd2Record, isSheetDirectionWidth, lastBlock, parts, board, material, machineRecipeName, layout, jobDetail);
                        if (ptn2Records.Any())
                        {
                            for (int k = 1; k < ptn2Records.Count + 1; k++)
                            {
                                // Worked example with MaxNumberSheets 3 and 7 similar patterns:
                                // k=1,2 merge patterns 0 and 1 into the main record, whose
                                // quantity ends at 3; k=3 emits pattern 2 and merges 3 and 4
                                // (quantity 3); k=6 emits pattern 5 and merges 6, then stops at
                                // the list end (quantity 2); k=4,5,7 do nothing.
                                if (job.EnableOutputSingleCyclePattern)
                                {
                                    int SingleCycleModeMaxSheet = (job.Run.Materials.FirstOrDefault(x => x.Id == layout.MaterialId)?.PackageCut).MaxNumberSheets;
                                    if (k < SingleCycleModeMaxSheet)
                                    {
                                        // Quantity grows by one for each merged pattern, and the
                                        // package count is forced to 1.
                                        ptn2Record[3] = (k + 1).ToString();
                                        ptn2Record[4] = "1";
                                        MarkDuplicateBlocks(1, ptn2Record.PtnrRecord.PtnrRecordElements, ptn2Records[k - 1].PtnrRecord.PtnrRecordElements, true);
                                    }
                                    else if (k % SingleCycleModeMaxSheet == 0)
                                    {
                                        // Each group leader copies header fields 5 to 10 and the
                                        // head and cross-cut flags from the main record before
                                        // being added to the saw file.
                                        var ptn2RecordTemp = ptn2Records[k - 1];
                                        ptn2RecordTemp[5] = "0";
                                        ptn2RecordTemp[6] = "0";
                                        ptn2RecordTemp[7] = ptn2Record[7];
                                        ptn2RecordTemp[8] = ptn2Record[8];
                                        ptn2RecordTemp[9] = ptn2Record[9];
                                        ptn2RecordTemp[10] = ptn2Record[10];
                                        ptn2RecordTemp.PtnrRecord.HasHead = ptn2Record.PtnrRecord.HasHead;
                                        ptn2RecordTemp.PtnrRecord.ForceCrossCutFlag = ptn2Record.PtnrRecord.ForceCrossCutFlag;
                                        sawFile.Ptn2Records.Add(ptn2RecordTemp);

                                        int j = 0;
                                        for (int sheetIndex = 1; sheetIndex < SingleCycleModeMaxSheet; sheetIndex++)
                                        {
                                            // Stops early when the last group is shorter than the
                                            // sheet limit.
                                            if (ptn2Records.Count <= k - 1 + sheetIndex)
                                            {
                                                break;
                                            }
                                            MarkDuplicateBlocks(1, ptn2RecordTemp.PtnrRecord.PtnrRecordElements, ptn2Records[k - 1 + sheetIndex].PtnrRecord.PtnrRecordElements, true);
                                            j++;
                                        }
                                        ptn2RecordTemp[3] = (j + 1).ToString();
                                    }
                                }
                                else
                                {
                                    // Without single-cycle output, every similar pattern is merged
                                    // into the main record; ptn2Records[k-1] is paired with
                                    // Plan.Layouts[k], whose NumSheets is passed along, so Layouts
                                    // must hold more entries than ptn2Records.
                                    MarkDuplicateBlocks(Plan.Layouts[k].NumSheets, ptn2Record.PtnrRecord.PtnrRecordElements, ptn2Records[k - 1].PtnrRecord.PtnrRecordElements, true);
                                }
                            }
                        }
                    }
                }
            }
            SortPatternPicture(result, job, jobDetail, sawFile, hasPremiumOrAdvancedLicenseAccess);
        }

        /// <summary>
        /// Item1 counts the root's Block children, and only when the root's Stage is "X"; Item2
        /// counts Block children of every nested Block at any depth. Example: an "X" root with 2
        /// blocks, each holding 3 leaf blocks, gives (2, 6); with any other Stage it gives (0, 6).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<int, int> CheckLongitudinalAndTransverse(Layout layout)
        {
            int transverse = 0;
            int longitudina = 0;

            if (layout.Block.Stage == "X")
            {
                transverse += layout.Block.Childs.Where(x => x.ChildType == APSResponseChildType.Block).Count();
            }

            foreach (var child in layout.Block.Childs)
            {
                dynamic dynamicChild = child;
                if (child is Block)
                {
                    // The transverse total is passed as L, which the recursive overload never
                    // changes; only the longitudinal total grows there.
                    CheckLongitudinalAndTransverse(dynamicChild, ref transverse, ref longitudina);
                }
            }

            return Tuple.Create(transverse, longitudina);
        }

        /// <summary>
        /// Recurses only through children whose ChildType is Block, adding each such block's count
        /// of Block children to W.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckLongitudinalAndTransverse(Block block, ref int L, ref int W)
        {

            if (block.ChildType == APSResponseChildType.Block)
            {
                W += block.Childs.Where(x => x.ChildType == APSResponseChildType.Block).Count();
                foreach (var child in block.Childs)
                {
                    dynamic dynamicChild = child;
                    if (child is Block)
                    {
                        CheckLongitudinalAndTransverse(dynamicChild, ref L, ref W);
                    }
                }
            }
        }

        /// <summary>
        /// Integer division rounded toward positive infinity. C# division truncates toward zero, so
        /// 1 is added only for an inexact quotient with a positive result: 7/2 gives 4, -7/-2 gives
        /// 4, while -7/2 and 7/-2 give -3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int DivRoundUp(int numerator, int denominator)
        {
            // An explicit check, so a zero denominator throws before the division and modulo run.
            if (denominator == 0)
            {
                throw new DivideByZeroException("denominator");
            }

            int quotient = numerator / denominator;
            if (numerator % denominator == 0)
            {
                return quotient;
            }
            if ((numerator > 0 && denominator > 0) ||
                (numerator < 0 && denominator < 0))
            {
                return quotient + 1;
            }
            return quotient;
        }
    }
}
