/*
 * Turns a job and its detail data into XML request strings for a cutting optimizer.
 * CreateOptimizerRequests stores the job and detail in fields and wraps the job's run in one
 * request parameter. CreateRequestData then fills that run in a fixed order: default trims first,
 * then parts, then materials with their sheets, costs, trims, book height and tension trims.
 * Finally it serializes the run. Every private builder reads _Job and _JobDetail, so they only
 * work after CreateOptimizerRequests has set them, and each new call on the same instance replaces
 * the job they read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using pelvoVan.Application.Models.AutoPanelSizers.Data;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public class ApsRequestDataManager
    {
        /// <summary>
        /// Supplies the machine trim sizes and the retrim head cut, and is handed on to the
        /// book-height and tension-trim lookups for each material.
        /// </summary>
        private readonly SawMaterialConfiguration _SawMaterialConfiguration;
        /// <summary>
        /// Set on each CreateOptimizerRequests call; its Id goes into every request, and its
        /// UnitOfLength drives unit conversion and IncreasePrecision.
        /// </summary>
        private Job _Job;

        /// <summary>
        /// Set on each CreateOptimizerRequests call; supplies the parts, the material definitions
        /// and the board stock that the request is built from.
        /// </summary>
        private JobDetail _JobDetail;

        public ApsRequestDataManager(SawMaterialConfiguration sawMaterialConfiguration)
        {
            _SawMaterialConfiguration = sawMaterialConfiguration;
        }

        /// <summary>
        /// Builds one request parameter from the job's run, with the caller's run name and the
        /// job's cost and rest-handling flag. It returns one request per parameter, and since only
        /// one parameter is added, the result always has exactly one element.
        /// </summary>
        public IEnumerable<OptimizerRequest> CreateOptimizerRequests(
            Job job,
            JobDetail jobDetail,
            bool hasPremiumOrAdvancedLicenseAccess,
            string runName
        )
        {
            // These must be assigned before any builder runs, because CreateMaterials,
            // CreateSheet, IncreasePrecision and the trim builders all read them.
            _Job = job;
            _JobDetail = jobDetail;

            IList<OptimizerRequest> optimizerRequests = new List<OptimizerRequest>();
            List<RequestParameter> requestParameters = new List<RequestParameter>();
            RequestParameter initialRequestParameter = new RequestParameter(job.Run);
            initialRequestParameter.EnableMaterialCostsAndRestHandling = job.EnableMaterialCostsAndRestHandling;
            // Whatever name the job's run carried is replaced by the name passed in by the caller.
            initialRequestParameter.Run.Name = runName;
            requestParameters.Add(initialRequestParameter);

            foreach (RequestParameter requestParameter in requestParameters)
            {
                optimizerRequests.Add(CreateOptimizerRequest(requestParameter, hasPremiumOrAdvancedLicenseAccess));
            }

            return optimizerRequests;
        }

        /// <summary>
        ///     Adds the needed material nodes for Cuttingoptimizer to the run.
        /// </summary>
        private void CreateMaterials(Models.Request.Run run,
            ICollection<Part> partsIncludingGrainMatch,
            RequestParameter requestParameter,
            bool hasPremiumOrAdvancedLicenseAccess
        )
        {
            // Emits one material node per distinct material id among the parts; Distinct uses the
            // default ordinal comparer, so ids that differ only in case are handled separately.
            foreach (string materialId in partsIncludingGrainMatch.Select(p => p.MaterialId).Distinct())
            {
                // A part whose material id has no exact match in the material list aborts the
                // whole request with an exception; the lookup below then takes the first
                // case-insensitive match.
                if (!_JobDetail.Materials.Any(x => x.Id == materialId))
                    throw new Exception("No Material found with this Id: " + materialId + ".");
                Material material = _JobDetail.Materials.First(m =>
                    m.Id.Equals(materialId, StringComparison.OrdinalIgnoreCase));
                Models.Request.Material requestMaterial = new Models.Request.Material();

                requestMaterial.Id = material.Id;

                // Only boards with this exact material id and a stock quantity above zero become
                // sheets; a null stock fails the comparison and is skipped too.
                foreach (Board board in _JobDetail.Boards.Where(p =>
                             String.Equals(p.MaterialId, material.Id, StringComparison.Ordinal) &&
                             p.QuantityStock > 0))
                {
                    // A missing or zero cost is written back onto the board object itself as 10.
                    // For example, a board with Cost null reaches CreateSheet with Cost 10, so
                    // CostsPerArea becomes 10; only a negative cost such as -5 falls through to
                    // CreateSheet's 1.0 fallback.
                    if (board.Cost == null || board.Cost == 0)
                        board.Cost = 10;

                    Models.Request.Sheet sheet = CreateSheet(board, partsIncludingGrainMatch, material.Code, hasPremiumOrAdvancedLicenseAccess);
                    requestMaterial.Sheets.Add(sheet);
                }

                // A material with no stocked board gets no node at all, even though its parts are
                // still listed in the run.
                if (requestMaterial.Sheets.Any())
                {
                    // With cost and rest handling on, the material's costs are copied from the
                    // run's costs: Loading is assigned as a whole, while Unloading gets a fresh
                    // object with only its Value copied. With it off, the costs object is cleared.
                    if (requestParameter.EnableMaterialCostsAndRestHandling)
                    {
                        requestMaterial.Costs.Headcut.Value = run.Costs.Headcut.Value;
                        requestMaterial.Costs.Loading = run.Costs.Loading;
                        requestMaterial.Costs.Unloading = new Models.Request.Unloading();
                        requestMaterial.Costs.Unloading.Value = run.Costs.Unloading.Value;
                        requestMaterial.Costs.CutLength.Value = run.Costs.CutLength.Value;
                    }
                    else
                    {
                        requestMaterial.Costs = null;
                    }

                    // Trim and RestHandling follow the same flag as the costs: they are taken from
                    // the run when it is on and set to null when it is off.
                    if (requestParameter.EnableMaterialCostsAndRestHandling)
                    {
                        requestMaterial.Trim = run.Trim;
                    }
                    else
                    {
                        requestMaterial.Trim = null;
                    }

                    // The maximum sheets per package comes from the configuration, the material,
                    // the job's length unit and the license level.
                    requestMaterial.PackageCut.MaxNumberSheets
                        = MaterialDependingBookHeights.GetBookHeightNumber(
                            _SawMaterialConfiguration,
                            material,
                            _Job.UnitOfLength,
                            hasPremiumOrAdvancedLicenseAccess
                        );

                    if (requestParameter.EnableMaterialCostsAndRestHandling)
                    {
                        requestMaterial.RestHandling = run.RestHandling;
                    }
                    else
                    {
                        requestMaterial.RestHandling = null;
                    }

                    // Tension trims are set only for materials that reached this point, that is,
                    // materials with at least one sheet.
                    CreateTensionTrims(requestMaterial, material, hasPremiumOrAdvancedLicenseAccess);

                    // The material is added to the run only after it is fully populated, so the
                    // serialized order follows the order in which material ids first appear among
                    // the parts.
                    run.Materials.Add(requestMaterial);
                }
            }
        }

        /// <summary>
        /// Picks material-based trim values when the configuration's TrimsUseMm is set, and machine
        /// configuration values otherwise. Both branches append to requestMaterial.Trim.Sizes, so
        /// Trim must be non-null when this is called.
        /// </summary>
        private void TrimsDependingOnMaterial(Models.Request.Material requestMaterial, Material material, bool hasPremiumOrAdvancedLicenseAccess)
        {
            if (_SawMaterialConfiguration.TrimsUseMm)
            {
                MaterialDependingTrims(requestMaterial, material);
            }
            else
            {
                MachineDependingTrims(requestMaterial);
            }
        }

        /// <summary>
        /// Appends eight trim sizes: a front and back entry for stages "11382", "3080" and "2532",
        /// plus a front and back "3080" entry typed "3080". They come from the material's own trim
        /// settings and are scaled by IncreasePrecision without unit conversion, so these values
        /// are taken to be in the job's unit already.
        /// </summary>
        private void MaterialDependingTrims(Models.Request.Material requestMaterial, Material material)
        {
            Models.Request.Size sizeMinTrimCut11382 = new Models.Request.Size
            {
                TrimStage = "11382",
                TrimPosition = TrimPosition.front,
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimCut),
            };
            requestMaterial.Trim.Sizes.Add(sizeMinTrimCut11382);

            Models.Request.Size sizeMinTrimCut112382 = new Models.Request.Size
            {
                TrimStage = "11382",
                TrimPosition = TrimPosition.back,
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimCut),
            };
            requestMaterial.Trim.Sizes.Add(sizeMinTrimCut112382);

            Models.Request.Size sizeMinTrimCut3080_Front = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.front,
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimCut),
            };
            requestMaterial.Trim.Sizes.Add(sizeMinTrimCut3080_Front);

            Models.Request.Size sizeMinTrimCut3080_Back = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.back,
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimCut),
            };
            requestMaterial.Trim.Sizes.Add(sizeMinTrimCut3080_Back);

            // Uses the configured retrim head cut when there is one, else the material's minimum
            // trim cut. For example, RetrimHeadCut null with MinimumTrimCut 10 gives a front value
            // of 10, or 1000 for an inch job.
            var retrimHeadCut = _SawMaterialConfiguration?.RetrimHeadCut ?? material.MaterialDependingTrim.Trims.MinimumTrimCut;

            Models.Request.Size sizeRetrimHeadCut_Front = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.front,
                TrimType = "3080",
                Value = (Double)this.IncreasePrecision(retrimHeadCut),
            };
            requestMaterial.Trim.Sizes.Add(sizeRetrimHeadCut_Front);

            // The back entry of the typed "3080" pair always uses the material's minimum trim cut,
            // whatever the retrim head cut is.
            Models.Request.Size sizeRetrimHeadCut_Back = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.back,
                TrimType = "3080",
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimCut),
            };
            requestMaterial.Trim.Sizes.Add(sizeRetrimHeadCut_Back);

            // Stage "2532" is the only stage whose front and back values differ here, taken from
            // the recut-in-front and recut-behind settings.
            Models.Request.Size sizeMinTrimRecut = new Models.Request.Size
            {
                TrimStage = "2532",
                TrimPosition = TrimPosition.front,
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimRecutInFront),
            };
            requestMaterial.Trim.Sizes.Add(sizeMinTrimRecut);

            Models.Request.Size sizeMinTrimRecut_Back = new Models.Request.Size
            {
                TrimStage = "2532",
                TrimPosition = TrimPosition.back,
                Value = (Double)this.IncreasePrecision(material.MaterialDependingTrim.Trims.MinimumTrimRecutBehind),
            };
            requestMaterial.Trim.Sizes.Add(sizeMinTrimRecut_Back);
            requestMaterial.Trim.Stage3TrimOmittable = false;
            // Whether the trim may be reduced comes from the material's undershoot setting, unlike
            // the machine branch, which always allows it.
            requestMaterial.Trim.Reducible = material.MaterialDependingTrim.Trims.MinimumTrimCutUndershotAllowed;
        }

        /// <summary>
        /// Appends the same eight stage and position entries as MaterialDependingTrims, with values
        /// from the saw configuration. Each value is converted into the job's length unit and then
        /// scaled by IncreasePrecision. The "11382" and "3080" entries, front and back, use
        /// TrimRipCutsFront, and stage "2532" uses the separate front and back recut values.
        /// </summary>
        private void MachineDependingTrims(Models.Request.Material requestMaterial)
        {
            Models.Request.Size sizeTrim11382Front = new Models.Request.Size
            {
                TrimStage = "11382",
                TrimPosition = TrimPosition.front,
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim11382Front);

            Models.Request.Size sizeTrim11382Back = new Models.Request.Size
            {
                TrimStage = "11382",
                TrimPosition = TrimPosition.back,
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim11382Back);

            Models.Request.Size sizeTrim3080Front = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.front,
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim3080Front);

            Models.Request.Size sizeTrim3080Back = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.back,
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim3080Back);

            // Falls back to TrimRipCutsFront only when the configured retrim head cut is null;
            // this value feeds the typed front entry alone.
            var retrimHeadCut = _SawMaterialConfiguration?.RetrimHeadCut ?? _SawMaterialConfiguration.TrimRipCutsFront;

            Models.Request.Size sizeTrim3080SpecialFront = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.front,
                TrimType = "3080",
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(retrimHeadCut, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim3080SpecialFront);

            Models.Request.Size sizeTrim3080SpecialBack = new Models.Request.Size
            {
                TrimStage = "3080",
                TrimPosition = TrimPosition.back,
                TrimType = "3080",
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim3080SpecialBack);

            Models.Request.Size sizeTrim2532Front = new Models.Request.Size
            {
                TrimStage = "2532",
                TrimPosition = TrimPosition.front,
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRecutsFront, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim2532Front);

            Models.Request.Size sizeTrim2532Back = new Models.Request.Size
            {
                TrimStage = "2532",
                TrimPosition = TrimPosition.back,
                Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRecutsBack, _Job.UnitOfLength, ConversionType.Length))
            };
            requestMaterial.Trim.Sizes.Add(sizeTrim2532Back);
            requestMaterial.Trim.Stage3TrimOmittable = false;
            // Machine-based trims are always marked reducible and never allow the stage-three trim
            // to be omitted.
            requestMaterial.Trim.Reducible = true;
        }

        /// <summary>
        /// Each request carries the job id and the serialized XML. The XML is always built from
        /// every part in _JobDetail, not from a subset chosen per parameter.
        /// </summary>
        private OptimizerRequest CreateOptimizerRequest(RequestParameter requestParameter, bool hasPremiumOrAdvancedLicenseAccess) => new OptimizerRequest
        {
            JobId = _Job.Id,

            RequestData = this.CreateRequestData(requestParameter, _JobDetail.Parts, hasPremiumOrAdvancedLicenseAccess)
        };

        /// <summary>
        /// Adds one part node per part, in input order, using the sanitized id. Null quantities and
        /// dimensions become 0, and lengths are scaled for inch jobs; for example, an inch part
        /// 12.5 long is sent with length 1250.
        /// </summary>
        private void CreateParts(Models.Request.Run run,
            ICollection<Part> partsIncludingGrainMatch
        )
        {
            foreach (Part part in partsIncludingGrainMatch)
            {
                Models.Request.Part requestPart = new Models.Request.Part
                {
                    Id = part.SanitizedId,
                    Material = part.MaterialId,
                    Quantity = (Int32)part.QuantityRequired.GetValueOrDefault(),
                    AdditionalQuantity = (Int32)part.QuantityOver.GetValueOrDefault(),
                    Length = this.IncreasePrecision((Double)part.Length.GetValueOrDefault()),
                    Width = this.IncreasePrecision((Double)part.Width.GetValueOrDefault())
                };

                // Maps the part's grain to the request enum. An unrecognised grain value throws
                // and aborts building the whole request string.
                switch (part.GrainType)
                {
                    case GrainType.GrainAlongLength:
                        requestPart.Grain = Enums.Grain.length;
                        break;
                    case GrainType.GrainAlongWidth:
                        requestPart.Grain = Enums.Grain.width;
                        break;
                    case GrainType.NoGrain:
                        requestPart.Grain = Enums.Grain.@false;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException($"The value of enum {nameof(GrainType)} is unknown for {part.GrainType} so not possible generate xml request string.");
                }

                run.Parts.Add(requestPart);
            }
        }

        /// <summary>
        /// Fills the run-level trim with the same eight sizes as MachineDependingTrims, but only
        /// when the run has no trim sizes yet, so sizes already on the run are kept as they are. It
        /// runs before CreateMaterials because materials copy run.Trim when cost and rest handling
        /// is on.
        /// </summary>
        private void CreateRunSizeAndTrim(RequestParameter requestParameter, Models.Request.Run run)
        {
            if (!run.Trim.Sizes.Any())
            {
                Models.Request.Size sizeTrim11382Front = new Models.Request.Size
                {
                    TrimStage = "11382",
                    TrimPosition = TrimPosition.front,
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim11382Front);

                Models.Request.Size sizeTrim11382Back = new Models.Request.Size
                {
                    TrimStage = "11382",
                    TrimPosition = TrimPosition.back,
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim11382Back);

                Models.Request.Size sizeTrim3080Front = new Models.Request.Size
                {
                    TrimStage = "3080",
                    TrimPosition = TrimPosition.front,
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim3080Front);

                Models.Request.Size sizeTrim3080Back = new Models.Request.Size
                {
                    TrimStage = "3080",
                    TrimPosition = TrimPosition.back,
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim3080Back);

                // Same fallback as in MachineDependingTrims: the configured retrim head cut when
                // set, otherwise the front rip-cut trim.
                var retrimHeadCut = _SawMaterialConfiguration?.RetrimHeadCut ?? _SawMaterialConfiguration.TrimRipCutsFront;

                Models.Request.Size sizeTrim3080SpecialFront = new Models.Request.Size
                {
                    TrimStage = "3080",
                    TrimPosition = TrimPosition.front,
                    TrimType = "3080",
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(retrimHeadCut, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim3080SpecialFront);

                Models.Request.Size sizeTrim3080SpecialBack = new Models.Request.Size
                {
                    TrimStage = "3080",
                    TrimPosition = TrimPosition.back,
                    TrimType = "3080",
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRipCutsFront, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim3080SpecialBack);

                Models.Request.Size sizeTrim2532Front = new Models.Request.Size
                {
                    TrimStage = "2532",
                    TrimPosition = TrimPosition.front,
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRecutsFront, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim2532Front);

                Models.Request.Size sizeTrim2532Back = new Models.Request.Size
                {
                    TrimStage = "2532",
                    TrimPosition = TrimPosition.back,
                    Value = (Double)this.IncreasePrecision(UnitManager.GetConvertedValue(_SawMaterialConfiguration.TrimRecutsBack, _Job.UnitOfLength, ConversionType.Length))
                };
                run.Trim.Sizes.Add(sizeTrim2532Back);
                run.Trim.Stage3TrimOmittable = false;
                // These flags are set only when the defaults were added; a run that already had
                // sizes keeps its own flags.
                run.Trim.Reducible = true;
            }
        }

        /// <summary>
        /// Fills the parameter's run in place and returns its XML. Trims come first, because
        /// CreateMaterials copies run-level trim, costs and rest handling into each material.
        /// </summary>
        private String CreateRequestData(RequestParameter requestParameter, ICollection<Part> partsIncludingGrainMatch, bool hasPremiumOrAdvancedLicenseAccess)
        {
            Models.Request.Run run = requestParameter.Run;

            this.CreateRunSizeAndTrim(requestParameter, run);

            this.CreateParts(run, partsIncludingGrainMatch);

            this.CreateMaterials(run, partsIncludingGrainMatch, requestParameter, hasPremiumOrAdvancedLicenseAccess);

            return Serialize(run);
        }

        /// <summary>
        /// Copies the enabled flag from the material-dependent tension trim lookup in every case,
        /// but sets the sizes only when it is enabled. Null sizes become 0 before scaling, and the
        /// minimum part size is always 0. requestMaterial.TensionTrim must already exist.
        /// </summary>
        private void CreateTensionTrims(Models.Request.Material requestMaterial, Material material, bool hasPremiumOrAdvancedLicenseAccess)
        {
            var materialDependingTensionTrim =
                MaterialDependingTensionTrims.GetMaterialDependingTensionTrim(material, _SawMaterialConfiguration, _Job.UnitOfLength, hasPremiumOrAdvancedLicenseAccess);

            requestMaterial.TensionTrim.EnableTensionTrim = materialDependingTensionTrim.Enabled;

            if (materialDependingTensionTrim.Enabled)
            {
                requestMaterial.TensionTrim.TotalSize = this.IncreasePrecision(materialDependingTensionTrim.WidthIncludingSawBladeThickness.GetValueOrDefault());
                requestMaterial.TensionTrim.MinDistance = this.IncreasePrecision(materialDependingTensionTrim.MinimumDistanceBetweenTensionTrims.GetValueOrDefault());
                requestMaterial.TensionTrim.MinCut = this.IncreasePrecision(materialDependingTensionTrim.MinimumCuttingLength.GetValueOrDefault());
                requestMaterial.TensionTrim.MinPartSize = 0;
            }
        }

        /// <summary>
        /// Builds one stock sheet from a board. Both offcut board types are flagged as rest pieces,
        /// and grain is resolved from the board together with the job's parts.
        /// </summary>
        private Models.Request.Sheet CreateSheet(Board board, ICollection<Part> parts, string materialCode, bool hasPremiumOrAdvancedLicenseAccess)
        {
            Models.Request.Sheet sheet = new Models.Request.Sheet
            {
                Id = board.Id,
                Quantity = board.QuantityStock.GetValueOrDefault(),
                IsRest = (board.BoardType == BoardType.AutomaticOffcut ||
                          board.BoardType == BoardType.Offcut),
                Priority = board.Priority
            };

            // Length is always the bigger value, Width the smaller one.
            if (board.Length.GetValueOrDefault() < board.Width.GetValueOrDefault())
            {
                sheet.Length = this.IncreasePrecision((Double)board.Width.GetValueOrDefault());
                sheet.Width = this.IncreasePrecision((Double)board.Length.GetValueOrDefault());
            }
            else
            {
                sheet.Length = this.IncreasePrecision((Double)board.Length.GetValueOrDefault());
                sheet.Width = this.IncreasePrecision((Double)board.Width.GetValueOrDefault());
            }

            // Only the first item of the returned tuple, the grain type, is used; an unrecognised
            // value throws below.
            var grainType = Board.GetBoardGrainBasedOnMachine(board, parts).Item1;
            switch (grainType)
            {
                case GrainType.GrainAlongLength: // Cuttingoptimizer: LENGTH direction. Orientation: LENGTH.
                    sheet.Grain = Grain.length;
                    break;
                case GrainType.GrainAlongWidth: // Cuttingoptimizer: WIDTH direction. Orientation: WIDTH.
                    sheet.Grain = Grain.width;
                    break;
                case GrainType.NoGrain:
                    sheet.Grain = Grain.@false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // CostsPerArea falls back to 1.0 when the board cost is null or not positive, so the
            // optimizer always receives a positive cost.
            double unitOfLength = 1.0;
            sheet.CostsPerArea = board.Cost ?? unitOfLength;

            if (sheet.CostsPerArea <= 0)
            {
                sheet.CostsPerArea = unitOfLength;
            }

            return sheet;
        }

        /// <summary>
        /// For inch jobs every length sent to the optimizer is multiplied by 100, for example 0.125
        /// becomes 12.5; other units pass through unchanged. It is applied to part and sheet
        /// dimensions, trims and tension trims alike.
        /// </summary>
        private Double IncreasePrecision(double value)
        {
            if (_Job.UnitOfLength != UnitOfLength.inch) return value;

            return value * 100;
        }

        /// <summary>
        /// Serializes the run as indented XML into a string. Because the writer targets a
        /// StringBuilder, the UTF-8 setting does not decide the output encoding; the writer
        /// declares UTF-16, matching the in-memory string.
        /// </summary>
        private static String Serialize(Models.Request.Run run)
        {
            var builder = new StringBuilder();

            var settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = Encoding.UTF8;

            // Disposing the writer flushes everything into the builder, so the builder is read
            // only after the using block ends.
            using (var writer = XmlWriter.Create(builder, settings))
            {
                // Mapping only the empty prefix stops XmlSerializer from adding the default xsi
                // and xsd namespace declarations to the root element.
                var ns = new XmlSerializerNamespaces(new XmlQualifiedName[] { XmlQualifiedName.Empty });

                var serializer = new XmlSerializer(typeof(Models.Request.Run), string.Empty);

                // The stylesheet processing instruction is written before serialization so that it
                // appears ahead of the root element, after the XML declaration that the writer
                // emits automatically.
                writer.WriteProcessingInstruction("xml-stylesheet", "href=\"C:\\Program Files (x86)\\Cuttingoptimizer\\Request.xsl\" type=\"text/xsl\"");

                serializer.Serialize(writer, run, ns);
            }

            return builder.ToString();
        }
    }
}
