/*
 * Runs an external auto-panel-sizer executable once for each optimizer request built from the job,
 * and exchanges data with it through JSON files in the job's setup folder. For each request it
 * writes the request file and launches the program with the request path, the response path and,
 * optionally, a key path. It then reads the response, deserializes it, evaluates the optimizer
 * status and, if the job asks for one, writes a saw file. All file names come only from the run
 * name, so every request reuses and overwrites the same request and response files. The returned
 * result is whatever the last request produced, unless a status evaluation fails first.
 */
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Managers;
using pelvoVan.Application.Models.AutoPanelSizers.SawData;
using pelvoVan.Application.Models.Response;
using pelvoVan.Application.Optimize.Contracts;
using pelvoVan.Application.ViewModels;
using System;
using System.IO;
using System.Net;
using System.Text;
using pelvoVan.Application.Enums;
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;

namespace pelvoVan.Application.Optimize.Services
{
    public class AutoPanelSizerExecute : IAutoPanelSizerExecute
    {
        /// <summary>
        /// Returns Failed with the missing path when the executable is absent. Otherwise it returns
        /// the outcome of the loop; each iteration overwrites operationResult, so a failed run does
        /// not stop later requests.
        /// </summary>
        public OperationResult BuildUp(APSOptimizeParameterViewModel apsOptimizeParameterViewModel)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            var apsRequestDataManager = new ApsRequestDataManager(apsOptimizeParameterViewModel.SawMaterialConfiguration);
            // One external run is made per request created here; if none are created, the loop is
            // skipped and Success is returned.
            var optimizerRequests = apsRequestDataManager.CreateOptimizerRequests(apsOptimizeParameterViewModel.Job, apsOptimizeParameterViewModel.JobDetail, true, apsOptimizeParameterViewModel.Job.RunName);
            var fullFileName = Path.Combine(apsOptimizeParameterViewModel.Job.OptimizeSetupPath, Constants.APSAlgorithmApplicationName);
            if (FileHelper.IsExistFile(fullFileName))
            {
                foreach (var optimizerRequest in optimizerRequests)
                {
                    // The response object is created before the program is launched, so its
                    // StartedAt is the time before the run.
                    var optimizerResponse = CreateOptimizerReponse(optimizerRequest);
                    var jsonFileNameApsAlgorithm = Path.Combine(apsOptimizeParameterViewModel.Job.OptimizeSetupPath, apsOptimizeParameterViewModel.Job.RunName + Constants.APSJsonRequestFileName);
                    // Any request file left from an earlier run is deleted, then the new request
                    // text is written as UTF-8.
                    if (FileHelper.IsExistFile(jsonFileNameApsAlgorithm)) FileHelper.DeleteFile(jsonFileNameApsAlgorithm, false);
                    File.WriteAllText(jsonFileNameApsAlgorithm, optimizerRequest.RequestData, Encoding.UTF8);
                    var jsonResponseFileNameApsAlgorithm = Path.Combine(apsOptimizeParameterViewModel.Job.OptimizeSetupPath, apsOptimizeParameterViewModel.Job.RunName + Constants.APSJsonResponseFileName);
                    var jsonResponesKeyFileNameApsAlgorithm = Path.Combine(apsOptimizeParameterViewModel.Job.OptimizeSetupPath, apsOptimizeParameterViewModel.Job.RunName + Constants.APSJsonResponesKeyFileName);
                    // Arguments are the quoted request path, then the quoted response path, then
                    // optionally the quoted key file path.
                    var commandLineParameter = "\"{0}\" \"{1}\"".FormatWith(jsonFileNameApsAlgorithm, jsonResponseFileNameApsAlgorithm);
                    // The key file path is added as a third argument only when pattern picture
                    // output is enabled.
                    if (apsOptimizeParameterViewModel.Job.IsOutputPatternPicture)
                    {
                        commandLineParameter += " \"{0}\"".FormatWith(jsonResponesKeyFileNameApsAlgorithm);
                    }
                    // Runs the program with the setup folder as working directory and the job's
                    // minute timeout; the response path is also handed to RunProgram.
                    operationResult = CommandLineProgramProcess.RunProgram(fullFileName, apsOptimizeParameterViewModel.Job.OptimizeSetupPath, commandLineParameter, apsOptimizeParameterViewModel.Job.MinuteTimeOut, jsonResponseFileNameApsAlgorithm);
                    if (operationResult.ResultType == OperationResultType.Success)
                    {
                        if (FileHelper.IsExistFile(jsonResponseFileNameApsAlgorithm))
                        {
                            // An empty response lands in the failure branch below.
                            if (!FileHelper.ReadFile(jsonResponseFileNameApsAlgorithm).IsNullOrEmpty())
                            {
                                // ReadFile is used only for the emptiness check; the content is
                                // read again here for deserialization.
                                optimizerResponse.ResponseData = File.ReadAllText(jsonResponseFileNameApsAlgorithm);
                                var apsOutputResult = ApsResponseDataManager.Deserialize(optimizerResponse);
                                // A non-success status ends BuildUp at once, which skips the saw
                                // file and the cleanup of the request and response files for this
                                // request and any remaining ones.
                                operationResult = ApsResponseDataManager.EvaluateOptimizerStatus(apsOptimizeParameterViewModel.Job, apsOptimizeParameterViewModel.JobDetail, optimizerRequest, optimizerResponse, apsOutputResult.Run);
                                if (operationResult.ResultType != OperationResultType.Success) return operationResult;

                                if (apsOptimizeParameterViewModel.Job.IsOutputSaw)
                                {
                                    // The saw content is written to OutputSawPath, so with several
                                    // requests each one overwrites the previous saw file.
                                    var apsResponseDataManager = new ApsResponseDataManager(apsOptimizeParameterViewModel.Job.UnitOfLength, apsOptimizeParameterViewModel.SawMaterialConfiguration, apsOptimizeParameterViewModel.Job.RunName);
                                    var sawFileContent = apsResponseDataManager.CreateSawFileContent(optimizerResponse, apsOutputResult, apsOptimizeParameterViewModel, true);
                                    File.WriteAllText(apsOptimizeParameterViewModel.Job.OutputSawPath, sawFileContent.Write(apsOutputResult.Run.Name, apsOptimizeParameterViewModel.Job, false), Encoding.GetEncoding(Constants.EncodingUtf8));
                                }
                            }
                            else
                            {
                                // Failed is set on the result object that RunProgram returned, and
                                // the loop goes on to the next request.
                                operationResult.ResultType = OperationResultType.Failed;
                                operationResult.Message = "Output can't be null please check the setup for the optimizer";
                            }
                        }
                        else
                        {
                            operationResult.ResultType = OperationResultType.Failed;
                            operationResult.Message = "no result for the optimize";
                        }
                    }
                    // Cleanup runs whether or not the run succeeded, and deletes only the request
                    // and response files; the key file is left in place.
                    if (apsOptimizeParameterViewModel.Job.EnableDeleteInputAndOutputFiles)
                    {
                        FileHelper.DeleteFile(jsonFileNameApsAlgorithm, false);
                        FileHelper.DeleteFile(jsonResponseFileNameApsAlgorithm, false);
                    }
                }
            }
            else
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "{0} is not exists".FormatWith(fullFileName);
            }
            return operationResult;
        }
        /// <summary>
        /// Builds the response shell with status Completed, the request's Id and JobId, a UTC start
        /// time, and this machine's host name and processor count; BuildUp fills ResponseData after
        /// the run.
        /// </summary>
        private OptimizerResponse CreateOptimizerReponse(OptimizerRequest optimizerRequest)
        {
            var optimizerResponse = new OptimizerResponse
            {
                Status = OptimizerStatus.Completed,
                Id = optimizerRequest.Id,
                StartedAt = DateTime.UtcNow,
                JobId = optimizerRequest.JobId,
                MachineName = Dns.GetHostName(),
                ProcessorCount = Environment.ProcessorCount
            };
            return optimizerResponse;
        }
    }
}
