/*
 * Audits one order's JSON against a rule set, records the outcome and can write back corrected
 * JSON and notify a caller. CheckAsync reads the page config, takes the rule type and version from
 * dotted paths into the order JSON, and passes the request, config and rule array to
 * Bases3DService.AuditJson3DRequest. It then saves, in order, the rule log, any modified JSON, the
 * result header (created or overwritten, optionally zipped to a file), one detail row per error
 * and the callback reply. Audit failures become a failed result that is still saved; failures
 * elsewhere end in a failed ResponseModel.
 */
using Fentavan.AssemblyDataAnalysis;
using Fentavan.AssemblyDataAnalysis.Contracts;
using Fentavan.AssemblyDataAnalysis.Contracts.Json3D.Contracts;
using Fentavan.AssemblyDataAnalysis.Helper;
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Services;
using Fentavan.AssemblyDataAnalysis.Views;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.SalesOrder.JsonCheck;
using Fentavan.SalesOrder.JsonCheckResultDetails;
using Fentavan.SalesOrder.JsonCheckResults;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    /// <summary>
    /// Registered as a transient dependency, so each resolution gets a new instance; all per-call
    /// state lives in locals of CheckAsync, and the fields only hold injected services.
    /// </summary>
    public class LocalJsonCheckAppService : ILocalJsonCheckAppService, ITransientDependency
    {
        private readonly IJsonCheckAppService _jsonCheckAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Localization lookup by key, used for the success text, error-detail prefix and the
        /// missing-folder message.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IJsonCheckResultsAppService _jsonCheckResultsAppService;
        private readonly IJsonCheckResultDetailsAppService _jsonCheckResultDetailsAppService;
        private readonly ILogFile _logFile;

        public LocalJsonCheckAppService(
            IJsonCheckAppService jsonCheckAppService,
            IJsonSerializer jsonSerializer,
            ILocalizationConfiguration l,
            IJsonCheckResultsAppService jsonCheckResultsAppService,
            IJsonCheckResultDetailsAppService jsonCheckResultDetailsAppService,
            ILogFile logFile
            )
        {
            _jsonCheckAppService = jsonCheckAppService;
            _jsonSerializer = jsonSerializer;
            L = l;
            _jsonCheckResultsAppService = jsonCheckResultsAppService;
            _jsonCheckResultDetailsAppService = jsonCheckResultDetailsAppService;
            _logFile = logFile;
        }

        /// <summary>
        /// Returns a ResponseModel whose Data is the modified JSON only when the audit set
        /// ModifyStatus to 1. param.RuleType may be filled in from the JSON as a side effect.
        /// </summary>
        public async Task<ResponseModel> CheckAsync(Fentavan.SalesOrder.JsonCheck.JsonCheckRequestDto param)
        {
            _logFile.WriteImportLogsFile("订单号" + param.OrderId + "开始JSON审核", true);

            ResponseModel response = new ResponseModel();
            try
            {
                // Captured before any work and used as CheckTime for the header and every detail
                // row, so all rows of one check share a single timestamp.
                DateTime startTime = DateTime.Now;
                // Starts as an empty OrderView so the inner catch can still serialize it when the
                // audit throws before assigning a result.
                OrderView order = new OrderView();
                JsonCheckResultDto jsonCheckResult = new JsonCheckResultDto();
                jsonCheckResult.SalesOrderId = param.SalesOrderNo;
                jsonCheckResult.OrderId = param.OrderId;

                string pageConfigStr = await _jsonCheckAppService.GetConvertPageConfigStr();
                // Fetched and parsed outside the inner try, so a config failure goes to the outer
                // catch and no result is saved.
                PageConfig pageConfig = JsonConvert.DeserializeObject<PageConfig>(pageConfigStr);
                try
                {
                    pageConfig.ValueDisplayJArray = new JArray();

                    IBases3DService _bases3DService = new Bases3DService();
                    // Converts between the two same-named DTO types by a JSON round trip. It runs
                    // before RuleType is read from the JSON below, so request keeps the caller's
                    // RuleType.
                    Fentavan.AssemblyDataAnalysis.Models.JsonCheckRequestDto request = JsonConvert.DeserializeObject<Fentavan.AssemblyDataAnalysis.Models.JsonCheckRequestDto>(JsonConvert.SerializeObject(param));
                    // The rule type is looked up in the JSON only when the caller left it empty
                    // and the config names a path.
                    if (string.IsNullOrEmpty(param.RuleType))
                    {
                        if (!string.IsNullOrEmpty(pageConfig.JsonFileRuleType))
                        {
                            // The config value is a dotted path. For "a.b.c" the loop steps into
                            // obj["a"], then obj["b"], and reads "c" as text. If an intermediate
                            // key is missing the loop breaks and RuleType stays as it was; a
                            // missing leaf gives "".
                            var arr = pageConfig.JsonFileRuleType.Split(".");
                            var obj = JObject.Parse(param.Json);
                            for (var i = 0; i < arr.Length; i++)
                            {
                                var temp = arr[i];
                                if (i + 1 == arr.Length)
                                {
                                    param.RuleType = (obj[temp] ?? "").ToString();
                                }
                                else
                                {
                                    obj = obj[temp]?.ToObject<JObject>();
                                    if (obj == null) break;
                                }
                            }
                        }
                    }
                    // Same dotted-path walk for the version, done whenever the config names a
                    // path. A one-segment path reads a top-level key directly.
                    if (!string.IsNullOrEmpty(pageConfig.JsonFileVersion))
                    {
                        var arr = pageConfig.JsonFileVersion.Split(".");
                        var obj = JObject.Parse(param.Json);
                        for (var i = 0; i < arr.Length; i++)
                        {
                            var temp = arr[i];
                            if (i + 1 == arr.Length)
                            {
                                jsonCheckResult.Version = (obj[temp] ?? "").ToString();
                            }
                            else
                            {
                                obj = obj[temp]?.ToObject<JObject>();
                                if (obj == null) break;
                            }
                        }
                    }
                    // Rules are fetched for the resolved RuleType; a reply that is not a JSON
                    // array makes JArray.Parse throw into the inner catch.
                    string ruleStr = await _jsonCheckAppService.GetConvertRuleStr(param.RuleType);
                    JArray rule = JArray.Parse(ruleStr);
                    order = await _bases3DService.AuditJson3DRequest(request, pageConfig, rule, true, false);

                    // The rule log is saved with the version the audit reports, then cleared so it
                    // is not serialized into JsonResult or the callback payload.
                    await _jsonCheckAppService.SaveJsonCheckRuleLog(jsonCheckResult.SalesOrderId, jsonCheckResult.OrderId, order.Version, order.RuleLogList);
                    order.RuleLogList?.Clear();
                    // Modified JSON is persisted only when ModifyStatus is 1 and text exists. A
                    // file token takes precedence over a folder path; with neither, it is only
                    // returned in Data.
                    if (order.ModifyStatus == 1 && !string.IsNullOrEmpty(order.ModifyJson))
                    {
                        if (!string.IsNullOrEmpty(param.JsonFileToken))
                        {
                            await _jsonCheckAppService.SaveModifyJson(param.SalesOrderId, param.OrderId, order.ModifyJson);
                        }
                        else if (!string.IsNullOrEmpty(param.JsonFolderPath))
                        {
                            if (Directory.Exists(param.JsonFolderPath))
                            {
                                // The folder becomes a full path with a trailing separator so the
                                // StartsWith check cannot match a sibling with the same prefix
                                // (for example "C:\out" against "C:\output\x.json"). An order id
                                // containing "..\" resolves outside the folder and is rejected.
                                string folderPath = Path.GetFullPath(param.JsonFolderPath);
                                if (!folderPath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folderPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                                {
                                    folderPath += Path.DirectorySeparatorChar;
                                }
                                string filePath = Path.GetFullPath(Path.Combine(folderPath, order.OrderId + ".json"));
                                if (!filePath.StartsWith(folderPath, StringComparison.OrdinalIgnoreCase))
                                {
                                    throw new Exception("Order id " + order.OrderId + " is not a valid file name.");
                                }
                                File.WriteAllText(filePath, order.ModifyJson);
                            }
                            else
                            {
                                // A missing folder throws into the inner catch, so the check is
                                // recorded as failed.
                                throw new Exception(string.Format(L["SalesOrder::Exception:AfterModifyPathNotExists"], param.JsonFolderPath));
                            }
                        }
                    }
                    // Data is taken before ModifyJson is blanked, so the caller gets the modified
                    // JSON while the stored result does not contain it.
                    response.Data = order.ModifyStatus == 1 ? order.ModifyJson : null;
                    order.ModifyJson = "";
                    // A null Errorlist counts as 1 and marks the check Failed. Convert.ToInt32 of
                    // the null count yields 0 for ErrorQty, so that case is stored as Failed with
                    // 0 errors.
                    jsonCheckResult.CheckStatus = Convert.ToInt32(order?.Errorlist?.Count ?? 1) > 0 ? CheckStatusType.Failed : CheckStatusType.Succeed;
                    jsonCheckResult.ErrorQty = Convert.ToInt32(order?.Errorlist?.Count);
                    jsonCheckResult.JsonExceptionMessage = L["SalesOrder::Success"];
                    jsonCheckResult.JsonResult = JsonConvert.SerializeObject(order);
                }
                catch (Exception ex)
                {
                    // Audit errors are stored as a Failed result with ErrorQty 0 and the text of
                    // the exception chain; execution then continues to the saving steps.
                    order.ModifyJson = "";
                    jsonCheckResult.CheckStatus = CheckStatusType.Failed;
                    jsonCheckResult.ErrorQty = 0;
                    jsonCheckResult.JsonExceptionMessage = L["SalesOrder::ErrorDetail"] + RuleHelper.GetAllExceptions(ex);
                    jsonCheckResult.JsonResult = JsonConvert.SerializeObject(order);
                }

                response.Message = jsonCheckResult.JsonExceptionMessage;

                // Only without a callback URL is RequestId parsed to find an earlier result to
                // overwrite. Otherwise, or when RequestId is not a Guid, the lookup uses
                // Guid.Empty.
                Guid id = Guid.Empty;
                if (string.IsNullOrEmpty(param.CallbackApiUrl))
                {
                    Guid.TryParse(param.RequestId, out id);
                }

                // When configured, the JSON result is zipped as a single entry named after the
                // order id, stored under a new file id, and removed from the row itself.
                if (pageConfig.JsonCheckResultSaveAsFile == true)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The archive is disposed before ms.ToArray so the zip's closing records
                        // are written; reading the stream earlier would give an incomplete
                        // archive.
                        using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Update))
                        {
                            ZipArchiveEntry demoFile = archive.CreateEntry(jsonCheckResult.OrderId + ".json");

                            using (var entryStream = demoFile.Open())
                            {
                                byte[] bts = Encoding.UTF8.GetBytes(jsonCheckResult.JsonResult);
                                entryStream.Write(bts, 0, bts.Length);
                            }
                        }
                        jsonCheckResult.JsonResultFileId = Guid.NewGuid();
                        await _jsonCheckAppService.SaveJsonResultFileAsync(jsonCheckResult.JsonResultFileId.Value, ms.ToArray());
                    }
                    jsonCheckResult.JsonResult = null;
                }

                // Creates a new header or overwrites the existing one with the same fields, so a
                // re-check replaces the earlier outcome.
                var cache = await _jsonCheckResultsAppService.GetAsync(id);
                if (cache == null)
                {
                    cache = await _jsonCheckResultsAppService.CreateAsync(
                          new JsonCheckResultCreateDto
                          {
                              SalesOrderId = jsonCheckResult.SalesOrderId,
                              OrderId = jsonCheckResult.OrderId,
                              CheckStatus = jsonCheckResult.CheckStatus,
                              ErrorQty = jsonCheckResult.ErrorQty,
                              JsonExceptionMessage = jsonCheckResult.JsonExceptionMessage,
                              JsonResult = jsonCheckResult.JsonResult,
                              JsonResultFileId = jsonCheckResult.JsonResultFileId,
                              Version = jsonCheckResult.Version,
                              ModifyStatus = order.ModifyStatus,
                              CheckTime = startTime
                          }
                    );
                }
                else
                {
                    // The earlier zipped result is deleted before its id is overwritten, so a
                    // re-check does not leave the old file stored.
                    if (cache.JsonResultFileId.HasValue)
                    {
                        await _jsonCheckAppService.DeleteJsonResultFileAsync(cache.JsonResultFileId.Value);
                    }

                    cache = await _jsonCheckResultsAppService.UpdateAsync(cache.Id,
                        new JsonCheckResultUpdateDto
                        {
                            SalesOrderId = jsonCheckResult.SalesOrderId,
                            OrderId = jsonCheckResult.OrderId,
                            CheckStatus = jsonCheckResult.CheckStatus,
                            ErrorQty = jsonCheckResult.ErrorQty,
                            JsonExceptionMessage = jsonCheckResult.JsonExceptionMessage,
                            JsonResult = jsonCheckResult.JsonResult,
                            JsonResultFileId = jsonCheckResult.JsonResultFileId,
                            Version = jsonCheckResult.Version,
                            ModifyStatus = order.ModifyStatus,
                            CheckTime = startTime
                        }
                    );
                }

                List<JsonCheckResultDetailCreateDto> detailList = new List<JsonCheckResultDetailCreateDto>();
                // One detail row per audit error, each linked to the header through cache.Id.
                foreach (var item in order.Errorlist)
                {
                    JsonCheckResultDetailCreateDto cacheDetail = new JsonCheckResultDetailCreateDto();
                    cacheDetail.SalesOrderId = param.SalesOrderNo;
                    cacheDetail.OrderId = param.OrderId;
                    cacheDetail.RuleId = item.RuleID;
                    cacheDetail.ErrorLevel = item.ErrorLevel;
                    cacheDetail.ErrorName = item.ErrorName;
                    cacheDetail.ErrorMessage = item.ErrorMessage;
                    cacheDetail.CheckTime = startTime;
                    // The audit's error type is mapped to ErrorEnum by name; a name ErrorEnum does
                    // not define makes Enum.Parse throw into the outer catch.
                    cacheDetail.ErrorEnum = (ErrorEnum)Enum.Parse(typeof(ErrorEnum), item.ErrorType.ToString());
                    var rowId = string.Empty;
                    // Row ids are joined with a trailing comma, as in "r1,r2,". Text longer than
                    // 50 characters becomes its first 46 characters plus "...", which is 49
                    // characters in all.
                    foreach (JObject row in item.ErrorModelList)
                    {
                        rowId += ((object)row["rowId"]).ToString() + ",";
                    }
                    if (rowId.Length > 50)
                    {
                        rowId = rowId.Substring(0, 46) + "...";
                    }
                    cacheDetail.RowId = rowId;
                    cacheDetail.JsonCheckResultId = cache.Id;
                    detailList.Add(cacheDetail);
                }
                // Inserted in one batch, skipped when there are no errors.
                if (detailList.Count > 0)
                {
                    await _jsonCheckResultDetailsAppService.InsertManyAsync(detailList);
                }

                // The outcome is posted to the callback with a timeout argument of 5; the reply's
                // success and message are copied onto the result object and saved with it.
                if (!string.IsNullOrEmpty(param.CallbackApiUrl))
                {
                    JObject callbackRequest = new JObject();
                    // The two payloads differ only in checkStatus. For this SysCode it is the
                    // integer 1 on failure and 0 on success; otherwise it is a boolean that is
                    // true on success. With two errors that gives 1 or false.
                    if (param.SysCode == "Fentavan.ELTATO")
                    {
                        callbackRequest.Add("requestId", param.RequestId);
                        callbackRequest.Add("salesOrderId", param.SalesOrderNo);
                        callbackRequest.Add("orderId", param.OrderId ?? "");
                        callbackRequest.Add("checkStatus", Convert.ToInt32(order?.Errorlist?.Count ?? 1) > 0 ? 1 : 0);
                        callbackRequest.Add("modifyStatus", order.ModifyStatus);
                        callbackRequest.Add("errorQty", order?.Errorlist?.Count);
                        callbackRequest.Add("jsonExceptionMessage", response.Message ?? "");
                        // The full order is sent even when the stored copy went to a zip file; the
                        // rule log and ModifyJson were already cleared from it.
                        callbackRequest.Add("jsonResult", JsonConvert.SerializeObject(order));
                    }
                    else
                    {
                        callbackRequest.Add("requestId", param.RequestId);
                        callbackRequest.Add("salesOrderId", param.SalesOrderNo);
                        callbackRequest.Add("orderId", param.OrderId ?? "");
                        callbackRequest.Add("checkStatus", (Convert.ToInt32(order?.Errorlist?.Count ?? 1) > 0 ? 0 : 1) == 1);
                        callbackRequest.Add("modifyStatus", order.ModifyStatus);
                        callbackRequest.Add("errorQty", order?.Errorlist?.Count);
                        callbackRequest.Add("jsonExceptionMessage", response.Message ?? "");
                        callbackRequest.Add("jsonResult", JsonConvert.SerializeObject(order));
                    }
                    var result = HttpHelper.HttpPost(param.CallbackApiUrl, JsonConvert.SerializeObject(callbackRequest), 5);
                    // The reply's "message" is preferred and "result" is the fallback. The header
                    // is saved again through a JSON round trip of the cached DTO into an update
                    // DTO.
                    cache.InterfaceSuccess = ((object)result["success"]).ToString();
                    cache.InterfaceMsg = result["message"] == null ? ((object)result["result"]).ToString() : ((object)result["message"]).ToString();
                    await _jsonCheckResultsAppService.UpdateAsync(cache.Id, JsonConvert.DeserializeObject<JsonCheckResultUpdateDto>(JsonConvert.SerializeObject(cache)));
                }

                // Success is reported as true even when the audit found errors or threw; that
                // outcome is visible only in Message and in the saved result.
                response.SetValue(param.RequestId, true, L["SalesOrder::Success"], response.Data);
            }
            catch (Exception e)
            {
                // Reached for failures outside the audit step (config, saving, callback), so the
                // rows saved before the failure remain.
                response.SetValue(param.RequestId, false, e.Message, null);
                _logFile.WriteImportLogsFile("订单号" + param.OrderId + "JSON审核发生错误, 错误详情:" + e.Message, true);
            }

            // The end log line is written whether or not an exception occurred.
            _logFile.WriteImportLogsFile("订单号" + param.OrderId + "结束JSON审核", true);

            return response;
        }
    }
}
