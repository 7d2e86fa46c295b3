/*
 * Reads an order's JSON file and passes each entry of its paramModel array to GetSubModels, which
 * fills in-memory contour element and folder tables. The filled tables are then either saved
 * through ContelemManager or returned as XML in the result's Data. The class is a transient
 * dependency, so each resolve gets a new instance holding the injected manager, localizer, license
 * service and log writer. The work is gated by a license check, and a missing file or a failure
 * while parsing is reported through the OperationResult rather than thrown.
 */
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.SplitOrder.Settings;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using ELTATO.Version;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ExternalContourManager : ITransientDependency
    {
        private readonly ILogFile _logFile;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        /// <summary>
        /// Localization lookup indexed by resource key, used to build the error messages placed in
        /// the result.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly ContelemManager _contelemManager;

        public ExternalContourManager(
            ContelemManager contelemManager,
            ILocalizationConfiguration l,
            ILicenseVersionsAppService licenseVersionsAppService,
            ILogFile logFile)
        {
            _logFile = logFile;
            _licenseVersionsAppService = licenseVersionsAppService;
            L = l;
            _contelemManager = contelemManager;
        }


        /// <summary>
        /// 外部轮廓Json解析更新到数据库
        /// </summary>
        public OperationResult UpdateExternalContourIntoDatabase(SplitOrderSettingDto splitOrderSettingDto, string filename, IJudgeVersion version)
        {
            // The result starts as Success and only the missing-file and exception paths switch it
            // to Error, so an unlicensed run returns Success with no Data and writes no log.
            var freeContourParameters = splitOrderSettingDto.AutomaticSplitOrderSettingDto.FreeContourParameters;
            // Reading Result blocks the calling thread until the license service answers.
            var licenseCheck = _licenseVersionsAppService.CheckLicenseAsync("SplitOrder.ExternalContour").Result;
            var resultOperationResult = new OperationResult(OperationResultType.Success);

            if (!licenseCheck)
            {

                return resultOperationResult;
            }
            _logFile.WriteImportLogsFile($"订单号{Path.GetFileNameWithoutExtension(filename)}JSON文件外部轮廓解析开始", true);
            if (FileHelper.IsExistFile(filename))
            {
                try
                {

                    var contelemList = new List<string>();
                    // The JSON is parsed as dynamic so entries can be indexed by name, and this
                    // same object is serialized back into the file at the end.
                    var configJson = JsonConvert.DeserializeObject<dynamic>(File.ReadAllText(filename));
                    // The tables and the top folder are loaded once for the given version and
                    // shared by every GetSubModels call, together with the accumulating lists.
                    var contelemTable = _contelemManager.GetContelemTable(version);
                    var contelemfolderTable = _contelemManager.GetContelemfolderTable(version);
                    var contelemfolderTopId = _contelemManager.GetCONTELEMFOLDERTop(version);
                    var contelemfolderTopData = _contelemManager.GetContelemfolderbyId(contelemfolderTopId, version);
                    var parentModelList = new List<string>();
                    foreach (var jobModel in configJson["paramModel"])
                    {
                        // A missing brand code becomes an empty string.
                        string modelBrandGoodCode = jobModel["modelBrandGoodCode"] ?? "";
                        GetSubModels(freeContourParameters, jobModel, jobModel, jobModel, contelemTable, contelemfolderTable, contelemfolderTopData, contelemList, contelemfolderTopId, parentModelList, modelBrandGoodCode);
                    }
                    contelemList.Clear();

                    contelemList.Clear();


                    // With a shared database the filled tables are written through
                    // SetContelemTable. With an independent database they are returned to the
                    // caller as XML.
                    if (!splitOrderSettingDto.AutomaticSplitOrderSettingDto.IsSplitOrderIndependenceDatabase)
                    {
                        _contelemManager.SetContelemTable(contelemTable, contelemfolderTable, contelemList, version);

                    }
                    else
                    {
                        var externalContour = new ExternalContourViewModel();
                        using (StringWriter writer = new StringWriter())
                        {
                            // Setting TableName names the XML elements, and WriteSchema embeds the
                            // column schema so the text can be loaded back into a DataTable with
                            // ReadXml.
                            contelemTable.TableName = "contelem";
                            contelemTable.WriteXml(writer, XmlWriteMode.WriteSchema);
                            externalContour.ContelemTable = writer.ToString();
                        }

                        using (StringWriter writer = new StringWriter())
                        {
                            contelemfolderTable.TableName = "contelemfolder";
                            contelemfolderTable.WriteXml(writer, XmlWriteMode.WriteSchema);
                            externalContour.ContelemFolderTable = writer.ToString();
                        }
                        resultOperationResult.Data = externalContour;

                    }
                    // The source file is replaced with the re-serialized JSON, which carries any
                    // changes that GetSubModels made to the model objects.
                    File.Delete(filename);
                    File.WriteAllText(filename, JsonConvert.SerializeObject(configJson));
                }
                catch (Exception ex)
                {
                    // The exception text is appended to a localized prefix. The closing log line
                    // below still runs.
                    resultOperationResult.Message = L["SplitOrder::AnalysisContourMsg"] + ex.Message;
                    resultOperationResult.ResultType = OperationResultType.Error;
                }
            }
            else
            {
                // The missing path is inserted into the localized message.
                resultOperationResult.Message = string.Format(L["SplitOrder::JsonFileIsNotFindMsg"], filename);
                resultOperationResult.ResultType = OperationResultType.Error;
            }
            // This line is logged on both the success and the error paths, but not after the early
            // return for a failed license check.
            _logFile.WriteImportLogsFile($"订单号{Path.GetFileNameWithoutExtension(filename)}JSON文件外部轮廓解析结束", true);
            return resultOperationResult;
        }




    }
}
