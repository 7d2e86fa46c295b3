/*
 * Fills a SawFile's board (Brd2), material (Mat2) and panel (Pnl2) records from an optimiser
 * Result and its JobDetail, and builds the part elements used for pattern records. CreateBoards
 * and CreateMaterials each walk every layout of every plan and look up the layout's board and
 * material by id. They add a record only the first time an id appears, so each record list holds
 * one entry per distinct board or material, in order of first use. Material values come from the
 * shared _SawMaterialConfiguration and are converted to _UnitOfLength. CreateSheetItem decides
 * whether a placed part is a recut, then hands off to CreateSawDataPart, which links the part to a
 * Pnl2 record and advances the shared itemsOrder.PartIndex.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.Request;
using pelvoVan.Application.Models.Response;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public partial class ApsResponseDataManager
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateBoards(Result result, JobDetail jobDetail, SawFile sawFile, bool allowMm)
        {
            foreach (Plan resultPlan in result.Plans)
            {
                foreach (Layout sheet in resultPlan.Layouts)
                {
                    // Single throws when the layout's sheet or material id matches no entry or
                    // more than one, so every layout id must appear exactly once in jobDetail.
                    var board = jobDetail.Boards.Single(config => config.Id == sheet.SheetId);
                    var material = jobDetail.Materials.Single(m => m.Id == sheet.MaterialId);
                    // Several layouts can use the same board, so a Brd2 record is written only for
                    // the first layout that uses it.
                    if (!sawFile.Brd2Records.Any(b => b.BoardId == board.Id))
                    {
                        Brd2Record brd2Record = new Brd2Record();
                        brd2Record[0] = "19902";
                        brd2Record.BoardId = board.Id;
                        // The record is added before BrdId is set, so BrdId is its 1-based
                        // position in the list: the third distinct board gets "3".
                        sawFile.Brd2Records.Add(brd2Record);
                        brd2Record.BrdId = sawFile.Brd2Records.Count.ToString();
                        brd2Record[1] = board.Id;
                        // Field 2 always holds the larger dimension. For Length 1000 and Width
                        // 2000, field 2 gets the width (2000) and field 3 the length (1000). Equal
                        // sizes take the else branch, which puts length first.
                        if (board.Length < board.Width)
                        {
                            brd2Record[2] = PropertyConstraintsBoards.GetBoardWidth(_UnitOfLength, board.Width, CultureInfo.InvariantCulture);
                            brd2Record[3] = PropertyConstraintsBoards.GetBoardLength(_UnitOfLength, board.Length, CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            brd2Record[2] = PropertyConstraintsBoards.GetBoardLength(_UnitOfLength, board.Length, CultureInfo.InvariantCulture);
                            brd2Record[3] = PropertyConstraintsBoards.GetBoardWidth(_UnitOfLength, board.Width, CultureInfo.InvariantCulture);
                        }
                        brd2Record[4] = board.QuantityStock.ToString();
                        // A missing cost or thickness becomes an empty field rather than a number.
                        brd2Record[5] = board.Cost?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
                        brd2Record[6] = material.Thickness?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
                        brd2Record[7] = material.Id;
                        brd2Record[8] = "";
                        brd2Record[9] = board.Information;
                        // Item2 of the grain result is the text placed in the record. The same
                        // call fills the grain field of the Mat2 record.
                        brd2Record[10] = pelvoVan.Application.Models.AutoPanelSizers.Data.Board.GetBoardGrainBasedOnMachine(board, jobDetail.Parts).Item2;
                        brd2Record[11] = board.Weight.ToString(CultureInfo.InvariantCulture);
                        // Only BoardType.Board gives "P"; every other board type gives "D".
                        brd2Record[12] = board.BoardType == BoardType.Board ? "P" : "D";
                        brd2Record[13] = board.Bin;
                        brd2Record[14] = board.Supplier;
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateMaterials(
          Result result,
          JobDetail jobDetail,
          SawFile sawFile,
          bool hasLicenseAccess,
          Job job)
        {
            foreach (Plan resultPlan in result.Plans)
            {
                foreach (Layout sheet in resultPlan.Layouts)
                {
                    var board = jobDetail.Boards.Single(config => config.Id == sheet.SheetId);
                    var material = jobDetail.Materials.Single(m => m.Id == sheet.MaterialId);

                    // These material-dependent settings are worked out for each layout before the
                    // duplicate check, from the material, the saw configuration, the unit and the
                    // licence flag.
                    MaterialDependingOffcutItem materialDependingOffcut = MaterialDependingOffcuts.GetMaterialDependingOffcut(material, _SawMaterialConfiguration, _UnitOfLength, hasLicenseAccess);
                    MaterialDependingTrimItem dependingTrims = MaterialDependingTrims.GetMaterialDependingTrims(material, _SawMaterialConfiguration, _UnitOfLength, hasLicenseAccess);
                    double bookHeightValue = MaterialDependingBookHeights.GetBookHeightValue(_SawMaterialConfiguration, material, _UnitOfLength, hasLicenseAccess);
                    TensionTrimParameters dependingTensionTrim = MaterialDependingTensionTrims.GetMaterialDependingTensionTrim(material, _SawMaterialConfiguration, _UnitOfLength, hasLicenseAccess);
                    // Mat2 records are matched on field 1, the material id. The first board seen
                    // with a material sets its grain field, and later boards of the same material
                    // do not change it.
                    if (!sawFile.Mat2Records.Any(b => b[1] == material.Id))
                    {
                        Mat2Record mat2Record = new Mat2Record();
                        // The record is added before its fields are filled. The list holds the
                        // same object, so the values written below appear in it.
                        sawFile.Mat2Records.Add(mat2Record);
                        mat2Record[0] = "39910";
                        mat2Record[1] = material.Id;
                        mat2Record[2] = material.Information;
                        mat2Record[3] = material.Thickness?.ToString(CultureInfo.InvariantCulture) ?? string.Empty;
                        mat2Record[4] = pelvoVan.Application.Models.AutoPanelSizers.Data.Board.GetBoardGrainBasedOnMachine(board, jobDetail.Parts).Item2;
                        mat2Record[5] = MaterialDependingBookHeights.GetBookHeightNumber(_SawMaterialConfiguration, material, _UnitOfLength, hasLicenseAccess).ToString(CultureInfo.InvariantCulture);
                        double ripCut = UnitManager.GetConvertedValue((_SawMaterialConfiguration.CrossCut ?? 0), _UnitOfLength, ConversionType.Length);
                        double crossCut = UnitManager.GetConvertedValue((_SawMaterialConfiguration.RipCut ?? 0), _UnitOfLength, ConversionType.Length);
                        mat2Record[6] = crossCut.ToString(CultureInfo.InvariantCulture);
                        mat2Record[7] = ripCut.ToString(CultureInfo.InvariantCulture);
                        mat2Record[8] = crossCut.ToString(CultureInfo.InvariantCulture);
                        mat2Record[9] = "P";
                        mat2Record[10] = "P";
                        mat2Record[11] = "P";
                        // The four job trimming values are written with the default ToString,
                        // unlike the invariant-culture numbers around them.
                        mat2Record[12] = job.TrimmingBottom.ToString();
                        mat2Record[13] = job.TrimmingTop.ToString();
                        mat2Record[14] = job.TrimmingRight.ToString();
                        mat2Record[15] = job.TrimmingLeft.ToString();
                        UnitManager.GetConvertedValue(((_SawMaterialConfiguration != null ? _SawMaterialConfiguration.RetrimHeadCut : new double?()) ?? dependingTrims.MinimumTrimCut), _UnitOfLength, ConversionType.Length);
                        mat2Record[16] = "P";
                        // Takes the first stage "1" trim size at the back position, and the front
                        // position on the next line. If there is none, the field falls back to
                        // "P".
                        mat2Record[17] = job.Run.Trim.Sizes.Where(x => x.TrimStage == "1" && x.TrimPosition == TrimPosition.back).FirstOrDefault()?.Value.ToString() ?? "P";
                        mat2Record[18] = job.Run.Trim.Sizes.Where(x => x.TrimStage == "1" && x.TrimPosition == TrimPosition.front).FirstOrDefault()?.Value.ToString() ?? "P";
                        mat2Record[19] = GetTensionTrimWidth(dependingTensionTrim);
                        // The minimum offcut length, width and area are read through .Value, so
                        // the offcut item returned for the material must carry all three.
                        mat2Record[20] = materialDependingOffcut.MinimumLength.Value.ToString(CultureInfo.InvariantCulture);
                        mat2Record[21] = materialDependingOffcut.MinimumWidth.Value.ToString(CultureInfo.InvariantCulture);
                        mat2Record[22] = materialDependingOffcut.MinimumArea.Value.ToString(CultureInfo.InvariantCulture);
                        mat2Record[23] = "P";
                        mat2Record[24] = bookHeightValue.ToString(CultureInfo.InvariantCulture);
                        // Maximum strip width and packing-strip limits are converted from the
                        // configuration into _UnitOfLength before being written.
                        mat2Record[25] = UnitManager.GetConvertedValue(_SawMaterialConfiguration.MaxWidthForCrossCutMultipleStrips, _UnitOfLength, ConversionType.Length).ToString(CultureInfo.InvariantCulture);
                        mat2Record[26] = "P";
                        mat2Record[27] = UnitManager.GetConvertedValue(_SawMaterialConfiguration.PackingStripMinLengthRipCut, _UnitOfLength, ConversionType.Length).ToString(CultureInfo.InvariantCulture);
                        mat2Record[28] = "P";
                        mat2Record[29] = UnitManager.GetConvertedValue(_SawMaterialConfiguration.PackingStripMinLengthCrossCut, _UnitOfLength, ConversionType.Length).ToString(CultureInfo.InvariantCulture);
                        mat2Record[30] = UnitManager.GetConvertedValue(_SawMaterialConfiguration.PackingStripMinWidthCrossCut, _UnitOfLength, ConversionType.Length).ToString(CultureInfo.InvariantCulture);
                        mat2Record[31] = "D";
                        mat2Record[32] = "D";
                        mat2Record[33] = "P";
                        mat2Record[34] = "P";
                        mat2Record[35] = "P";
                        mat2Record[36] = "P";
                        mat2Record[37] = "P";
                        mat2Record[38] = "P";
                        mat2Record[39] = "P";
                        mat2Record[40] = job.VariableCuts.ToString();
                        mat2Record[41] = "P";
                        mat2Record[42] = "P";
                        mat2Record[43] = "P";
                        mat2Record[44] = "Left";
                        mat2Record[45] = "Center";
                        mat2Record[46] = "P";
                        mat2Record[47] = "P";
                        mat2Record[48] = "P";
                        mat2Record[49] = "P";
                        mat2Record[50] = "P";
                        mat2Record[51] = "P";
                        mat2Record[52] = "P";
                        mat2Record[53] = "P";
                        mat2Record[54] = "P";
                        mat2Record[55] = "P";
                        mat2Record[56] = "P";
                        mat2Record[57] = "P";
                        mat2Record[58] = "P";
                        mat2Record[59] = "P";
                        // Fills fields 60 to 62 with the tension-trim settings. The fixed empty
                        // fields 63 to 67 follow.
                        SetTensionTrims2And3(dependingTensionTrim, mat2Record, ripCut, crossCut);
                        mat2Record[63] = "";
                        mat2Record[64] = "";
                        mat2Record[65] = "";
                        mat2Record[66] = "";
                        mat2Record[67] = "";
                    }
                }
            }
        }

        /// <summary>
        /// Gives "P" whatever tension-trim parameters are passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetTensionTrimWidth(
          TensionTrimParameters tensionTrimDependingOnMaterial)
        {
            return "P";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetTensionTrims2And3(
          TensionTrimParameters tensionTrimDependingOnMaterial,
          Mat2Record mat2Record,
          double crossCut,
          double ripCut)
        {
            // Real values are written only when tension trimming is enabled and its type is not
            // SimpleTensionTrim. Otherwise all three fields fall through to "P" below.
            if (tensionTrimDependingOnMaterial.Enabled && tensionTrimDependingOnMaterial.TensionTrimType != TensionTrimType.SimpleTensionTrim)
            {
                // Field 60 takes the crossCut parameter on a CutOff machine and the ripCut
                // parameter on every other machine type.
                if (_SawMaterialConfiguration.MachineType == MachineType.CutOff)
                    mat2Record[60] = crossCut.ToString(CultureInfo.InvariantCulture);
                else
                    mat2Record[60] = ripCut.ToString(CultureInfo.InvariantCulture);

                // The slot distance is a percentage of the minimum cutting length. For example, 10
                // and 500 give 10 / 100 × 500 = 50. If the product is null, GetValueOrDefault
                // writes 0.
                if (tensionTrimDependingOnMaterial.DistanceOfSlotFromEdge.HasValue && tensionTrimDependingOnMaterial.DistanceOfSlotFromEdge.Value > 0.0)
                    mat2Record[61] = ((tensionTrimDependingOnMaterial.DistanceOfSlotFromEdge / 100) * tensionTrimDependingOnMaterial.MinimumCuttingLength).GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                else
                    mat2Record[61] = "P";

                // Field 62 is left empty, not "P", when the middle bridge length is missing or not
                // positive, even though tension trimming is active.
                if (tensionTrimDependingOnMaterial.LengthOfTheMiddleBridge.HasValue && tensionTrimDependingOnMaterial.LengthOfTheMiddleBridge.Value > 0.0)
                    mat2Record[62] = tensionTrimDependingOnMaterial.LengthOfTheMiddleBridge.GetValueOrDefault().ToString(CultureInfo.InvariantCulture);
                else
                    mat2Record[62] = string.Empty;
                // Returning here keeps the "P" defaults below from overwriting the values just
                // written.
                return;
            }
            mat2Record[60] = "P";
            mat2Record[61] = "P";
            mat2Record[62] = "P";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateSheetItem(
          Job job,
          pelvoVan.Application.Models.Response.Part part,
          ComponentBase parent,
          Layout layout,
          ItemsOrder itemsOrder,
          List<IPtnrRecordElement> ptnrRecordElements,
          ICollection<pelvoVan.Application.Models.AutoPanelSizers.Data.Part> parts,
          pelvoVan.Application.Models.AutoPanelSizers.Data.Board board,
          pelvoVan.Application.Models.AutoPanelSizers.Data.Material material,
          SawFile sawFile,
          bool hasPremiumOrAdvancedLicenseAccess,
          string planName)
        {
            // A part is a recut when it is smaller than its enclosing block along the block's
            // cutting direction. For example, in a width-direction block 600 wide, a part 300 wide
            // is a recut.
            bool Recut = false;
            if (parent.ChildType == APSResponseChildType.Block)
            {
                // ChildType decides the cast. If a parent marked as Block is not a Block, the cast
                // gives null and reading Direction throws.
                Block parent1 = parent as Block;
                Recut = parent1.Direction == Direction.width ? part.Width < parent1.Width : part.Length < parent1.Length;
            }
            else
            {
                // A parent that is not a block is measured against the layout's top-level block
                // instead.
                Recut = layout.Block.Direction == Direction.width ? part.Width < layout.Block.Width : part.Length < layout.Block.Length;
            }
            // The sheet direction always comes from the layout's top-level block, even when the
            // recut test used a nested block.
            CreateSawDataPart(ptnrRecordElements, parts, material, sawFile, IsSheetDirectionWidth(layout.Block), itemsOrder.PartIndex, part, Recut);
            // Incremented after each call, so parts get consecutive ResponsePartIndex values in
            // the order CreateSheetItem is called on the shared itemsOrder.
            ++itemsOrder.PartIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateSawDataPart(
          List<IPtnrRecordElement> ptnrRecordElements,
          ICollection<pelvoVan.Application.Models.AutoPanelSizers.Data.Part> parts,
          pelvoVan.Application.Models.AutoPanelSizers.Data.Material material,
          SawFile sawFile,
          bool isSheetDirectionWidth,
          int responsePartIndex,
          pelvoVan.Application.Models.Response.Part responsePart,
          bool isRecut)
        {
            // The element is added to ptnrRecordElements even when no matching job part is found.
            // In that case Index, IsTurned and IsRecut are not set here.
            SawDataPart sawDataPart = new SawDataPart();
            sawDataPart.ResponsePartIndex = responsePartIndex;
            sawDataPart.Width = responsePart.Width;
            sawDataPart.Length = responsePart.Length;
            ptnrRecordElements.Add(sawDataPart);
            // The response part id is matched against SanitizedId. SingleOrDefault gives null when
            // there is no match and throws when there are several.
            var part = parts.SingleOrDefault(x => x.SanitizedId == responsePart.Id);
            if (part != null)
            {
                // Each job part gets at most one Pnl2 record. A part placed many times reuses the
                // index found on its first placement.
                int index = sawFile.Pnl2Records.ToList().FindIndex(t => t.PartId == responsePart.Id);
                if (index < 0)
                {
                    var pnl2Record = CreatePnl2Record(part, material);
                    sawFile.Pnl2Records.Add(pnl2Record);
                    index = sawFile.Pnl2Records.Count - 1;
                }
                // Index is 1-based: the first Pnl2 record is referenced as 1.
                sawDataPart.Index = index + 1;
                // IsTurned starts as the inverse of the optimiser's Turned flag. For a
                // width-direction sheet it is flipped back, so there it ends up equal to Turned.
                // For example, Turned true gives false on a length-direction sheet and true on a
                // width-direction sheet.
                sawDataPart.IsTurned = !responsePart.Turned;
                sawDataPart.IsRecut = isRecut;
                if (isSheetDirectionWidth)
                    sawDataPart.IsTurned = !sawDataPart.IsTurned;
            }
        }
    }
}
