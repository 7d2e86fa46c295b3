/*
 * Turns an optimizer run into saw-file output and a pass/fail verdict. CreateSawFileContent builds
 * a SawFile through its three-argument overload and stores the written text on the
 * OptimizerResponse. The static EvaluateOptimizerStatus reads the run's exit code, errors and
 * warnings into an OperationResult, and also into the same response's OptimizerError text. The
 * private helpers work on saw-file data: SortPatternPicture filters and reorders the Ptn2 pattern
 * records in place, GetForceCrossCutFlag computes a force-cross-cut flag for a layout, and
 * GetMainCutItems appends numbered strip elements through a counter held in ItemsOrder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Fentavan.Utility.Data;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Response;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.Response;
using pelvoVan.Application.ViewModels;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public partial class ApsResponseDataManager
    {
        #region Private Fields
        /// <summary>
        /// Unit, material configuration and job title are fixed for the manager's lifetime; the
        /// constructor is the only place they are set.
        /// </summary>
        private readonly UnitOfLength _UnitOfLength;
        private readonly SawMaterialConfiguration _SawMaterialConfiguration;
        private readonly String _JobTitle;
        /// <summary>
        /// Starts at 1 and lives on the instance, so it carries over between calls on the same
        /// manager rather than resetting per call.
        /// </summary>
        private int _xbrdIndex = 1;
        #endregion

        #region The Constructors
        /// <summary>
        /// Stores the three arguments as given, with no checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApsResponseDataManager(UnitOfLength unitOfLength, SawMaterialConfiguration sawMaterialConfiguration, String jobTitle)
        {
            _UnitOfLength = unitOfLength;
            _SawMaterialConfiguration = sawMaterialConfiguration;
            _JobTitle = jobTitle;
        }
        #endregion

        #region The Others Methods
        /// <summary>
        /// Returns the SawFile object as well as storing its written text, so the caller keeps
        /// access to the records. The text is written with the run's name, the job and a false
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SawFile CreateSawFileContent(OptimizerResponse optimizerResponse, Result orderedResult, APSOptimizeParameterViewModel aPSOptimizeParameterViewModel, bool allowMm)
        {
            var sawFile = CreateSawFileContent(orderedResult, aPSOptimizeParameterViewModel, allowMm);
            optimizerResponse.SawFileContent = sawFile.Write(orderedResult.Run.Name, aPSOptimizeParameterViewModel.Job, false);
            return sawFile;
        }

        /// <summary>
        /// The result starts as Success and is only ever downgraded to Failed. Each failing branch
        /// overwrites Message, so the last branch that fails decides it. OptimizerError, by
        /// contrast, keeps accumulating text from every branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static OperationResult EvaluateOptimizerStatus(Job job, JobDetail jobDetail, OptimizerRequest optimizerRequest, OptimizerResponse optimizerResponse, Run runResult)
        {
            var operationResult = new OperationResult(OperationResultType.Success);
            // Exit codes that count as normal for the missing-model check further down.
            int[] exceptionExitCodes = { 0, 2, 6, 7 };
            // Appends to whatever OptimizerError already held rather than replacing it, and does
            // so even when the run succeeds.
            optimizerResponse.OptimizerError += string.Format("Optimize exited with code {0}.", runResult.ExitCode);
            if (runResult.Errors.ErrorChilds.Any())
            {
                // Each error message is followed by CRLF, so the Errors section reads one message
                // per line.
                optimizerResponse.OptimizerError = optimizerResponse.OptimizerError + "Errors:";
                foreach (var error in runResult.Errors.ErrorChilds)
                {
                    optimizerResponse.OptimizerError = optimizerResponse.OptimizerError + error.Message + "\r\n";
                }
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "Something went wrong." + optimizerResponse.OptimizerError;
            }
            if (runResult.Errors.Warnings.Any())
            {
                // The three phrase checks are case-insensitive. If any single warning contains one
                // of the phrases, none of the warnings are reported and they cannot cause failure
                // here.
                if (!runResult.Errors.Warnings.Any(l => l.Message.ToUpper().Contains("Cutting Design cannot be created".ToUpper())))
                {
                    if (!runResult.Errors.Warnings.Any(l => l.Message.ToUpper().Contains("to assembly".ToUpper())))
                    {
                        if (!runResult.Errors.Warnings.Any(l => l.Message.ToUpper().Contains("itemUidsWithNoAsmDef".ToUpper())))
                        {
                            optimizerResponse.OptimizerError = optimizerResponse.OptimizerError + "Warnings:";
                            foreach (var warning in runResult.Errors.Warnings)
                            {
                                optimizerResponse.OptimizerError = optimizerResponse.OptimizerError + warning.Message + "\r\n";
                            }
                            operationResult.ResultType = OperationResultType.Failed;
                            operationResult.Message = "Something went wrong." + optimizerResponse.OptimizerError;
                        }
                    }
                }
            }
            // Unlike the checks above, this phrase match is case-sensitive. An unexpected exit
            // code alone does not fail the result. For example, exit code 3 with no "has no
            // def-data" warnings leaves the result as Success.
            if (!exceptionExitCodes.Contains(runResult.ExitCode) || runResult.Errors.Warnings.Any(s => s.Message.Contains("were not found on the Machine")))
            {
                var modelIssueMessageText = "Model is not completely integrate on Machine. Task: ";
                var items = new List<string>();
                foreach (var warninig in runResult.Errors.Warnings.Where(s => s.Message.Contains("has no def-data")))
                {
                    // The identifier is read as up to 36 characters following the word "element",
                    // with leading white space skipped; a message without "element" is read from
                    // its start.
                    var elementIndex = warninig.Message.IndexOf("element", StringComparison.InvariantCulture);
                    var idStart = elementIndex < 0 ? 0 : elementIndex + "element".Length;
                    var idText = warninig.Message.Substring(idStart).TrimStart();
                    // Example: for "x element  ab cd", the text after "element" is trimmed to "ab
                    // cd"; it is shorter than 36 characters, so the whole of it is kept.
                    items.Add(idText.Substring(0, Math.Min(36, idText.Length)));
                }
                // Only fails when at least one identifier was collected; the ids are listed one
                // per line after the fixed prefix.
                if (items.Any())
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = "Something went wrong." + modelIssueMessageText + "_" + "\r\n" + "Product CAD Models not found on the machine for following Parts/Blocks: " + String.Join("\r\n", items);
                }
            }
            return operationResult;
        }
        #endregion

        #region The SortingOffcut Methods
        /// <summary>
        /// Mode One keeps only UseBoard patterns, and mode Two keeps only UseStackOffcut patterns.
        /// Mode Three keeps both, with UseBoard first. Mode Four puts patterns on storage-stack or
        /// offcut boards before those on master boards. Any other mode leaves the records
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SortPatternPicture(Result result, Job job, JobDetail jobDetail, SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess)
        {
            // Offcut sorting:
            if (job.EnableRestMasterialFirst == SortingOffcutPatternType.One)
            {
                var brds = sawFile.Brd2Records;
                // GroupBy orders groups by the first appearance of each StseqNo and keeps the
                // original order within a group. For example, StseqNo 1,2,1 becomes 1,1,2. ToList
                // materializes the result before Clear; a lazy query over the same list would
                // otherwise see it empty.
                var newPtn2Records = sawFile.Ptn2Records.Where(j => j.PatternType == PatternType.UseBoard.ToSawConstantString()).GroupBy(p => p.StseqNo).SelectMany(ptn2 => ptn2).ToList();
                sawFile.Ptn2Records.Clear();
                foreach (var item in newPtn2Records)
                {
                    sawFile.Ptn2Records.Add(item);
                }
            }
            else if (job.EnableRestMasterialFirst == SortingOffcutPatternType.Two)
            {
                var brds = sawFile.Brd2Records;
                var newPtn2Records = sawFile.Ptn2Records.Where(j => j.PatternType == PatternType.UseStackOffcut.ToSawConstantString()).GroupBy(p => p.StseqNo).SelectMany(ptn2 => ptn2).ToList();
                sawFile.Ptn2Records.Clear();
                foreach (var item in newPtn2Records)
                {
                    sawFile.Ptn2Records.Add(item);
                }
            }
            else if (job.EnableRestMasterialFirst == SortingOffcutPatternType.Three)
            {
                var brds = sawFile.Brd2Records;
                var listPtn2Records = sawFile.Ptn2Records;
                // Both lists are built before the Clear below; records of any other pattern type
                // are dropped.
                var newPtn2MasterBoard = listPtn2Records.Where(j => j.PatternType == PatternType.UseBoard.ToSawConstantString()).GroupBy(p => p.StseqNo).SelectMany(ptn2 => ptn2).ToList();
                var newPtn2OffcutBoard = listPtn2Records.Where(j => j.PatternType == PatternType.UseStackOffcut.ToSawConstantString()).GroupBy(p => p.StseqNo).SelectMany(ptn2 => ptn2).ToList();
                sawFile.Ptn2Records.Clear();
                foreach (var item in newPtn2MasterBoard)
                {
                    sawFile.Ptn2Records.Add(item);
                }
                foreach (var item in newPtn2OffcutBoard)
                {
                    sawFile.Ptn2Records.Add(item);
                }
            }
            else if (job.EnableRestMasterialFirst == SortingOffcutPatternType.Four)
            {
                var brds = sawFile.Brd2Records;
                var listPtn2Records = sawFile.Ptn2Records;
                // A record is matched to its board by BrdId, and only UseBoard or UseStackBoard
                // patterns qualify. A record whose board is neither master, storage stack nor
                // offcut ends up in neither list and is removed.
                var newPtn2MasterBoard = listPtn2Records.Where(j => brds.Any(b => b.BoardTypeDetail == BoardTypeDetail.MASTERBOARD.ToSawConstantString() && b.BrdId == j.BrdId) && (j.PatternType == PatternType.UseBoard.ToSawConstantString() || j.PatternType == PatternType.UseStackBoard.ToSawConstantString())).GroupBy(p => p.StseqNo).SelectMany(ptn2 => ptn2).ToList();
                var newPtn2OffcutBoard = listPtn2Records.Where(j => brds.Any(b => (b.BoardTypeDetail == BoardTypeDetail.STORAGESTACK.ToSawConstantString() || b.BoardTypeDetail == BoardTypeDetail.OFFCUT.ToSawConstantString()) && b.BrdId == j.BrdId) && (j.PatternType == PatternType.UseBoard.ToSawConstantString() || j.PatternType == PatternType.UseStackBoard.ToSawConstantString())).GroupBy(p => p.StseqNo).SelectMany(ptn2 => ptn2).ToList();
                sawFile.Ptn2Records.Clear();
                // Offcut and storage-stack patterns are re-added ahead of master-board patterns.
                foreach (var item in newPtn2OffcutBoard)
                {
                    sawFile.Ptn2Records.Add(item);
                }
                foreach (var item in newPtn2MasterBoard)
                {
                    sawFile.Ptn2Records.Add(item);
                }
            }
        }
        #endregion

        #region The Private Method
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetForceCrossCutFlag(Job job, Layout layout)
        {
            // Both the job option and a width-first machine shift are required; otherwise false is
            // returned at once.
            var result = job.EnableCrossCuttingOptions && job.Run.Machine.FirstShiftDirection == FirstShiftDirection.width;
            if (!result)
            {
                return result;
            }
            // Children are matched by exact runtime type name, so an instance of a type derived
            // from Block does not count. Anything other than exactly one Block child gives false.
            if (layout.Block.Childs.Where(b => b.GetType().Name == nameof(Block)).Count() == 1)
            {
                var block = layout.Block.Childs.Where(b => b.GetType().Name == nameof(Block)).FirstOrDefault() as Block;
                // The single block must be at stage "1".
                if (block != null && block.Stage == "1")
                {
                    var scores = block.Childs.Where(s => s.GetType().Name == nameof(Score)).ToList();

                    if (scores.Any())
                    {
                        foreach (var score in scores)
                        {
                            // A score spanning the block's full width, by exact equality, clears
                            // the flag. For example, with block width 1200 and scores of 600 and
                            // 1200, the result is false. A block with no scores keeps the flag
                            // true.
                            if (score.Width == block.Width)
                            {
                                result = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// A main cut (cut, dado or rebate) of the layout's top block makes one strip of the
        /// pattern: an empty block element, numbered like the blocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetMainCutItems(Job job, ComponentBase cut, ComponentBase parent, Layout layout, ItemsOrder itemsOrder, List<IPtnrRecordElement> ptnrRecordElements, ICollection<Data.Part> parts, Board board, Material material, SawFile sawFile, bool hasPremiumOrAdvancedLicenseAccess, string planName)
        {
            // Uses the current counter value, then advances it so the next strip gets the
            // following number. For example, BlockIndex 3 gives a block numbered 3 and leaves the
            // counter at 4.
            ptnrRecordElements.Add(new SawDataBlock { BlockIndex = itemsOrder.BlockIndex });
            itemsOrder.BlockIndex++;
        }

        /// <summary>
        /// Sizes compared when marking repeated blocks and parts, rounded so that float noise does
        /// not tell equal sizes apart.
        /// </summary>
        private static double CleanValue(double value)
        {
            // Rounds to two decimals using the default to-even midpoint rule. For example, 0.1 +
            // 0.2 becomes 0.3, and 1.125 becomes 1.12.
            return Math.Round(value, 2);
        }
        #endregion
    }
}
