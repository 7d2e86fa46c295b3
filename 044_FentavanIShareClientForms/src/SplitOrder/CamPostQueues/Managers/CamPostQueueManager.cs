/*
 * Finishes the import of an order taken from a CAM post queue. For each assembly-type item detail
 * it reads per-machine MPR files to get CNC barcodes and flip/rotation angles, and it runs the
 * hardware collision audit over the order's PXM XML using built-in parsing, enabled user modules
 * and an optional IronPython script. It hands both results to CreateItemDetailCamAsync and may
 * then export one JPEG drawing per PXM part. ExecuteOrderQueueCompleteAsync is the entry point: it
 * calls ExecuteOrderCompleteAsync, which turns exceptions into an Error OperationResult, and runs
 * the IX checks and material calculation only on success. The audit changes the same
 * OrderItemDetailDto objects that are later passed for saving, and the queue entry is deleted
 * before the import log is written.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using Fentavan.Drawing;
using Fentavan.Drawing.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.CamPostQueues;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.OrderAuditingResults;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderAuditPxmSettings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using IronPython.Hosting;
using Microsoft.Scripting.Hosting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.SplitOrder.IXChecks;
using Fentavan.SplitOrder.UserAduitOrderModules;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using Newtonsoft.Json;

namespace Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.Managers
{
    /// <summary>
    /// ABP registers this as a transient service through ITransientDependency. Its fields hold only
    /// injected services, so no per-order state is kept between calls; each call works on the DTOs
    /// passed in.
    /// </summary>
    public class CamPostQueueManager : ITransientDependency
    {
        private readonly IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private readonly IPxmParsingService _pxmParsingService;
        private readonly ILogFile _logFile;
        private readonly IImportOrderLogAppService _importOrderLogAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        /// <summary>
        /// Localization lookup, used as an indexer for the missing-flip message and passed to
        /// ExecuteModules.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly ICamPostQueuesAppService _camPostQueuesAppService;
        private readonly IOrderAuditPxmSettingsAppService _orderAuditPxmSettingsAppService;
        private readonly IUserAduitOrderModulesAppService _userAduitOrderModulesAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IIXChecksAppService _iXChecksAppService;
        private readonly ILocalIXChecksAppService _localIXChecksAppService;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly OrderManager _orderManager;
        private readonly IOrderAuditingResultsAppService _orderAuditingResultsAppService;

        /// <summary>
        /// All dependencies come from the container; nothing is validated or called during
        /// construction.
        /// </summary>
        public CamPostQueueManager(
            ILocalizationConfiguration l,
            IImportOrderLogAppService importOrderLogAppService,
            ICamPostQueuesAppService camPostQueuesAppService,
            IOrderAppService orderAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            ILogFile logFile,
            IOrderAuditPxmSettingsAppService orderAuditPxmSettingsAppService
            , IPxmParsingService pxmParsingService
            , IOrderAuditingSettingsAppService orderAuditingSettingsAppService
            , IUserAduitOrderModulesAppService userAduitOrderModulesAppService
            , IObjectMapper objectMapper
            , IIXChecksAppService iXChecksAppService
            , ILocalIXChecksAppService localIXChecksAppService
            , DogLicenseManager dogLicenseManager
            , ILicenseVersionsAppService licenseVersionsAppService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , OrderManager orderManager
            , IOrderAuditingResultsAppService orderAuditingResultsAppService
            )
        {
            _orderManager = orderManager;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _userAduitOrderModulesAppService = userAduitOrderModulesAppService;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _pxmParsingService = pxmParsingService;
            _orderAuditPxmSettingsAppService = orderAuditPxmSettingsAppService;
            _logFile = logFile;
            _orderItemDetailAppService = orderItemDetailAppService;
            _orderAppService = orderAppService;
            _camPostQueuesAppService = camPostQueuesAppService;
            _importOrderLogAppService = importOrderLogAppService;
            L = l;
            _iXChecksAppService = iXChecksAppService;
            _localIXChecksAppService = localIXChecksAppService;
            _dogLicenseManager = dogLicenseManager;
            _licenseVersionsAppService = licenseVersionsAppService;
            _orderAuditingResultsAppService = orderAuditingResultsAppService;
        }

        /// <summary>
        ///操作订单导入消息队列
        /// </summary>
        /// <param name="dto"></param>
        public async Task ExecuteOrderQueueCompleteAsync(CamPostQueueDto dto,SplitOrderSettingDto settingDto)
        {
            // Failures inside preprocessing do not throw here. They come back as ResultType Error
            // with the exception message, and that result decides the log status below.
            var operationResult =await ExecuteOrderCompleteAsync(dto, settingDto);

            // The log starts as Successed, with its end time taken after preprocessing finished.
            // It is downgraded only when the result is an Error.
            var importLog = new ImportOrderLogCreateDto()
            {
                OrderId = dto.OrderId,
                ImportStartTime = dto.StartTime ,
                ImportOrderLogStatus = ImportOrderLogStatus.Successed,
                Handler = dto.Handler ,
                IpAddress = dto.IPAddress ,
                ImportEndTime =DateTime.Now,
            };
            if (operationResult.ResultType == OperationResultType.Error)
            {
                importLog.ImportOrderLogStatus = ImportOrderLogStatus.Failed;
                importLog.ExceptionMsg = operationResult.Message;
                
            }


            // IX checks and material calculation run only for a successful import. An exception
            // from any of these awaited calls leaves this method before the queue entry is deleted
            // and before the log is created.
            if (importLog.ImportOrderLogStatus == ImportOrderLogStatus.Successed)
            {
                var orderAuditingSetting =await _orderAuditingSettingsAppService.GetAsync();

                // The local IX check runs only when the auditing settings enable checking at the
                // client. It does not depend on the license gate that follows.
                if (orderAuditingSetting.IxCheckAtClient)
                {
                   await _localIXChecksAppService.CheckAsync(dto.OrderId);
                }
                //穴位检查

                bool IXCheckResult = await  _licenseVersionsAppService.CheckLicenseAsync("AuditOrder.IXChecks");
                // The extended error list is refreshed only when both the license version and the
                // dog license grant AuditOrder.IXChecks. The dog license is not asked when the
                // first check fails.
                if (IXCheckResult)
                {
                    IXCheckResult = await _dogLicenseManager.IsGrantedPolicyAsync("AuditOrder.IXChecks");
                }
                if (IXCheckResult)
                {
                    await _iXChecksAppService.RefreshExtendErrorList(dto.OrderId);
                }


                //算料
                await _orderManager.ImportMaterialCalculationAsync(settingDto, dto.OrderId, importLog.ImportOrderLogStatus);
            }

            // A failed order leaves the queue as well, so its failure is recorded only in the
            // import log, together with the exception message.
            await _camPostQueuesAppService.DeleteAsync(dto.Id);
            await _importOrderLogAppService.CreateAsync(importLog);
        }

        /// <summary>
        /// 订单处理完成(预处理)
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private async Task<OperationResult> ExecuteOrderCompleteAsync(CamPostQueueDto dto,SplitOrderSettingDto settingDto)
        {
            // Starts as Success. An order with no item details returns this unchanged, without
            // generating machine data, audit results or drawings.
            var operationResult = new OperationResult(OperationResultType.Success);
            try
            {
                //查询订单部件 
                var orderItems = await _orderItemDetailAppService.GetOrderItemDetailsByOrderAsync(new GetOrderItemDetailsByOrderInput
                {
                    OrderId = dto.OrderId
                });
                if (orderItems.Any())
                {
                    #region 生成部件加工文件
                    var processDatas = new List<ItemDetailMachineCamDto>();

                    // Only item details whose Discriminator is exactly AssemblyEntity are used for
                    // machining, auditing and saving here; other kinds of details are ignored.
                    var assemblyParts = orderItems.Where(x => x.Discriminator == "AssemblyEntity").ToList();
                    foreach (var dt in assemblyParts)
                    {
                        // Each assembly part may add several entries, one per machine directory
                        // found, or none when machine rotation is disabled.
                        processDatas.AddRange(PartFileAnalysis(dt,settingDto));
                    }
                    // The collision audit calls parts.First(). If an order has item details but
                    // none of them is an AssemblyEntity, the audit is skipped and returns an
                    // empty list.
                    List<AuditOrderCheckLogCreateDto> auditLogs = await AnalysisPXMFileCollisionAsync(assemblyParts, settingDto);
                    // The same part objects the audit just modified are passed here, so their
                    // audit messages, error level and ArticleID are saved along with the machine
                    // data and audit logs.
                    await _orderAppService.CreateItemDetailCamAsync(new GetOrderItemDetailMachineCamInput
                    {
                        OrderItemDetailDtos = assemblyParts,
                        AuditOrderCheckLogCreateDtos = auditLogs,
                        ItemDetailMachineCamCreateDtos = processDatas
                    });
                    #endregion

                    //生成图纸
                    await GenerateDwgFileAsync(settingDto,dto.OrderId);
                    // Routing runs when either the route option or the solution option is set. It
                    // comes after drawing generation, so a drawing failure prevents it.
                    if (settingDto.ImportOrderSettingDto.ImportCompletedRoute
                        || settingDto.ImportOrderSettingDto.ImportCompletedSolution)
                    {
                        await _orderAppService.ImportCompletedRoutingAsync(dto.OrderId);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from the steps above, including the UserFriendlyException from
                // drawing generation, is reduced to its Message. Steps already awaited before the
                // failure, such as CreateItemDetailCamAsync, are not undone here.
                operationResult.ResultType = OperationResultType.Error;
                operationResult.Message = ex.Message;
            }
            return operationResult;
        }

        /// <summary>
        /// Draws each part of the order's PXM CAD output into a 2400 by 1200 JPEG named after the
        /// part barcode, placed under ExportDwgFilePath/orderId. Nothing happens when export is
        /// disabled or when the export path is empty or does not exist.
        /// </summary>
        private async Task GenerateDwgFileAsync(SplitOrderSettingDto setting, string orderId)
        {
            int width = 2400;
            int height = 1200;
            if (setting.ReportExportSettingDto.EnableExportDwgFile)
            {
                if (!string.IsNullOrEmpty(setting.ReportExportSettingDto.ExportDwgFilePath)
                        && DirectoryHelper.IsExistDirectory(setting.ReportExportSettingDto.ExportDwgFilePath))
                {
                    // For example, MPRPath D:\mpr and order A12 give
                    // D:\mpr\A12\PXM\PXM_A12_01_CADOUTPUT.xml. AnalysisPXMFileCollisionAsync
                    // builds the same path.
                    string pxmFile = Path.Combine(setting.ImportOrderSettingDto.MPRPath, orderId, "PXM", ("PXM_{0}_01_CADOUTPUT.xml".FormatWith(orderId)));
                    if (FileHelper.IsExistFile(pxmFile))
                    {
                        // The culture is read once per order. Its Name is turned into the drawing
                        // language with GetDrawingLanguage, and that language is used for every
                        // part.
                        var culture = (await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync()).CurrentCulture;
                        pxm pxm = XmlSerializerUtil.XmlDeserialize<pxm>(pxmFile);
                        string drawPath = Path.Combine(setting.ReportExportSettingDto.ExportDwgFilePath, orderId);
                        // The per-order folder is created before any drawing, so each Save below
                        // has a target directory.
                        DirectoryHelper.CreateDirectory(drawPath);

                        if (pxm.parts.Length != 0)
                        {
                            foreach (pxmPart pxmPart in pxm.parts)
                            {
                                // Each part is serialized back to its own XML string, because the
                                // drawing factory is given a single part's XML rather than the
                                // whole document.
                                string xml = XmlSerializerUtil.XmlSerialize(pxmPart);
                                if (!xml.IsNullOrEmpty())
                                {
                                    
                                    var parameter = new FileParameter();
                                    parameter.languagesType = culture.Name.GetDrawingLanguage();
                                    parameter.Width = width;
                                    parameter.Height = height;
                                    // The file name is just the barcode plus .jpg, so the barcode
                                    // has to be usable as a file name.
                                    string drawfileName = Path.Combine(drawPath, pxmPart.barcode + ".jpg");
                                    try
                                    {
                                        // The using block disposes each bitmap right after it is
                                        // saved, so every part's image resources are released
                                        // before the next part is drawn.
                                        using (Bitmap bitmap = ProcessFileFactory.ConvertPxmPartStringDrawBitMap(xml,
                                                   parameter))
                                        {
                                            bitmap.Save(drawfileName, ImageFormat.Jpeg);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any drawing or save failure stops the loop at this part.
                                        // Images already written for earlier parts stay on disk,
                                        // and the exception reaches the catch in
                                        // ExecuteOrderCompleteAsync.
                                        throw new UserFriendlyException("当前部件" + pxmPart.barcode + "生成的图纸有问题：" + ex.Message);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the PXM output file is missing. The order then gets no
                        // drawings, only a line in the import log file.
                        _logFile.WriteImportLogsFile("生成图纸文件路径" + setting.ReportExportSettingDto.ExportDwgFilePath + "不存在!",true);
                    }
                }
                await Task.CompletedTask;
            }
        }

        /// <summary>
        /// Runs the hardware collision audit for one order's parts against the PXM XML and returns
        /// the audit log entries made on the script path. It also replaces the stored auditing
        /// results for the order and updates each part's ExceptionMsg, ErrorLevel and ArticleID in
        /// place. The result is empty when manual audit is disabled, the list is empty or the PXM
        /// file is missing.
        /// </summary>
        public async Task<List<AuditOrderCheckLogCreateDto>> AnalysisPXMFileCollisionAsync(List<OrderItemDetailDto> parts, SplitOrderSettingDto setting)
        {
            var auditingLogs = new List<AuditOrderCheckLogCreateDto>();

            //信息解析
            if (setting.ImportOrderSettingDto.EnableManualAudit && parts.Any())
            {
                // All parts are treated as one order: the first part's OrderId names the log
                // lines, the PXM path and the results to delete.
                _logFile.WriteImportLogsFile($"订单号{parts.First().OrderId}五金碰撞数据解析开始", true);

                var pxmFile = Path.Combine(setting.ImportOrderSettingDto.MPRPath, parts.First().OrderId, "PXM", "PXM_{0}_01_CADOUTPUT.xml".FormatWith(parts.First().OrderId));
                if (FileHelper.IsExistFile(pxmFile))
                {
                    //信息解析
                    ScriptEngine engine = null;
                    // Settings rows are looked up by AuditName. When several rows share a name,
                    // only the first one is used.
                    var settings = (await _orderAuditPxmSettingsAppService.GetListAsync(new GetOrderAuditPxmSettingsInput())).Items;
                    dynamic paras = new ExpandoObject();
                    string script = "";
                    // Each known setting is assigned on paras, as null when it is missing, so
                    // later readers find the member defined. Reading an undefined member of an
                    // ExpandoObject through dynamic throws.
                    if (settings.Where(w => w.AuditName == "Ignore").Count() > 0)
                    {
                        // Ignore becomes the list of WgName1 strings from the JSON array. For
                        // example, [{"WgName1":"H1"},{"WgName1":"H2"}] gives [H1, H2].
                        paras.Ignore = JsonHelper.FromJson<List<dynamic>>(settings.Where(w => w.AuditName == "Ignore").FirstOrDefault().PXMSettingInfo).Select<dynamic, string>(s => s.WgName1).ToList();
                    }
                    else
                    {
                        paras.Ignore = null;
                    }
                    if (settings.Where(w => w.AuditName == "AllowEdge").Count() > 0)
                    {
                        // AllowEdge here and AllowCollision below hold (WgName1, WgName2) pairs
                        // built with ToString, so each entry needs both properties.
                        paras.AllowEdge = JsonHelper.FromJson<List<dynamic>>(settings.Where(w => w.AuditName == "AllowEdge").FirstOrDefault().PXMSettingInfo).Select(s => new Tuple<string, string>(s.WgName1.ToString(), s.WgName2.ToString())).ToList();
                    }
                    else
                    {
                        paras.AllowEdge = null;
                    }
                    if (settings.Where(w => w.AuditName == "AllowCollision").Count() > 0)
                    {
                        paras.AllowCollision = JsonHelper.FromJson<List<dynamic>>(settings.Where(w => w.AuditName == "AllowCollision").FirstOrDefault().PXMSettingInfo).Select(s => new Tuple<string, string>(s.WgName1.ToString(), s.WgName2.ToString())).ToList();
                    }
                    else
                    {
                        paras.AllowCollision = null;
                    }
                    if (settings.Where(w => w.AuditName == "VIWorkGroup").Count() > 0)
                    {
                        var jsonObject = settings.Where(w => w.AuditName == "VIWorkGroup").FirstOrDefault().PXMSettingInfo;
                        // The anonymous object only gives DeserializeAnonymousType its target
                        // shape: a workGroups list plus TopHeight, BottomHeight and Exclude as
                        // strings.
                        var defaultAnonymous = new
                        {
                            workGroups = new List<object>(),
                            TopHeight = "0.1",
                            BottomHeight = "0.2",
                            Exclude = "6"
                        };
                        paras.VIWorkGroup = JsonConvert.DeserializeAnonymousType(jsonObject, defaultAnonymous);
                    }
                    else
                    {
                        paras.VIWorkGroup = null;
                    }
                    if (settings.Where(w => w.AuditName == "Script").Count() > 0)
                    {
                        // Raw script text. SetupScript receives it together with paras, and its
                        // return value decides whether an engine is created.
                        script = settings.Where(w => w.AuditName == "Script").FirstOrDefault().PXMSettingInfo;
                    }

                    float detectionRange = 0.0f;
                    if (settings.Where(w => w.AuditName == "DetectionRange").Count() > 0)
                    {
                        // float.Parse uses the current culture and throws on text that is not a
                        // number. That exception is not caught here and ends the whole audit,
                        // which ExecuteOrderCompleteAsync reports as an error. Without a row the
                        // range stays 0.
                        detectionRange = float.Parse(settings.Where(w => w.AuditName == "DetectionRange").FirstOrDefault().PXMSettingInfo);
                    }
                    script = _pxmParsingService.SetupScript(script, paras);
                    if (!String.IsNullOrWhiteSpace(script))
                    {
                        // A single IronPython engine serves all parts. Each part gets a new scope
                        // below, so variables set for one part do not carry over to the next.
                        engine = Python.CreateEngine();
                    }
                    //解析pxmxml
                    var pxm = new XmlDocument();
                    // The whole PXM document is loaded once and then queried per part by barcode.
                    pxm.Load(pxmFile);

                    //执行内置策略
                    var usermodules = (await _userAduitOrderModulesAppService.GetListAsync(new GetUserAduitOrderModulesInput()
                    {
                        IsEnable = true
                    })).Items.ToList();
                    // Only enabled user modules are loaded, and they are mapped to UserModule for
                    // ExecuteModules.
                    List<UserModule> modules = _objectMapper.Map<List<UserAduitOrderModuleDto>, List<UserModule>>(usermodules);

                    var auditingSettingDto = await _orderAuditingSettingsAppService.GetAsync();
                    // Existing auditing results for the order are deleted before the loop, so the
                    // insert at the end replaces them. If this method throws between here and that
                    // insert, the order keeps no results.
                    await _orderAuditingResultsAppService.DeleteManyAsync(parts.First().OrderId);
                    List<OrderAuditingResultDto> orderAuditingResultList = new List<OrderAuditingResultDto>();
                    foreach (var part in parts)
                    {
                        try
                        {
                            string msg = "";
                            // A part without a barcode cannot be matched to a PXM node. It is
                            // skipped entirely, so its ExceptionMsg, ErrorLevel and ArticleID stay
                            // unchanged.
                            if (part.Barcode.IsNullOrEmpty())
                            {
                                continue;
                            }

                            List<OrderAuditingResultDto> orderAuditingResult = new List<OrderAuditingResultDto>();
                            // Selects the part element whose barcode attribute equals the part's
                            // barcode. The barcode is placed inside single quotes in the XPath
                            // text.
                            XmlNode partXml = pxm.SelectSingleNode("pxm/parts/part[@barcode='" + part.Barcode + "']");
                            dynamic ret = null;

                            // When no node matches, ret stays null. User modules still run with a
                            // null parse result, but the script, message and ArticleID steps below
                            // are skipped.
                            if (partXml != null)
                            {
                                ret = _pxmParsingService.ParsingPart(partXml, paras, auditingSettingDto, detectionRange);
                            }
                            ReturnObject auditedDto = null;
                            if (modules.Count > 0)
                            {
                                var dto = _objectMapper.Map<OrderItemDetailDto, OrderItemDetailCreateDto>(part);

                                // Modules run for every matched or unmatched part whenever at
                                // least one module is enabled, and they run before the script.
                                // Their DelSns and AddSns later adjust the part's sn list.
                                auditedDto = _pxmParsingService.ExecuteModules(L, modules, ret, dto);
                                orderAuditingResult.AddRange(auditedDto.OrderAuditingResultDtos);

                                // Message joining example: module message A gives msg1 ",A" and
                                // msg ",,A", and the Trim at the end of the part reduces it to A.
                                // Line breaks inside a message become commas.
                                var msg1 = string.IsNullOrWhiteSpace(auditedDto.Message) ? "" : "," + auditedDto.Message;
                                msg1 = msg1.Replace("\r\n", ",");
                                msg += string.IsNullOrWhiteSpace(msg1) ? "" : "," + msg1;
                                // The module result sets the part's ErrorLevel outright, replacing
                                // whatever level it had.
                                part.ErrorLevel = auditedDto.ErrorLevel;
                            }
                            if (ret != null)
                            {
                                #region 脚本
                                if (engine != null)
                                {
                                    // The script sees three variables: part is the parsed PXM
                                    // result, paras holds the shared settings, and dto is the
                                    // OrderItemDetailDto itself, so the script can change fields
                                    // that are saved later.
                                    var scope = engine.CreateScope();
                                    scope.SetVariable("part", ret);
                                    scope.SetVariable("paras", paras);
                                    scope.SetVariable("dto", part);

                                    var ret1 = _pxmParsingService.ExecutePart(script, scope);
                                    orderAuditingResult.AddRange(ret1);
                                    var msg1 = ret1.Select(x => x.Msg).JoinAsString(",");
                                    msg1 = msg1.Replace("\r\n", ",");
                                    msg1 = msg1.Trim(',');
                                    // Script messages come first, then the parser's own ret.msg
                                    // list. For example, script messages a and b with ret.msg [c]
                                    // give a,b,c; with an empty ret.msg the result is a,b.
                                    msg1 = (string.IsNullOrWhiteSpace(msg1) ? "" : msg1 + ",") + ((ret.msg as List<string>).Count != 0 ? string.Join(",", ret.msg) : "");

                                    if (!String.IsNullOrWhiteSpace(msg1))
                                    {
                                        // Audit log entries are made only on this script path, and
                                        // only for parts with a non-blank message. OrderId,
                                        // ModuleId and ParentModuleId are Guid.Empty, and OrderNo
                                        // is fixed text.
                                        auditingLogs.Add(new AuditOrderCheckLogCreateDto()
                                        {
                                            OrderId = Guid.Empty,
                                            OrderNo = "OrderNo",
                                            ModuleId = Guid.Empty,
                                            ParentModuleId = Guid.Empty,
                                            Barcode = part.Barcode,
                                            CheckOrderType = CheckOrderType.Barcode,
                                            ErrorMessage = msg1,
                                            ItemDetailId = part.Id,
                                        });
                                    }
                                    msg += string.IsNullOrWhiteSpace(msg1) ? "" : "," + msg1;
                                }
                                else
                                {
                                    // Without a script, only the parser's messages and its own
                                    // orderAuditingResultDtos are used. On the script path those
                                    // parser results are not added, only the script's results.
                                    var msg1 = (ret.msg as List<string>).Count != 0 ? string.Join(",", ret.msg) : "";
                                    msg += string.IsNullOrWhiteSpace(msg1) ? "" : "," + msg1;
                                    orderAuditingResult.AddRange(ret.orderAuditingResultDtos);
                                }
                                #endregion


                                // Sn example: ret.sns [A, B, A] becomes [A, B]. Module DelSns [B]
                                // and AddSns [C] leave [A, C], which is stored in ArticleID as the
                                // JSON array ["A","C"]. AddSns values are appended without a
                                // second Distinct.
                                var sns = ((ret.sns) as List<string>).Distinct().ToList();
                                if (auditedDto != null)
                                {
                                    foreach (var item in auditedDto.DelSns)
                                    {
                                        sns.Remove(item);
                                    }
                                    foreach (var item in auditedDto.AddSns)
                                    {
                                        sns.Add(item);
                                    }
                                }
                                part.ArticleID = Newtonsoft.Json.JsonConvert.SerializeObject(sns);
                            }

                            // Audit text is appended to what ExceptionMsg already held; a null
                            // ExceptionMsg simply becomes the new text. The combined text is then
                            // passed through GetSubStringLength with 2000.
                            part.ExceptionMsg += msg.Trim(',');
                            part.ExceptionMsg = part.ExceptionMsg.GetSubStringLength(2000);
                            // A part's results are added only after every step for that part
                            // succeeded, so a part that throws contributes none.
                            orderAuditingResultList.AddRange(orderAuditingResult);
                        }
                        catch (Exception ex)
                        {
                            // A failure in one part replaces its ExceptionMsg with the exception
                            // chain text and moves on to the next part, instead of stopping the
                            // audit.
                            part.ExceptionMsg = ExceptionHelper.GetAllExceptions(ex).GetSubStringLength(2000);
                        }
                    }
                    // Distinct uses OrderAuditingResultDto's own equality. The insert runs even
                    // when the list is empty.
                    await _orderAuditingResultsAppService.InsertManyAsync(orderAuditingResultList.Distinct().ToList());
                }
                else
                {
                    _logFile.WriteImportLogsFile("没有找到PXM文件" + pxmFile, true);
                }
                _logFile.WriteImportLogsFile($"订单号{parts.First().OrderId}五金碰撞数据解析结束", true);

            }
            return auditingLogs;
        }
        /// <summary>
        /// Builds one ItemDetailMachineCamDto per machine directory for a part. It fills the CNC
        /// barcodes from the side one and side two MPR files and reads the flip angles from the
        /// side one MPR text. With machine rotation disabled it returns an empty list. Ncno needs
        /// at least one character wherever a side two name is built, because Substring(1, Length -
        /// 1) throws otherwise.
        /// </summary>
        public List<ItemDetailMachineCamDto> PartFileAnalysis(OrderItemDetailDto dto,SplitOrderSettingDto splitSettingDto)
        {
            int num180 = 180;
            int num270 = 270;
            int num90 = 90;
            int num_90 = -90;
            int num360 = 360;
            List<ItemDetailMachineCamDto> processDatas = new List<ItemDetailMachineCamDto>();
            if (splitSettingDto.ImportOrderSettingDto.EnableMachineRotation)
            {
                string machinePath = string.Empty;
                string sideOneFile = string.Empty;
                string sideTwoFile = string.Empty;
                if (splitSettingDto.ImportOrderSettingDto.IsPXM)
                {
                    // PXM layout: MPRPath/OrderId/PXM/first/second/OrderId+Ncno.mpr. Each
                    // directory's Key is used as its path and its Value in MachineName, which
                    // takes the form first\second.
                    machinePath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, dto.OrderId, "PXM");
                    if (DirectoryHelper.IsExistDirectory(machinePath))
                    {
                        var firstDirInfo = DirectoryHelper.GetSubDirectoryInfo(machinePath);
                        foreach (var firstdir in firstDirInfo)
                        {
                            var secoundDirInfoList = DirectoryHelper.GetSubDirectoryInfo(firstdir.Key);
                            foreach (var secoundDirInfo in secoundDirInfoList)
                            {
                                var mprFileName = Path.Combine(secoundDirInfo.Key, dto.OrderId + dto.Ncno + ".mpr");
                                // An entry is added for every second-level directory, even when no
                                // MPR file exists there. In that case the barcodes stay unset and
                                // all flips stay at 0.
                                ItemDetailMachineCamDto itemMachine = new ItemDetailMachineCamDto()
                                {
                                    OrderItemDetailId = dto.Id,
                                    OrderId = dto.OrderId,
                                    MachineName = string.Format("{0}\\{1}", firstdir.Value, secoundDirInfo.Value)
                                    ,
                                    DrFlipX = 0,
                                    DrFlipY = 0,
                                    DrFlipZ = 0,
                                    DrRotation = 0
                                };
                                if (FileHelper.IsExistFile(mprFileName))
                                {
                                    sideOneFile = Path.Combine(secoundDirInfo.Key, dto.OrderId + dto.Ncno + ".mpr");
                                    // Side two replaces the first character of Ncno with 2. For
                                    // example, OrderId O7 and Ncno 1004 give O71004.mpr and
                                    // O72004.mpr, so CNCBarcode1 is O71004 and CNCBarcode2, when
                                    // that file exists, is O72004.
                                    sideTwoFile = Path.Combine(secoundDirInfo.Key, dto.OrderId + "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1) + ".mpr");
                                    if (FileHelper.IsExistFile(sideOneFile))
                                    {
                                        itemMachine.CNCBarcode1 = Path.GetFileNameWithoutExtension(sideOneFile);
                                    }
                                    if (FileHelper.IsExistFile(sideTwoFile))
                                    {
                                        itemMachine.CNCBarcode2 = Path.GetFileNameWithoutExtension(sideTwoFile);
                                    }
                                    var mprLines = FileHelper.ReadArrayFromFile(mprFileName);
                                    bool hasDrFlipX = false;
                                    bool hasDrFlipY = false;
                                    bool hasDrFlipZ = false;
                                    // Every line containing a flip key overwrites the previous
                                    // value, so the last occurrence in the file wins.
                                    foreach (var line in mprLines)
                                    {
                                        if (line.Contains("DrFlipX="))
                                        {
                                            hasDrFlipX = true;
                                            // The text after the first = is unquoted, converted
                                            // with FormatDecimal, and brought into range by adding
                                            // 360 and taking the remainder. So -90 gives 270, 180
                                            // stays 180 and 450 gives 90. The remainder keeps the
                                            // sign, so -450 gives -90.
                                            itemMachine.DrFlipX = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + num360) % num360;
                                        }
                                        if (line.Contains("DrFlipY="))
                                        {
                                            hasDrFlipY = true;
                                            itemMachine.DrFlipY = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + num360) % num360;
                                        }
                                        if (line.Contains("DrFlipZ="))
                                        {
                                            hasDrFlipZ = true;
                                            itemMachine.DrFlipZ = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + num360) % num360;
                                        }
                                    }
                                    // Angles are converted only when all three keys were found.
                                    // Otherwise the parsed values stay as read, with 0 for the
                                    // missing keys, and DrRotation stays 0.
                                    if (hasDrFlipX && hasDrFlipY && hasDrFlipZ)
                                    {

                                        #region 计算旋转角度值

                                        // These four branches handle Y 0 with X 180: X becomes 0,
                                        // Y becomes 3.14 and Z is shifted by 180. With the
                                        // correction below, Z 180 gives 0, Z 0 gives -180 and then
                                        // 180, Z 270 gives 90, and Z 90 gives -90 and then 270.
                                        if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == num180)
                                        {
                                            itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                            itemMachine.DrFlipY = (decimal)3.14;
                                            itemMachine.DrFlipZ = itemMachine.DrFlipZ - num180;

                                        }
                                        else if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == 0)
                                        {
                                            itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                            itemMachine.DrFlipY = (decimal)3.14;
                                            itemMachine.DrFlipZ = itemMachine.DrFlipZ - num180;
                                        }
                                        else if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == num270)
                                        {
                                            itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                            itemMachine.DrFlipY = (decimal)3.14;
                                            itemMachine.DrFlipZ = num90;
                                        }
                                        else if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == num90)
                                        {
                                            itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                            itemMachine.DrFlipY = (decimal)3.14;
                                            itemMachine.DrFlipZ = num_90;
                                        }
                                        else if (itemMachine.DrFlipY > (decimal)3.14)
                                        {
                                            // In every other case, a Y above 3.14 is scaled by Y /
                                            // 180 * 3.14, so 180 gives 3.14 and 90 gives 1.57. A Y
                                            // from 0 to 3.14 is kept as read, and X and Z are left
                                            // unchanged.
                                            itemMachine.DrFlipY = itemMachine.DrFlipY / num180 * (decimal)3.14;
                                        }

                                        // Brings negative Z values from the branches above back
                                        // into range; for example, -180 becomes 180.
                                        if (itemMachine.DrFlipZ < 0)
                                        {
                                            itemMachine.DrFlipZ = (itemMachine.DrFlipZ + num360) % num360;
                                        }
                                        // DrRotation always equals the final Z angle.
                                        itemMachine.DrRotation = itemMachine.DrFlipZ;
                                        #endregion
                                    }
                                    else
                                    {
                                        // Missing flip keys are reported on the machine entry
                                        // rather than thrown, so the entry is still returned and
                                        // saved.
                                        itemMachine.ExceptionMessage = L["SplitOrder::MPRNotConfigFlipMsg"];
                                    }
                                }
                                processDatas.Add(itemMachine);
                            }
                        }
                    }
                }
                else
                {
                    // Non-PXM layout: MPRPath/OrderId/machine/Ncno.mpr, with a single directory
                    // level per machine. The file names carry no OrderId, so the barcodes below
                    // add it as a prefix.
                    machinePath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, dto.OrderId);
                    if (DirectoryHelper.IsExistDirectory(machinePath))
                    {
                        var secondDirInfoList = DirectoryHelper.GetDirInfo(machinePath);//查询机器名称
                        foreach (var secondDirInfo in secondDirInfoList)
                        {
                            ItemDetailMachineCamDto itemMachine = new ItemDetailMachineCamDto
                            {
                                OrderItemDetailId = dto.Id,
                                OrderId = dto.OrderId,
                                MachineName = secondDirInfo.Value
                                ,
                                DrFlipX = 0,
                                DrFlipY = 0,
                                DrFlipZ = 0,
                                DrRotation = 0
                            };
                            sideOneFile = Path.Combine(secondDirInfo.Key, dto.Ncno + ".mpr");
                            // For example, Ncno 1004 gives 1004.mpr and 2004.mpr. With OrderId O7,
                            // the barcodes become O71004 and O72004.
                            sideTwoFile = Path.Combine(secondDirInfo.Key, "2" + dto.Ncno.Substring(1, dto.Ncno.Length - 1) + ".mpr");
                            if (FileHelper.IsExistFile(sideOneFile))
                            {
                                itemMachine.CNCBarcode1 = dto.OrderId + Path.GetFileNameWithoutExtension(sideOneFile);
                                // As in the PXM branch, flips come only from the side one file.
                                // Here, though, side two is checked below even when side one is
                                // absent.
                                var mprLines = FileHelper.ReadArrayFromFile(sideOneFile);
                                bool hasDrFlipX = false;
                                bool hasDrFlipY = false;
                                bool hasDrFlipZ = false;
                                foreach (var line in mprLines)
                                {
                                    if (line.Contains("DrFlipX="))
                                    {
                                        hasDrFlipX = true;
                                        itemMachine.DrFlipX = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + num360) % num360;
                                    }
                                    if (line.Contains("DrFlipY="))
                                    {
                                        hasDrFlipY = true;
                                        itemMachine.DrFlipY = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + num360) % num360;
                                    }
                                    if (line.Contains("DrFlipZ="))
                                    {
                                        hasDrFlipZ = true;
                                        itemMachine.DrFlipZ = (line.Split("=")[1].Replace("\"", "").FormatDecimal() + num360) % num360;
                                    }
                                }
                                if (hasDrFlipX && hasDrFlipY && hasDrFlipZ)
                                {

                                    #region 计算旋转角度值

                                    // This is the same angle conversion as in the PXM branch. A
                                    // change to one copy needs the matching change in the other to
                                    // keep both layouts consistent.
                                    if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == num180)
                                    {
                                        itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                        itemMachine.DrFlipY = (decimal)3.14;
                                        itemMachine.DrFlipZ = itemMachine.DrFlipZ - num180;

                                    }
                                    else if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == 0)
                                    {
                                        itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                        itemMachine.DrFlipY = (decimal)3.14;
                                        itemMachine.DrFlipZ = itemMachine.DrFlipZ - num180;
                                    }
                                    else if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == num270)
                                    {
                                        itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                        itemMachine.DrFlipY = (decimal)3.14;
                                        itemMachine.DrFlipZ = num90;
                                    }
                                    else if (itemMachine.DrFlipY == 0 && itemMachine.DrFlipX == num180 && itemMachine.DrFlipZ == num90)
                                    {
                                        itemMachine.DrFlipX = itemMachine.DrFlipX - num180;
                                        itemMachine.DrFlipY = (decimal)3.14;
                                        itemMachine.DrFlipZ = num_90;
                                    }
                                    else if (itemMachine.DrFlipY > (decimal)3.14)
                                    {
                                        itemMachine.DrFlipY = itemMachine.DrFlipY / num180 * (decimal)3.14;
                                    }

                                    if (itemMachine.DrFlipZ < 0)
                                    {
                                        itemMachine.DrFlipZ = (itemMachine.DrFlipZ + num360) % num360;
                                    }
                                    itemMachine.DrRotation = itemMachine.DrFlipZ;
                                    #endregion
                                }
                                else
                                {
                                    itemMachine.ExceptionMessage = L["SplitOrder::MPRNotConfigFlipMsg"];
                                }
                            }
                            if (FileHelper.IsExistFile(sideTwoFile))
                            {
                                itemMachine.CNCBarcode2 = dto.OrderId + Path.GetFileNameWithoutExtension(sideTwoFile);
                            }
                            processDatas.Add(itemMachine);

                        }
                    }
                }
                // The StandardMpr fallback is added only when rotation is enabled and no entry was
                // produced. Entries are added per directory even without files, so any existing
                // machine directory prevents it. The fallback entry carries no OrderItemDetailId
                // or OrderId.
                if (splitSettingDto.ImportOrderEdgeProcessSettingDto.EnableNoMprGenerateEdgeProgram
                        && processDatas.Count == 0)
                {
                    processDatas.Add(new ItemDetailMachineCamDto()
                    {
                        CNCBarcode1 = string.Empty,
                        CNCBarcode2 = string.Empty,
                        MachineName = "StandardMpr",
                        DrFlipX = 0,
                        DrFlipY = 0,
                        DrFlipZ = 0,
                        DrRotation = 0,
                        DrZeroLine = 0,
                        ExceptionMessage = string.Empty
                    });
                }
            }
            return processDatas;
        }

        /// <summary>
        /// Converts an FXM file with default FileParameter values and wraps the outcome in an
        /// OperationResult. Data holds the conversion result on success; on failure ResultType is
        /// Error and Message holds the exception message.
        /// </summary>
        private OperationResult GetPartFxmEntity(string fxmFile)
        {
            var result = new OperationResult(OperationResultType.Success);
            try
            {
                result.Data = Fentavan.Drawing.ProcessFileFactory.ConvertFxmAndMprFile(fxmFile, new Fentavan.Drawing.ViewModels.FileParameter());
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = ex.Message;
            }
            return result;

        }


    }
}
