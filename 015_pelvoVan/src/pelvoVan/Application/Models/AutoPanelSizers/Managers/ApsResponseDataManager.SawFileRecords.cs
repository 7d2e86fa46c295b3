/*
 * Turns an optimizer Result and the job's data into the records of a SawFile, and turns the
 * optimizer's XML response back into a Result. CreateSawFileContent fills the file in a fixed
 * order: boards, materials, parts, cutting patterns, then the INFO1 to INFO4 summary records.
 * CreateInfo4s reads the BRD2 and PTN2 records already on the SawFile, so it must run after the
 * board and cutting-pattern steps. The sheet-item methods append tension-trim and offcut elements
 * to a caller's PTNR element list and advance counters on the shared ItemsOrder. Remnant boards
 * get XBRD2 records named from the instance-wide _xbrdIndex counter. All sizes depend on the
 * instance's _UnitOfLength and _SawMaterialConfiguration.
 */
using pelvoVan.Application.Extensions;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.Response;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using pelvoVan.Application.Configurations;
using pelvoVan.Application.ViewModels;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers;

using Part = pelvoVan.Application.Models.AutoPanelSizers.Data.Part;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public partial class ApsResponseDataManager
    {
        #region Convert To Saw Format

        /// <summary>
        /// Adds at most one tension-trim element for a layout, and only when the material-dependent
        /// setting is enabled. The width written depends on which trim side matches a block side
        /// within 0.1. If the trim's length equals the block length or width, the trim spans that
        /// side and its Width is written. Otherwise, if the trim's width matches, its Length is
        /// written. If neither matches, the smaller of the two is written. Example: block 2800 x
        /// 2070 and trim 2800 x 15 match on length, so 15 is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateSheetItem(Job job, TensionTrim tensionTrim, ComponentBase parent, Layout layout,
            ItemsOrder itemsOrder, List<IPtnrRecordElement> ptnrRecordElements, ICollection<Part> parts,
            Board board, Material material, SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess, string planName)
        {
            // Resolves the trim settings for this material from the saw configuration, the unit
            // and the licence flag.
            var materialDependingTensionTrim =
                MaterialDependingTensionTrims.GetMaterialDependingTensionTrim(material, _SawMaterialConfiguration,
                    _UnitOfLength, hasPremiumOrAdvancedLicenseAccess);

            // When the setting is disabled, nothing is added and TensionTrimIndex is not advanced.
            if (materialDependingTensionTrim.Enabled)
            {
                // A difference under 0.1 counts as equal, so sizes that differ only slightly still
                // match a block side.
                if (Math.Abs(tensionTrim.Length - layout.Block.Length) < 0.1 ||
                    Math.Abs(tensionTrim.Length - layout.Block.Width) < 0.1)
                {
                    // Without a configured trim type, the plain width is formatted directly. With
                    // a type, the width can be adjusted by the slot width.
                    if (!materialDependingTensionTrim.TensionTrimType.HasValue)
                    {
                        ptnrRecordElements.Add(new SawDataTensionTrim
                        {
                            Width = PropertyConstraintFormatter.FormatDoubleValue(
                                DecreasePrecision(tensionTrim.Width), _UnitOfLength, PropertyConstraints.Current.Board.Length)
                        });
                    }
                    else
                    {
                        ptnrRecordElements.Add(CreateSawDataTensionTrimBasedOnType(
                            DecreasePrecision(tensionTrim.Width), materialDependingTensionTrim.TensionTrimType.Value));
                    }
                }
                else if (Math.Abs(tensionTrim.Width - layout.Block.Length) < 0.1 ||
                         Math.Abs(tensionTrim.Width - layout.Block.Width) < 0.1)
                {
                    // Same choice as the branch above, but here the trim's Length is the cross
                    // dimension that gets written.
                    if (!materialDependingTensionTrim.TensionTrimType.HasValue)
                    {
                        ptnrRecordElements.Add(new SawDataTensionTrim
                        {
                            Width = PropertyConstraintFormatter.FormatDoubleValue(
                                DecreasePrecision(tensionTrim.Length), _UnitOfLength, PropertyConstraints.Current.Board.Length)
                        });
                    }
                    else
                    {
                        ptnrRecordElements.Add(CreateSawDataTensionTrimBasedOnType(
                            DecreasePrecision(tensionTrim.Length), materialDependingTensionTrim.TensionTrimType.Value));
                    }
                }
                else
                {
                    // No side matches a block side, so the shorter dimension is used. Example:
                    // trim 20 x 3000 writes 20.
                    if (!materialDependingTensionTrim.TensionTrimType.HasValue)
                    {
                        // Length >= Width selects Width, so for a square trim the Width value is
                        // used.
                        ptnrRecordElements.Add(tensionTrim.Length >= tensionTrim.Width ? new SawDataTensionTrim
                        {
                            Width = PropertyConstraintFormatter.FormatDoubleValue(
                                DecreasePrecision(tensionTrim.Width), _UnitOfLength, PropertyConstraints.Current.Board.Length)
                        } : new SawDataTensionTrim
                        {
                            Width = PropertyConstraintFormatter.FormatDoubleValue(
                                DecreasePrecision(tensionTrim.Length), _UnitOfLength, PropertyConstraints.Current.Board.Length)
                        });
                    }
                    else
                    {
                        ptnrRecordElements.Add(tensionTrim.Length >= tensionTrim.Width
                            ? CreateSawDataTensionTrimBasedOnType(DecreasePrecision(tensionTrim.Width),
                                materialDependingTensionTrim.TensionTrimType.Value)
                            : CreateSawDataTensionTrimBasedOnType(DecreasePrecision(tensionTrim.Length),
                                materialDependingTensionTrim.TensionTrimType.Value));
                    }
                }

                // Track how many tension trim we have added
                itemsOrder.TensionTrimIndex++;
            }
        }

        /// <summary>
        /// Only millimetres are passed through unchanged. Every other unit is divided by 100, so an
        /// inch value of 1234.5 becomes 12.345.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private double DecreasePrecision(double value)
        {
            // APS returns 3 digits after the comma depending on unit of measurement: e.g.
            //  * 1 mm  => "  1,123" or
            //  * 1 cm  => "112,333" or
            //  * 1 in  => "112,345"
            return _UnitOfLength != UnitOfLength.mm ? value / 100 : value;
        }

        /// <summary>
        /// The slot width is the configured cross-cut width on a panel saw and the rip-cut width on
        /// any other machine type, converted to the current unit. Simple trims and unrecognised
        /// types keep the given width. The two centred types subtract slot widths in
        /// SawDataTensionTrimBasedOnType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawDataTensionTrim CreateSawDataTensionTrimBasedOnType(double width, TensionTrimType type)
        {
            var crossCut = UnitManager.GetConvertedValue(_SawMaterialConfiguration.CrossCut.Value, _UnitOfLength, ConversionType.Length);
            var ripCut = UnitManager.GetConvertedValue(_SawMaterialConfiguration.RipCut.Value, _UnitOfLength, ConversionType.Length);
            var slotWidth = _SawMaterialConfiguration.MachineType == MachineType.PANEL_SAW ? crossCut : ripCut;

            switch (type)
            {
                case TensionTrimType.SimpleTensionTrim:
                    return new SawDataTensionTrim
                    {
                        Width = PropertyConstraintFormatter.FormatDoubleValue(width, _UnitOfLength, PropertyConstraints.Current.Board.Length),
                        TensionTrimType = type
                    };
                case TensionTrimType.SlotCenteredBetweenStrips:
                    return SawDataTensionTrimBasedOnType(width, type, slotWidth);
                case TensionTrimType.BridgeCenteredBetweenStrips:
                    return SawDataTensionTrimBasedOnType(width, type, slotWidth);
                default:
                    return new SawDataTensionTrim
                    {
                        Width = PropertyConstraintFormatter.FormatDoubleValue(width, _UnitOfLength, PropertyConstraints.Current.Board.Length),
                        TensionTrimType = type
                    };
            }
        }

        /// <summary>
        /// Subtracts two slot widths from the trim width. If that would leave zero or less, 2 *
        /// slotWidth is written instead. Example: width 20 and slot 4.4 give 11.2; width 8 and slot
        /// 4.4 give 8.8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawDataTensionTrim SawDataTensionTrimBasedOnType(double width, TensionTrimType type, double slotWidth)
        {
            return 2 * slotWidth >= width ? new SawDataTensionTrim
            {
                Width = PropertyConstraintFormatter.FormatDoubleValue(2 * slotWidth, _UnitOfLength, PropertyConstraints.Current.Board.Length),
                TensionTrimType = type
            } : new SawDataTensionTrim
            {
                Width = PropertyConstraintFormatter.FormatDoubleValue(width - 2 * slotWidth, _UnitOfLength, PropertyConstraints.Current.Board.Length),
                TensionTrimType = type
            };
        }

        /// <summary>
        /// Builds a complete SawFile. The unit enum is stored as its integer value, and every
        /// section is appended to the same sawFile instance in the order below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SawFile CreateSawFileContent(Result result, APSOptimizeParameterViewModel aPSOptimizeParameterViewModel, bool allowMm)
        {
            var sawFile = new SawFile { UnitOfLength = (int)_UnitOfLength };

            #region Boards
            CreateBoards(result, aPSOptimizeParameterViewModel.JobDetail, sawFile, allowMm);
            #endregion

            #region Materials
            CreateMaterials(result, aPSOptimizeParameterViewModel.JobDetail, sawFile, allowMm, aPSOptimizeParameterViewModel.Job);
            #endregion

            #region Parts
            CreateAllParts(aPSOptimizeParameterViewModel.JobDetail, sawFile, allowMm);
            #endregion

            #region Cutting Patterns
            // Cutting patterns are created after boards, materials and parts, so that pattern
            // records can refer to what those steps already produced.
            CreateCuttingPatterns(result, aPSOptimizeParameterViewModel.Job, aPSOptimizeParameterViewModel.JobDetail, sawFile, aPSOptimizeParameterViewModel.SawMaterialConfiguration, allowMm);
            #endregion

            #region Info 1 Records

            // The optimisation and cutting parameter set names come from the Job, not from the
            // optimizer Result.
            CreateInfo1s(result, sawFile, aPSOptimizeParameterViewModel.JobDetail, aPSOptimizeParameterViewModel.Job.OptParameterSetName, aPSOptimizeParameterViewModel.Job.SawParameterSetName, allowMm);

            #endregion

            #region Info 2 Records

            CreateInfo2s(result, sawFile, aPSOptimizeParameterViewModel.JobDetail, allowMm);

            #endregion

            #region Info 3 Records

            CreateInfo3s(result, sawFile, aPSOptimizeParameterViewModel.JobDetail, allowMm);

            #endregion

            #region Info 4 Records

            // Must stay after the board and pattern steps, because INFO4 counts their BRD2 and
            // PTN2 records.
            CreateInfo4s(result, sawFile, aPSOptimizeParameterViewModel.JobDetail, allowMm);

            #endregion
            return sawFile;
        }

        /// <summary>
        /// Writes one INFO4 record holding a missing-quantity field per board key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateInfo4s(Result result, SawFile sawFile, JobDetail jobDetail, bool allowMm)
        {
            // INFO4:MO,QOs
            // FIELDS IN ORDER ARE:
            // QO = Quantity Missing per board, one per board in order with none missing having 0
            var info4 = new Info4Record
            {
                [0] = Constants.SawRecordNames.InfoRecords.Info4
            };
            sawFile.Info4Records.Add(info4);

            // Keys are board numbers as strings, "1" to N, where N is the BRD2 record count. They
            // are pre-seeded with 0 so that boards with nothing missing still produce a field.
            Dictionary<string, int> missingPerBoardTally = new Dictionary<string, int>();
            for (int i = 1; i <= sawFile.Brd2Records.Count; i++)
            {
                missingPerBoardTally.Add(i.ToString(), 0);
            }

            foreach (Ptn2Record ptn2Record in sawFile.Ptn2Records)
            {
                // Field 1 of a PTN2 record is the board key and field 3 is the quantity added to
                // it. A key outside 1..N gets its own entry. int.Parse throws if field 3 is not an
                // integer.
                if (!missingPerBoardTally.ContainsKey(ptn2Record[1]))
                {
                    missingPerBoardTally.Add(ptn2Record[1], int.Parse(ptn2Record[3]));
                }
                else
                {
                    missingPerBoardTally[ptn2Record[1]] += int.Parse(ptn2Record[3]);
                }
            }

            // Example: two boards with PTN2 entries ("1", 3), ("1", 2) and ("2", 0) yield fields
            // "5" and "0".
            foreach (var item in missingPerBoardTally)
            {
                info4.Fields.Add(item.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Writes one INFO3 record with one field per part, in the order of jobDetail.Parts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateInfo3s(Result result, SawFile sawFile, JobDetail jobDetail, bool allowMm)
        {
            // INFO3:ROs
            // FIELDS IN ORDER ARE:
            // RO = Required Quantity for Corresponding Part (0 for oversize)
            var info3 = new Info3Record
            {
                [0] = Constants.SawRecordNames.InfoRecords.Info3
            };
            sawFile.Info3Records.Add(info3);

            foreach (var part in jobDetail.Parts)
            {
                // A required quantity of 0 marks an oversize part, so its QuantityOver is written
                // instead.
                if (part.QuantityRequired == 0)
                {
                    info3.Fields.Add(part.QuantityOver.ToString());
                }
                else
                {
                    info3.Fields.Add(part.QuantityRequired.ToString());
                }
            }
        }

        /// <summary>
        /// Writes a single INFO2 record of job totals taken from the Result's KPI block. Numbers
        /// use the invariant culture, so the decimal separator does not follow the server's locale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateInfo2s(Result result, SawFile sawFile, JobDetail jobDetail, bool allowMm)
        {
            // INFO2:TPAr,TSAr,GCOST,NPG,NSHE,NFP,DUNU,MATCOST,MACHCOST,URA,TPKGL,[TOTMCOST,DAPRICE]
            // FIELDS IN ORDER ARE:
            // • TPAr = Total part area (number)
            // • TSAr = Total area of sheets going through saw (number)
            // • GCOST = Global trim cost (number)
            // • NPG = Number of parts from global trim (number)
            // • NSHE = Number of sheets (number)
            // • NFP = Number of Packages (number)
            // • DUNU = Dimensionless utilization [TPAr/TSAr (number)
            // • TWAr = Total Waste Area (number)
            // • MATCOST = Material cost (number)
            // • MACHCOST = Machine cost (number)
            // • URA = Used Rest Area (number)
            // • TPKGL = Total Package Length (number)
            // • TOTMCOST = Total machine cost (number)
            sawFile.Info2Records.Add(new Info2Record
            {
                [0] = Constants.SawRecordNames.InfoRecords.Info2,
                [1] = result.KPI.Areas.TotalPartArea.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [2] = result.KPI.Areas.SheetArea.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [3] = Constants.SawRecordNames.InfoRecords.Info2_GCOST,
                [4] = result.KPI.Costs.Total.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [5] = result.KPI.Quantities.Parts.Total.ToString(CultureInfo.InvariantCulture),
                [6] = result.KPI.Quantities.Sheets.ToString(CultureInfo.InvariantCulture),
                [7] = result.KPI.Quantities.Packages.ToString(CultureInfo.InvariantCulture),
                [8] = (result.KPI.Areas.SheetArea > 0 ? result.KPI.Areas.TotalPartArea / result.KPI.Areas.SheetArea : 0).ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [9] = result.KPI.Areas.WasteArea.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [10] = result.KPI.Costs.Material.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [11] = result.KPI.Costs.Machine.Total.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [12] = result.KPI.Areas.UsedRestArea.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [13] = result.KPI.Cuts.Package.Length.Total.ToTwoDigitNumber(CultureInfo.InvariantCulture),
                [14] = Constants.NilText,
                [15] = Constants.NilText,
                [16] = Constants.NilText
            }
            );
        }

        /// <summary>
        /// Writes a single INFO1 record. The run name is used for both field 1 and field 2, and the
        /// two parameter set names passed in fill fields 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateInfo1s(Result result, SawFile sawFile, JobDetail jobDetail, string optParameter, string sawParameter, bool allowMm)
        {
            // INFO1:OPR,CPR,OPPN,CPPN
            // FIELDS IN ORDER ARE:
            // • OPR = Comma separated list of all job reference numbers(as string) (string of 300)
            // • CPR = Devision Name. (string of 50)
            // • OPPN = Optimization parameters set name (string)
            // • CPPN = Cutting parameters set name (string)
            sawFile.Info1Records.Add(new Info1Record
            {
                [0] = Constants.SawRecordNames.InfoRecords.Info1,
                [1] = result.Run.Name,
                [2] = result.Run.Name,
                [3] = optParameter,
                [4] = sawParameter
            });
        }
        #endregion

        #region Convert From APS

        /// <summary>
        /// Parses ResponseData as XML into a Result. On any failure the response is marked Faulted,
        /// and text naming the job, subscription and response ids plus the exception message is
        /// appended to OptimizerError. It then throws a plain Exception whose message is the whole
        /// accumulated OptimizerError, including any earlier text. A null ResponseData makes the
        /// StringReader constructor throw, which lands in the same handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Result Deserialize(OptimizerResponse optimizerResponse)
        {
            try
            {
                var serializer = new XmlSerializer(typeof(Result));
                Result result;
                using (TextReader reader = new StringReader(optimizerResponse.ResponseData))
                {
                    result = (Result)serializer.Deserialize(reader);
                }
                return result;
            }
            catch (Exception e)
            {
                optimizerResponse.Status = OptimizerStatus.Faulted;
                optimizerResponse.OptimizerError += "Deserializing data failed for: " + optimizerResponse.JobId + " /" + optimizerResponse.SubscriptionId + " /" + optimizerResponse.Id;
                optimizerResponse.OptimizerError += " error: " + e.Message;
                throw new Exception(optimizerResponse.OptimizerError);
            }
        }

        /// <summary>
        /// Builds one XBRD2 remnant-board record for a rest piece. The quantity is passed in, so it
        /// can describe one sheet or several identical ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Xbrd2Record CreateXbrdRecord(Job job, Rest rest, Board board, Material material, ICollection<Part> parts, int quantity, string planName)
        {
            var xbrd2 = new Xbrd2Record();
            xbrd2[0] = Constants.SawRecordNames.ObjectRecords.Xbrd2; // XBRD2 record type

            // The board id is the prefix plus one of three names plus "-" plus _xbrdIndex padded
            // to at least three digits. Type 1 uses the material code, type 2 the board code and
            // any other value the plan name. Example: prefix "R", material code "M1" and index 7
            // give "RM1-007". An index of 1000 or more keeps all its digits.
            if (job.RemainingAttributeType == 1)
            {
                xbrd2[1] = job.RemainingPrefix + material.Code + "-" + _xbrdIndex.ToString("D3"); // BoardId
            }
            else if (job.RemainingAttributeType == 2)
            {
                xbrd2[1] = job.RemainingPrefix + board.Code + "-" + _xbrdIndex.ToString("D3"); // BoardId
            }
            else
            {
                xbrd2[1] = job.RemainingPrefix + planName + "-" + _xbrdIndex.ToString("D3"); // BoardId
            }

            // Rest sizes go through GetXbrdBoardSizeValue, which rescales inch values before
            // formatting.
            xbrd2[2] = GetXbrdBoardSizeValue(_UnitOfLength, rest.Length, true); // Rest long side length
            xbrd2[3] = GetXbrdBoardSizeValue(_UnitOfLength, rest.Width, false); // Rest short side length
            xbrd2[4] = quantity.ToString(); // Quantity
            // A board with no cost leaves the field empty rather than writing 0.
            xbrd2[5] = board.Cost.HasValue ? board.Cost.Value.ToString(CultureInfo.InvariantCulture) : string.Empty; // Cost per sheet (blank if n/a)
            xbrd2[6] = material.Thickness.ToString(); // Sheet thickness
            xbrd2[7] = material.Id; // Custom Material Id (max 30 chars. used in crosslinking)
            xbrd2[8] = Constants.NilText; // Custom Label text
            xbrd2[9] = board.Information; // Barcode and label info. Max length 255 chars
            // Only the second item of the grain tuple is written. The grain depends on the board
            // and on the parts cut from it.
            xbrd2[10] = Board.GetBoardGrainBasedOnMachine(board, parts).Item2; // Nominal grain direction (this value is not used by optimizer)
            xbrd2[11] = board.Weight.ToString(CultureInfo.InvariantCulture); // Board Weight (char max 30)
            xbrd2[12] = Constants.NilText; // Custom Item 1
            xbrd2[13] = board.Bin; // Custom Item 2
            xbrd2[14] = board.Supplier; // Custom Item 3
            
            return xbrd2;
        }

        /// <summary>
        /// Divides by 100 only for inches, then formats as a board length or width. Example: 4850
        /// in inches becomes 48.5. Centimetre values are passed through unchanged here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetXbrdBoardSizeValue(UnitOfLength unitOfLength, double value, bool isLength)
        {
            double valueForBoard = value;
            if (unitOfLength == UnitOfLength.inch)
            {
                valueForBoard /= 100.0;
            }

            return isLength ? PropertyConstraintsBoards.GetBoardLength(unitOfLength, valueForBoard, CultureInfo.InvariantCulture) : PropertyConstraintsBoards.GetBoardWidth(unitOfLength, valueForBoard, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Records a rest piece of a layout as XBRD2 board records plus one offcut element in
        /// ptnrRecordElements. OffcutIndex is advanced once per call in either mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateSheetItem(Job job, Rest rest, ComponentBase parent, Layout sheet,
            ItemsOrder itemsOrder, List<IPtnrRecordElement> ptnrRecordElements, ICollection<Part> parts,
            Board board, Material material, SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess, string planName)
        {
            // In single-cycle mode, one XBRD2 record carries NumSheets as its quantity. The
            // element's Index is its 1-based position, which is the record count read right after
            // the add.
            if (job.EnableOutputSingleCyclePattern)
            {
                // Add an XBRD2 record for each of the sheets
                // All with the same index (quantity on the record is the quantity of sheets)
                sawFile.Xbrd2Records.Add(CreateXbrdRecord(job, rest, board, material, parts, sheet.NumSheets, planName));

                var sawDataPart2 = new SawDataPart();
                ptnrRecordElements.Add(sawDataPart2);
                sawDataPart2.Index = sawFile.Xbrd2Records.Count;
                // The element is marked turned whenever IsSheetDirectionWidth returns false for
                // this layout.
                sawDataPart2.IsTurned = !IsSheetDirectionWidth(sheet);
                sawDataPart2.IsOffcut = true;

                // Update the index to match the XBRD2 records actually written
                _xbrdIndex++;

                itemsOrder.OffcutIndex++;
            }
            else
            {
                // When disabled, add an XBRD2 record for each of the sheets, 
                // and one PTN2 record for each of the sheets
                var sawDataPart2 = new SawDataPart();
                // Otherwise one record of quantity 1 is written per sheet. The first sets Index
                // from the record count, and the others are listed as (_xbrdIndex, 1) pairs using
                // the counter's value before it is incremented. Example: with no earlier records,
                // _xbrdIndex at 1 and NumSheets 3, Index is 1 and the duplicates are (2,1) and
                // (3,1). With NumSheets 0, no record is written and the element keeps its default
                // Index.
                for (int i = 0; i < sheet.NumSheets; i++)
                {
                    sawFile.Xbrd2Records.Add(CreateXbrdRecord(job, rest, board, material, parts, 1, planName));

                    if (i > 0)
                    {
                        sawDataPart2.DuplicatePartIndexes.Add(new Tuple<int, int>(_xbrdIndex, 1));
                    }
                    else
                    {
                        sawDataPart2.Index = sawFile.Xbrd2Records.Count;
                    }

                    // Update the index to match the XBRD2 records actually written
                    _xbrdIndex++;
                }

                ptnrRecordElements.Add(sawDataPart2);
                sawDataPart2.IsTurned = !IsSheetDirectionWidth(sheet);
                sawDataPart2.IsOffcut = true;

                itemsOrder.OffcutIndex++;
            }
        }
        #endregion

        #region Shared Methods

        /// <summary>
        /// Builds the PNL2 record for a part. PartId takes the sanitised id, while field 1 takes
        /// the raw part code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Pnl2Record CreatePnl2Record(Part part, Material material)
        {
            var pnl2 = new Pnl2Record { PartId = part.SanitizedId };
            pnl2[0] = Constants.SawRecordNames.PartsRecords.Pnl2; // PNL2 record type
            pnl2[1] = part.Code; // Part code
            pnl2[2] = material.Id; // Material Id (not neccessary to include)
            // Part sizes are formatted with the invariant culture in the current unit, with no
            // division by 100.
            pnl2[3] = PropertyConstraintsParts.GetPartLength(_UnitOfLength, part.Length, CultureInfo.InvariantCulture); // Long side length
            pnl2[4] = PropertyConstraintsParts.GetPartWidth(_UnitOfLength, part.Width, CultureInfo.InvariantCulture); // Short side length
            // A null required quantity leaves the field null instead of writing 0.
            pnl2[5] = part.QuantityRequired != null ? part.QuantityRequired.GetValueOrDefault().ToString() : null; // Quantity required
            // The grain type is written as its integer enum value.
            pnl2[6] = ((int)part.GrainType).ToString(); // Grain usage. The parts value is from the source data, this value is not used by the optimizer. 
            pnl2[7] = part.LowerEdgeCode; // Bottom edge multi stripper short side glue colour
            pnl2[8] = part.UpperEdgeCode; // Top edge multi stripper short side glue colour
            pnl2[9] = part.LeftEdgeCode; // Left edge multi stripper short side glue colour
            pnl2[10] = part.RightEdgeCode; // Right edge multi stripper short side glue colour
            pnl2[11] = part.PrintNumberOfLabels; // Barcode printing flag, 1 = print, 0 = dont print
            pnl2[12] = part.FinishLength;
            pnl2[13] = part.FinishWidth;
            // The custom export fields are filled last, after the fixed fields 0 to 13.
            AppendExportSettingsFieldsToPart(pnl2, part);
            return pnl2;
        }

        /// <summary>
        /// Fills every field index from CustomItem1 to 99 inclusive with the same value. That value
        /// is the part's SawReportModel info field if one exists, and an empty string otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppendExportSettingsFieldsToPart(Pnl2Record pnl2Record, Part part)
        {
            int maxExportField = 99; // Max number of fields to export for each part

            for (int i = (int)PartFields.CustomItem1; i <= maxExportField; i++)
            {
                if (part.InfoFieldValues.Where(x => x.InfoFieldId == ((int)InfoFieldId.SawReportModel).ToString()).Any())
                {
                    // Single throws if the part has more than one SawReportModel info field.
                    var fieldValue = part.InfoFieldValues.Where(x => x.InfoFieldId == ((int)InfoFieldId.SawReportModel).ToString()).Single().Value;
                    pnl2Record[i] = fieldValue.ToString();
                }
                else
                {
                    pnl2Record[i] = string.Empty;
                }
            }
        }
        #endregion
    }
}
