/*
 * Turns the layouts of a cutting plan into saw-file pattern records and fills each record's
 * element tree from the layout's nested blocks. GetSimilarLayoutPatterns walks the plan's layouts
 * after the first and builds records either through CreateNewPtnRecord or inline. Every path fills
 * the record's text fields and then hands each child block to CreateSheetItem. CreateSheetItem
 * recurses through nested blocks and gives siblings successive indices through a shared
 * ItemsOrder. Records for layouts on the same sheet as the given layout are returned to the
 * caller, while records for layouts on other sheets go straight into the saw file's own pattern
 * list; CreateAllParts separately adds one panel record per job part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.Response;
using pelvoVan.Application.Enums;
using System.Security.Permissions;
using pelvoVan.Application.Helpers;
using System.Globalization;
using System.Runtime.CompilerServices;

using Part = pelvoVan.Application.Models.AutoPanelSizers.Data.Part;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public partial class ApsResponseDataManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]

        private List<Ptn2Record> GetSimilarLayoutPatterns(SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess, Job job, Plan plan, Brd2Record brd2Record, bool isSheetDirectionWidth, Block firstBlock, List<Part> allParts, Board board, Material material, string planName, Layout layout, JobDetail jobDetail)
        {
            // Collects only records for layouts cut from the same sheet as layout; records for
            // layouts on other sheets are added to sawFile.Ptn2Records instead and never appear in
            // this list.
            List<Ptn2Record> layoutPtn2Records = new List<Ptn2Record>();
            // With single-cycle output, a multi-sheet layout is split into quantity-1 records, one
            // fewer than its sheet count: NumSheets 3 gives two records from this loop.
            if (job.EnableOutputSingleCyclePattern && layout.NumSheets > 1)
            {
                for (int i = 1; i <= layout.NumSheets - 1; i++)
                {
                    CreateNewPtnRecord(sawFile, hasPremiumOrAdvancedLicenseAccess, job, brd2Record, isSheetDirectionWidth, firstBlock, allParts, board, material, planName, layout, layoutPtn2Records);
                }
            }

            // The plan's first layout is skipped, so only the later layouts are compared against
            // layout.
            foreach (var lay in plan.Layouts.Skip(1))
            {
                if (layout.SheetId == lay.SheetId)
                {
                    // Same-sheet layouts with several sheets are split fully, one record per
                    // sheet: NumSheets 3 gives three records of quantity 1.
                    if (job.EnableOutputSingleCyclePattern && lay.NumSheets > 1)
                    {
                        for (int i = 0; i < lay.NumSheets; i++)
                        {
                            CreateNewPtnRecord(sawFile, hasPremiumOrAdvancedLicenseAccess, job, brd2Record, isSheetDirectionWidth, firstBlock, allParts, board, material, planName, lay, layoutPtn2Records);
                        }
                    }
                    else
                    {
                        // Otherwise a single record carries the whole sheet count as its quantity.
                        Ptn2Record currentLayout = new Ptn2Record()
                        {
                            InternalId = lay.Id,
                            Quantity = lay.NumSheets
                        };
                        layoutPtn2Records.Add(currentLayout);

                        currentLayout[0] = ELTATO.Language.Main.lPTN;
                        // Field 1 is the 1-based position of the board record in the saw file; a
                        // board record missing from the list gives IndexOf -1 and so the text "0".
                        currentLayout[1] = (sawFile.Brd2Records.IndexOf(brd2Record) + 1).ToString();
                        currentLayout[2] = isSheetDirectionWidth ? string.Empty : ELTATO.Language.Main.rLongitudinal;
                        currentLayout[3] = currentLayout.Quantity.ToString();
                        currentLayout[4] = ELTATO.Language.Main.lLAYOUT;

                        // Head detection uses the firstBlock passed in, not the block of lay; a
                        // null firstBlock gives false.
                        currentLayout.PtnrRecord.HasHead = firstBlock?.BlockType == BlockType.head;
                        currentLayout.PtnrRecord.ForceCrossCutFlag = GetForceCrossCutFlag(job, lay);

                        var itemsOrder = new ItemsOrder();
                        foreach (var block in lay.Block.Childs)
                        {
                            var asapSummaryChildType = block.ChildType;
                            // Children of any other type produce no element.
                            if (asapSummaryChildType == APSResponseChildType.Part || asapSummaryChildType == APSResponseChildType.TensionTrim || asapSummaryChildType == APSResponseChildType.Rest || asapSummaryChildType == APSResponseChildType.Block)
                            {
                                // The dynamic cast defers overload choice to run time, so the
                                // CreateSheetItem overload matching the child's actual type is
                                // called; a type with no matching overload throws a runtime binder
                                // exception.
                                CreateSheetItem(job, (dynamic)block, lay, lay, itemsOrder, currentLayout.PtnrRecord.PtnrRecordElements, allParts, board, material, sawFile, hasPremiumOrAdvancedLicenseAccess, planName);
                            }
                        }
                    }
                }
                else
                {
                    // Single throws unless exactly one job board has the layout's sheet id, and
                    // the board record lookup below likewise needs exactly one match for that
                    // board.
                    var boardChild = jobDetail.Boards.Single(x => x.Id == lay.SheetId);
                    Ptn2Record currentLayout = new Ptn2Record()
                    {
                        InternalId = lay.Id,
                    };
                    // This record goes into the saw file directly and is not part of the returned
                    // list.
                    sawFile.Ptn2Records.Add(currentLayout);
                    var childBoard = sawFile.Brd2Records.Single(x => x.BoardId == boardChild.Id);

                    currentLayout.Quantity = lay.NumSheets;

                    // The package count is written to field 4 with the invariant culture, so the
                    // text does not depend on the machine's locale.
                    var numPackage = plan.NumPackages;

                    // The two values of the returned pair become fields 7 and 8.
                    var packageLayout = CheckLongitudinalAndTransverse(lay);

                    currentLayout[0] = ELTATO.Language.Main.lPTN;
                    currentLayout[1] = (sawFile.Brd2Records.IndexOf(childBoard) + 1).ToString();
                    currentLayout[2] = isSheetDirectionWidth ? string.Empty : ELTATO.Language.Main.rLongitudinal;
                    currentLayout[3] = currentLayout.Quantity.ToString();  
                    currentLayout[4] = numPackage.ToString(CultureInfo.InvariantCulture);
                    currentLayout[5] = "0";
                    currentLayout[6] = "0";
                    currentLayout[7] = packageLayout.Item1.ToString();
                    currentLayout[8] = packageLayout.Item2.ToString();
                    currentLayout[9] = "0";
                    currentLayout[10] = ELTATO.Language.Main.lLAYOUT;

                    currentLayout.PtnrRecord.HasHead = firstBlock?.BlockType == BlockType.head;
                    currentLayout.PtnrRecord.ForceCrossCutFlag = GetForceCrossCutFlag(job, lay);

                    var itemsOrder = new ItemsOrder();
                    foreach (var block in lay.Block.Childs)
                    {
                        var asapSummaryChildType = block.ChildType;
                        if (asapSummaryChildType == APSResponseChildType.Part || asapSummaryChildType == APSResponseChildType.TensionTrim || asapSummaryChildType == APSResponseChildType.Rest || asapSummaryChildType == APSResponseChildType.Block)
                        {
                            // Child items here are built against the layout's own board rather
                            // than the board passed in.
                            CreateSheetItem(job, (dynamic)block, lay, lay, itemsOrder, currentLayout.PtnrRecord.PtnrRecordElements, allParts, boardChild, material, sawFile, hasPremiumOrAdvancedLicenseAccess, planName);
                        }
                    }
                }
            }
            return layoutPtn2Records;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateNewPtnRecord(SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess, Job job, Brd2Record brd2Record, bool isSheetDirectionWidth, Block firstBlock, List<Part> allParts, Board board, Material material, string planName, Layout layout, List<Ptn2Record> layoutPtn2Records)
        {
            Ptn2Record currentLayout = new Ptn2Record()
            {
                InternalId = layout.Id
            };
            layoutPtn2Records.Add(currentLayout);

            // Each record made here stands for one sheet, so its quantity is fixed at 1 and it
            // uses the same five-field form as the same-sheet records.
            currentLayout.Quantity = 1;

            currentLayout[0] = ELTATO.Language.Main.lPTN;
            currentLayout[1] = (sawFile.Brd2Records.IndexOf(brd2Record) + 1).ToString();
            currentLayout[2] = isSheetDirectionWidth ? string.Empty : ELTATO.Language.Main.rLongitudinal;
            currentLayout[3] = currentLayout.Quantity.ToString();
            currentLayout[4] = ELTATO.Language.Main.lLAYOUT;

            currentLayout.PtnrRecord.HasHead = firstBlock?.BlockType == BlockType.head;
            currentLayout.PtnrRecord.ForceCrossCutFlag = GetForceCrossCutFlag(job, layout);

            // A fresh ItemsOrder per record makes block indices restart for each pattern.
            var itemsOrder = new ItemsOrder();
            foreach (var block in layout.Block.Childs)
            {
                var asapSummaryChildType = block.ChildType;
                if (asapSummaryChildType == APSResponseChildType.Part || asapSummaryChildType == APSResponseChildType.TensionTrim || asapSummaryChildType == APSResponseChildType.Rest || asapSummaryChildType == APSResponseChildType.Block)
                {
                    CreateSheetItem(job, (dynamic)block, layout, layout, itemsOrder, currentLayout.PtnrRecord.PtnrRecordElements, allParts, board, material, sawFile, hasPremiumOrAdvancedLicenseAccess, planName);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateAllParts(JobDetail jobDetail, SawFile sawFile, bool hasAdvancedOrPremiumLicense)
        {
            foreach (var part in jobDetail.Parts)
            {
                // Single throws unless exactly one job material matches the part's material id, so
                // a part with a missing or duplicated material stops the whole build.
                var material = jobDetail.Materials.Single(x => x.Id == part.MaterialId);
                sawFile.Pnl2Records.Add(CreatePnl2Record(part, material));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateSheetItem(Job job, Block block, ComponentBase parent, Layout sheet, ItemsOrder itemsOrder, List<IPtnrRecordElement> ptnrRecordElements, ICollection<Part> parts, Board board, Material material, SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess, string planName)
        {
            // The block takes the current index of its sibling sequence; that index is advanced
            // only after the block's own children are built.
            var sawBlock = new SawDataBlock
            {
                BlockIndex = itemsOrder.BlockIndex,
                Width = block.Width,
                Length = block.Length
            };
            ptnrRecordElements.Add(sawBlock);

            sawBlock.IsHead = block.BlockType == BlockType.head;

            if (block.Childs.Any())
            {
                // Children get their own ItemsOrder, so indices restart at each nesting level; the
                // block becomes the parent while sheet stays the top layout.
                var subItemsOrder = new ItemsOrder();
                foreach (var child in block.Childs)
                {
                    var asapSummaryChildType = child.ChildType;
                    if (asapSummaryChildType == APSResponseChildType.Part || asapSummaryChildType == APSResponseChildType.TensionTrim || asapSummaryChildType == APSResponseChildType.Rest || asapSummaryChildType == APSResponseChildType.Block)
                    {
                        // Nested elements are appended to this block's own element list, building
                        // a tree that mirrors the block nesting.
                        CreateSheetItem(job, (dynamic)child, block, sheet, subItemsOrder, sawBlock.PtnrRecordElements, parts, board, material, sawFile, hasPremiumOrAdvancedLicenseAccess, planName);
                    }
                }
            }
            
            // Advancing after the children means the next sibling block gets the following index
            // no matter how many nested blocks this one holds.
            itemsOrder.BlockIndex++;
        }
    }
}
