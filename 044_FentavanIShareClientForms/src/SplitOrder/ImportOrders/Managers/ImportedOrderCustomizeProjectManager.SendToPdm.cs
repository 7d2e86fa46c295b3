/*
 * Builds and sends an imported order's JSON payloads to ERP or PDM. It reads three templates
 * (file, BOM and GY) from a Json folder under the application base directory and fills each
 * through FullJson with the checksum version and order data. The order id's prefix then picks the
 * target: ERP gets BOM and GY combined in one call, while PDM gets three calls in sequence. Most
 * failure paths call deleteCheckSum for the order and return a message string. The sent JSON is
 * also written under the order's own Json folder.
 */
using Fentavan.CustomizeProject.BomCheckSumSets;
using Fentavan.CustomizeProject.BomOrders;
using Fentavan.Optimization;
using System;
using System.IO;
using System.Text;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Security.Encryption;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.Utility.IO;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// Returns a message built from the Chinese result strings. It is empty if PDM is chosen
        /// but APIUrlPDM is blank, because then nothing is sent. Each early return happens after
        /// deleteCheckSum(orderId) has run.
        /// </summary>
        private string sentToPDM(BomCheckSumSetDto bomCheckSumSet, BomOrderCreateDto bomOrder, string orderId, string orderPath, string PDMprefix, string ERPprefix, string APIUrlERP, string APIUrlPDM)
        {
            bool isSuccess = false;
            string result = "";
            string jsonStrTemplate = "";
            string jsonStrTemplateBom = "";
            string jsonStrTemplateGY = "";
            try
            {
                // The template folder is created when absent, so a fresh install fails at the
                // existence checks below with a path message instead of a directory exception.
                string JsonPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Json");
                if (!DirectoryHelper.IsExistDirectory(JsonPath))
                {
                    DirectoryHelper.CreateDirectory(JsonPath);
                }
                string FileJsonPath = Path.Combine(JsonPath, $"File.json");
                string BOMJsonPath = Path.Combine(JsonPath, $"BOM.json");
                string GYJsonPath = Path.Combine(JsonPath, $"GY.json");
                // Templates are decoded with the runtime's default encoding, so they must be saved
                // in that encoding or the filled JSON will carry garbled text.
                Encoding code = System.Text.Encoding.Default;
                // Each missing template is reported by its full path, checked in the order file,
                // BOM, GY, and only the first missing one is named.
                if (!FileHelper.IsExistFile(FileJsonPath))
                {
                    result = "Json模板有误！找不到" + FileJsonPath;
                    deleteCheckSum(orderId);
                    return result;
                }
                if (!FileHelper.IsExistFile(BOMJsonPath))
                {
                    result = "Json模板有误！找不到" + BOMJsonPath;
                    deleteCheckSum(orderId);
                    return result;
                }
                if (!FileHelper.IsExistFile(GYJsonPath))
                {
                    result = "Json模板有误！找不到" + GYJsonPath;
                    deleteCheckSum(orderId);
                    return result;
                }
                // Any read failure lands in the catch below, which reports the exception text
                // instead of a path.
                using (var fileStream = new FileStream(FileJsonPath, FileMode.Open, FileAccess.Read))
                {
                    using (var streamReader = new StreamReader(fileStream, code))
                    {
                        jsonStrTemplate = streamReader.ReadToEnd();
                    }
                }
                using (var fileStream = new FileStream(BOMJsonPath, FileMode.Open, FileAccess.Read))
                {
                    using (var streamReader = new StreamReader(fileStream, code))
                    {
                        jsonStrTemplateBom = streamReader.ReadToEnd();
                    }
                }
                using (var fileStream = new FileStream(GYJsonPath, FileMode.Open, FileAccess.Read))
                {
                    using (var streamReader = new StreamReader(fileStream, code))
                    {
                        jsonStrTemplateGY = streamReader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                result = "Json模板有误！" + ex.Message;
                deleteCheckSum(orderId);
                return result;
            }

            bool isERP = false;
            bool isPDM = false;
            // isSendWait is passed by ref into all three FullJson calls, so a flag set during any
            // one fill stays set for the PDM check further down.
            bool isSendWait = false;
            try
            {
                // The fourth argument selects the template kind: 1 for the file template, 2 for
                // BOM and 3 for GY.
                jsonStrTemplate = FullJson(bomCheckSumSet.CheckSumVersion, bomOrder, jsonStrTemplate, 1, ref isSendWait);
                System.Threading.Thread.Sleep(5);
                jsonStrTemplateBom = FullJson(bomCheckSumSet.CheckSumVersion, bomOrder, jsonStrTemplateBom, 2, ref isSendWait);
                System.Threading.Thread.Sleep(5);
                jsonStrTemplateGY = FullJson(bomCheckSumSet.CheckSumVersion, bomOrder, jsonStrTemplateGY, 3, ref isSendWait);
            }
            catch (Exception ex)
            {
                result = "Json填充有误！" + ex.Message;
                deleteCheckSum(orderId);
                return result;
            }
            // FullJson can report a problem inside its returned text rather than throwing, so each
            // filled string is searched for the error marker. The first one found, in file, BOM,
            // GY order, is returned.
            if (jsonStrTemplate.IndexOf("错误！") > -1 || jsonStrTemplateBom.IndexOf("错误！") > -1 || jsonStrTemplateGY.IndexOf("错误！") > -1)
            {
                string error = jsonStrTemplate.IndexOf("错误！") > -1 ? jsonStrTemplate : (jsonStrTemplateBom.IndexOf("错误！") > -1 ? jsonStrTemplateBom : jsonStrTemplateGY);
                result = "Json填充有误！" + error;
                deleteCheckSum(orderId);
                return result;
            }

            string orderPath_ = Path.Combine(orderPath, "Json");
            // This call sits outside any try block here, so an exception from it reaches the
            // caller without deleteCheckSum running.
            DirectoryHelper.CreateDirectory(orderPath_);

            //调用接口向外抛送Json
            string url = "";
            try
            {
                // A prefix matches when the order id starts with it (IndexOf == 0). An empty
                // entry, such as from a trailing comma in "A,B,", matches every id, because
                // IndexOf("") returns 0.
                foreach (var item in PDMprefix.Split(","))
                {
                    if (bomOrder.OrderId.IndexOf(item) == 0)
                    {
                        isPDM = true;
                    }
                }
                // ERP prefixes are tested only when no PDM prefix matched, so PDM wins when both
                // lists match.
                if (!isPDM)
                {
                    foreach (var item in ERPprefix.Split(","))
                    {
                        if (bomOrder.OrderId.IndexOf(item) == 0)
                        {
                            isERP = true;
                        }
                    }
                }
                // A PDM order whose fill set isSendWait is rejected before anything is sent. This
                // check does not apply to ERP orders.
                if (isPDM & isSendWait)
                {
                    result = "PDM单物料有误！S开头";
                    deleteCheckSum(orderId);
                    return result;
                }
                if (isERP)
                {
                    url = APIUrlERP;
                    // ERP receives one object with the filled BOM under "bom" and GY under "gy".
                    // The file template is not sent on this path.
                    string jsonStr = @"{
        ""bom"":" + jsonStrTemplateBom + @",
        ""gy"":" + jsonStrTemplateGY + @"
        } ";
                    string resultStr = "";
                    string errorStr = "";
                    ERPPService smrt = new ERPPService(url);
                    isSuccess = smrt.GetBOM(jsonStr, ref resultStr, ref errorStr);
                    if (!isSuccess)
                    {
                        // The combined payload is saved on both failure and success, so the exact
                        // input can be inspected afterwards.
                        File.WriteAllText(Path.Combine(orderPath_, $"inputJsonString.json"), jsonStr);
                        result = result + "Json抛送错误！" + errorStr;
                        deleteCheckSum(orderId);
                    }
                    else
                    {
                        File.WriteAllText(Path.Combine(orderPath_, $"inputJsonString.json"), jsonStr);
                        result = result + "Json抛送成功！" + resultStr;
                    }
                }
                else if (isPDM)
                {
                    url = APIUrlPDM;
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        string token = "YOUR_PDM_TOKEN";
                        string fileResult = "";
                        string bomResult = "";
                        string gyResult = "";
                        PDMInterfaceService interfaceService = new PDMInterfaceService(url);
                        // The three PDM pushes share isSuccess and run in sequence. BOM is pushed
                        // only after the file push succeeds, and GY only after BOM succeeds, so
                        // one failure stops the later pushes.
                        interfaceService.PopFileToPDMFromERP(token, jsonStrTemplate, ref isSuccess, ref fileResult);
                        if (!isSuccess)
                        {
                            deleteCheckSum(orderId);
                            result = result + "fileJson抛送错误！" + fileResult;
                        }
                        else
                        {
                            // A payload file is written only after its push succeeds.
                            File.WriteAllText(Path.Combine(orderPath_, $"fileJsonString.json"), jsonStrTemplate);
                            interfaceService.PopBOMToPDMFromERP(token, jsonStrTemplateBom, ref isSuccess, ref bomResult);
                            if (!isSuccess)
                            {
                                deleteCheckSum(orderId);
                                result = result + "bomJson抛送错误！" + bomResult;
                            }
                            else
                            {
                                File.WriteAllText(Path.Combine(orderPath_, $"bomJsonString.json"), jsonStrTemplateBom);
                                interfaceService.PopGYToPDMFromERP(token, jsonStrTemplateGY, ref isSuccess, ref gyResult);
                                if (!isSuccess)
                                {
                                    deleteCheckSum(orderId);
                                    result = result + "GYJson抛送错误！" + gyResult;
                                }
                                else
                                {
                                    result = result + "Json抛送成功！";
                                }
                                // Unlike the file and BOM payloads, the GY payload is written
                                // whether its push succeeded or not.
                                File.WriteAllText(Path.Combine(orderPath_, $"GYJsonString.json"), jsonStrTemplateGY);
                            }
                        }
                    }
                }
                else
                {
                    // An order id that matches neither prefix list overwrites the result with the
                    // prefix error.
                    deleteCheckSum(orderId);
                    result = "订单前缀有误！";
                }
            }
            catch (Exception ex)
            {
                // The result is replaced, not appended. url is still empty if the exception came
                // before a target was chosen, for example from a null prefix list.
                result = url + "Json抛送错误！" + ex.Message;
                deleteCheckSum(orderId);
                return result;
            }

            return result;
        }
    }
}
