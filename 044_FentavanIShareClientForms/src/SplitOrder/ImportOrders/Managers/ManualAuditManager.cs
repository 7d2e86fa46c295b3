/*
 * Turns an order's CAD part file (the PXM XML under the import folder) and its order XML into the
 * data used for manual audit and assembly drawings. AnalysisPXMFileCollisionAsync runs the
 * hardware collision audit for each part, using the enabled audit modules and an optional
 * IronPython script. It writes the results to the audit service and fills the shared
 * barcode-to-UID dictionary. PXMFileAnalysisAsync later reads that dictionary into each part's
 * ErrorUid, so the collision pass must run first for those values to be set. It also builds the
 * per-part transform, contour and box-position records, optionally renders JPEG drawings, and
 * saves the records. GetItemDetailConnectionCreateDtoListAsync pulls hole-collision rows from a
 * stored procedure and filters them, while GetXMLFileAnalysisAsync parses the order XML and also
 * sets the order's projected area.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using ELTATO.Version;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ItemDetailConnections;
using Fentavan.SplitOrder.ItemDetailSourceFiles;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderAuditingResults;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderAuditPxmSettings;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.UserAduitOrderModules;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Microsoft.Scripting.Hosting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using FreeSql;
using IronPython.Hosting;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    /// <summary>
    /// Registered with the ABP container as a transient service, so each resolution gets its own
    /// instance; the class keeps no per-order state in fields, since all order data arrives through
    /// method arguments.
    /// </summary>
    public class ManualAuditManager: ITransientDependency
    {
        
        private readonly IJsonSerializer _jsonSerializer;
        
        private readonly IUserAduitOrderModulesAppService _userAduitOrderModulesAppService;
        
        private readonly IObjectMapper _objectMapper;
        
        private readonly IPxmParsingService _pxmParsingService;
        
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        
        private readonly IOrderAuditPxmSettingsAppService _orderAuditPxmSettingsAppService;
        
        private readonly ILogFile _logFile;
        
        /// <summary>
        /// Used to flatten order-XML parameter strings into JSON plus a key/value dictionary, and
        /// to shrink a part's XML before it is stored and drawn.
        /// </summary>
        private readonly XMLFileAnalysisManager _xMLFileAnalysisManager;
        /// <summary>
        /// Returns the procedure's name when a stored procedure called sp_GetORDERLOGGING exists,
        /// and no row otherwise; the caller treats a null scalar as the procedure missing.
        /// </summary>
        private const string IsExistProcedureSql = "select name from sysobjects where NAME = 'sp_GetORDERLOGGING' and type='P'";
        private const string ReadProcedureSql = " exec sp_GetORDERLOGGING @orderId";

        
        private readonly IImportOrderAppService _importOrderAppService;
        
        private readonly IItemDetailSourceFilesAppService _itemDetailSourceFilesAppService;
        
        private readonly IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        
        private readonly IOrderAuditingResultsAppService _orderAuditingResultsAppService;

        
        /// <summary>
        /// Only stores the injected services; no work happens until one of the public methods is
        /// called.
        /// </summary>
        public ManualAuditManager(
            IImportOrderAppService importOrderAppService,
            XMLFileAnalysisManager xMLFileAnalysisManager,
            ILogFile logFile,
            IOrderAuditPxmSettingsAppService orderAuditPxmSettingsAppService,
            IItemDetailTransformsAppService itemDetailTransformsAppService,
            IPxmParsingService pxmParsingService,
            IObjectMapper objectMapper,
            IUserAduitOrderModulesAppService userAduitOrderModulesAppService,
            IJsonSerializer jsonSerializer,
            IItemDetailSourceFilesAppService itemDetailSourceFilesAppService,
            IOrderAuditingSettingsAppService orderAuditingSettingsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IOrderAuditingResultsAppService orderAuditingResultsAppService)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _itemDetailSourceFilesAppService = itemDetailSourceFilesAppService;
            _jsonSerializer = jsonSerializer;
            _userAduitOrderModulesAppService = userAduitOrderModulesAppService;
            _objectMapper = objectMapper;
            _pxmParsingService = pxmParsingService;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            _orderAuditPxmSettingsAppService = orderAuditPxmSettingsAppService;
            _logFile = logFile;
            _xMLFileAnalysisManager = xMLFileAnalysisManager;
            _importOrderAppService = importOrderAppService;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _orderAuditingResultsAppService = orderAuditingResultsAppService;
        }

        /// <summary>
        /// 获取孔位碰撞详细信息
        /// </summary>
        /// <param name="setting">配置</param>
        /// <param name="auditingSettingDto">审核配置</param>
        /// <param name="version">当前版本</param>
        /// <param name="orderId">订单编号</param>
        public async Task<List<ItemDetailConnectionCreateDto>> GetItemDetailConnectionCreateDtoListAsync(SplitOrderSettingDto setting, AuditingSettingDto auditingSettingDto, IJudgeVersion version, string orderId)
        {
            // When manual audit is off, none of the database work runs and the method returns an
            // empty list at the bottom.
            if (setting.ImportOrderSettingDto.EnableManualAudit)
            {
                var isExistProcedureSql = IsExistProcedureSql;
                // If the existence check finds nothing, the creation script supplied by the import
                // service is run once on the same connection, so the read below can rely on the
                // procedure being there.
                if (await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteScalarAsync(isExistProcedureSql) == null)
                {
                    var procedureSql = await _importOrderAppService.GetConnectionProcedureListAsync();
                    await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteNonQueryAsync(procedureSql);
                }


                var readProcedureSql = ReadProcedureSql;
                // Each row describes one hole collision; l1_name1 and l2_name1 hold the two sides'
                // names and ConId the hardware name, and these are the fields the three filters
                // below test.
                var itemDetailConnectionWccDtoList = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<ItemDetailConnectionWccDto>(readProcedureSql, new { orderId });
                List<dynamic> initiativeFilter = new List<dynamic>();
                // Each filter setting is a JSON array whose elements carry a FilterValue; a blank
                // setting leaves the list empty, so that filter is skipped.
                if (!string.IsNullOrWhiteSpace(auditingSettingDto.InitiativeFilter))
                {
                    initiativeFilter = JsonConvert.DeserializeObject<List<dynamic>>(auditingSettingDto.InitiativeFilter);
                }
                List<dynamic> passiveFilter = new List<dynamic>();
                if (!string.IsNullOrWhiteSpace(auditingSettingDto.PassiveFilter))
                {
                    passiveFilter = JsonConvert.DeserializeObject<List<dynamic>>(auditingSettingDto.PassiveFilter);
                }

                List<dynamic> hardwareNameFilter = new List<dynamic>();
                if (!string.IsNullOrWhiteSpace(auditingSettingDto.HardwareNameFilter))
                {
                    hardwareNameFilter = JsonConvert.DeserializeObject<List<dynamic>>(auditingSettingDto.HardwareNameFilter);
                }

                // Filtering only runs when the procedure returned rows; an empty result goes
                // straight to mapping and produces the empty-data log entry.
                if (itemDetailConnectionWccDtoList.Count > 0)
                {
                    // Entries with an empty FilterValue are dropped first, because Contains("") is
                    // true for every string and would otherwise remove every row.
                    initiativeFilter = initiativeFilter.FindAll(x => string.IsNullOrEmpty((string)x.FilterValue) == false);

                    //孔位碰撞先过滤
                    if (initiativeFilter.Count > 0)
                    {
                        // A row survives only if its l1_name1 contains none of the filter values;
                        // a row with a null l1_name1 always survives. Example: filters ["Hinge"]
                        // remove "Hinge-35" but keep "Cam".
                        itemDetailConnectionWccDtoList = itemDetailConnectionWccDtoList
                            .FindAll(x => initiativeFilter.FindIndex(a => x.l1_name1 != null && x.l1_name1.Contains((string)a.FilterValue)) == -1);
                    }


                    passiveFilter = passiveFilter.FindAll(x => string.IsNullOrEmpty((string)x.FilterValue) == false);

                    if (passiveFilter.Count > 0)
                    {
                        // Same exclusion on l2_name1, applied to what the first filter left, so a
                        // row must pass all three filters to be returned.
                        itemDetailConnectionWccDtoList = itemDetailConnectionWccDtoList.FindAll(x => passiveFilter.FindIndex(a => x.l2_name1 != null && x.l2_name1.Contains((string)a.FilterValue)) == -1);
                    }

                    hardwareNameFilter = hardwareNameFilter.FindAll(x => string.IsNullOrEmpty((string)x.FilterValue) == false);
                    if (hardwareNameFilter.Count > 0)
                    {
                        // Third exclusion on ConId; rows with a null ConId are kept.
                        itemDetailConnectionWccDtoList = itemDetailConnectionWccDtoList.FindAll(x =>
                            hardwareNameFilter.FindIndex(a => x.ConId != null && x.ConId.Contains((string)a.FilterValue)) == -1);
                    }
                }
                // The filtered rows are copied into create DTOs by the object mapper; the list is
                // returned to the caller rather than saved here.
                var itemDetailConnectionCreateDtoList = _objectMapper
                    .Map<List<ItemDetailConnectionWccDto>, List<ItemDetailConnectionCreateDto>>(
                        itemDetailConnectionWccDtoList);
                // An empty result is only logged, not treated as an error, and the empty list is
                // still returned.
                if (!itemDetailConnectionCreateDtoList.Any())
                {
                    _logFile.WriteImportLogsFile("没有生成孔位碰撞数据", true);
                }
                return itemDetailConnectionCreateDtoList;
            }
            return new List<ItemDetailConnectionCreateDto>();
        }

        /// <summary>
        /// 删除PXM文件
        /// </summary>
        /// <param name="orderDto">订单数据</param>
        /// <param name="version">当前版本</param>
        /// <param name="setting">设置情况</param>
        public void DeletePxmFile(OrderCreateDto orderDto, IJudgeVersion version, SplitOrderSettingDto setting)
        {
            // The file is removed only when the KeepPXM setting is off, and a missing file is
            // silently ignored.
            if (!setting.ImportOrderSettingDto.KeepPXM)
            {
                // Same path pattern as in the two PXM methods:
                // {ImorderPath}/{OrderId}/PXM/PXM_{OrderId}_01_CADOUTPUT.xml, so order "A1" gives
                // PXM_A1_01_CADOUTPUT.xml; changing it here alone would leave those methods
                // reading a different file.
                var pxmFile = Path.Combine(version.GetImorderPath, orderDto.OrderId, "PXM", "PXM_{0}_01_CADOUTPUT.xml".FormatWith(orderDto.OrderId));
                if (FileHelper.IsExistFile(pxmFile))
                {
                    FileHelper.DeleteFile(pxmFile, false);
                }
            }
        }

        /// <summary>
        /// Builds one transform record per kept PXM part, fills in article geometry and box size
        /// from database views and the order XML, computes box positions per row group, renders
        /// drawings, and saves the records when assembly drawings are shown. When neither drawings
        /// nor DWG export is on, it only parses the order XML, which still updates ProjectedArea on
        /// orderDto.
        /// </summary>
        public async Task PXMFileAnalysisAsync(OrderCreateDto orderDto, IJudgeVersion version,
            SplitOrderSettingDto setting, AuditingSettingDto auditingSettingDto, String fileXmlContent,
            Dictionary<String, String> dicBarcodeUid)
        {
            //开启显示的情况下才去调用
            if (setting.ImportOrderSettingDto.EnableShowAssemblyDrawing || setting.ReportExportSettingDto.EnableExportDwgFile)
            {
                // The current culture from this configuration picks the language used in rendered
                // part drawings.
                var language = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();

                var dtos = new List<ItemDetailTransformCreateDto>();
                var pxmFile = Path.Combine(version.GetImorderPath, orderDto.OrderId, "PXM",
                    "PXM_{0}_01_CADOUTPUT.xml".FormatWith(orderDto.OrderId));
                //PXM过滤

                List<dynamic> partNameFilter = new List<dynamic>();
                // Part-name filter entries with empty values are dropped right after parsing, for
                // the same reason as in the hole-collision filters: an empty value would match
                // every name.
                if (!string.IsNullOrWhiteSpace(auditingSettingDto.PartNameFilter))
                {
                    partNameFilter = JsonConvert.DeserializeObject<List<dynamic>>(auditingSettingDto.PartNameFilter);
                    partNameFilter = partNameFilter.FindAll(x => string.IsNullOrEmpty((string) x.FilterValue) == false);
                }


                if (FileHelper.IsExistFile(pxmFile))
                {
                    // Rows parsed from the passed XML, or from the stored source-file row when no
                    // XML is passed; they supply the product name, row id and box size per part.
                    var itemSourceList = await GetXMLFileAnalysisAsync(orderDto, fileXmlContent);

                    //词库
                    var mergeArticle = false;
                    if (itemSourceList.Any())
                    {
                        // When any parsed row's parameters contain the ___MERGEARTICLE marker,
                        // geometry is later looked up by the part's own article instead of its
                        // higher article id.
                        if (itemSourceList.Where(x =>
                            !x.ParameterString.IsNullOrEmpty() && x.ParameterString.Contains("___MERGEARTICLE")).Any())
                        {
                            mergeArticle = true;
                        }
                    }

                    // Both SQL texts are templates with a {0} slot for the order id, filled after
                    // the id is escaped for a quoted SQL literal.
                    var sql = await _importOrderAppService.GetGEOMListAsync();
                    var sqlGpsr = await _importOrderAppService.GetGPRSListAsync();
                    // Doubling quotes keeps an id such as O'1 (written O''1) inside the template's
                    // quoted literal.
                    var sqlOrderId = EscapeSqlLiteral(orderDto.OrderId);
                    var gprsViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<GPRSViewModel>(sqlGpsr.FormatWith(sqlOrderId));
                    var viewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<GEOMViewModel>(sql.FormatWith(sqlOrderId));
                    // The typed PXM model is used here for dimensions, transforms and contours;
                    // the collision pass reads the same file as an XmlDocument instead.
                    var pxm = XmlSerializerUtil.XmlDeserialize<Fentavan.Drawing.pxm>(pxmFile);
                    if (pxm.parts.Length > 0)
                    {
                        foreach (var part in pxm.parts)
                        {
                            // A part is skipped only when all three flags, generate NC, in bom and
                            // in cutlist, are "no"; a missing attribute yields null, which is not
                            // "no", so that part is kept.
                            if (part.description.attributes!=null)
                            {
                                if (part.description.attributes.FirstOrDefault(n => n.name == "generate NC")?.value ==
                                    "no")
                                {
                                    if (part.description.attributes.FirstOrDefault(n => n.name == "in bom")?.value ==
                                        "no")
                                    {
                                        if (part.description.attributes.FirstOrDefault(n => n.name == "in cutlist")
                                                ?.value == "no")
                                        {
                                            continue;
                                        }
                                    }

                                }
                            }
                           
                            //增加空kernelName过滤
                            if (setting.ImportOrderSettingDto.EnableFilterEmptyKernelName)
                            {
                                // With the empty-kernel filter on, a part is skipped when it has a
                                // kernel element whose name is blank; a part with no kernel
                                // element at all is kept.
                                if (part.description.kernel != null && String.IsNullOrWhiteSpace(part.description.kernel.name))
                                {
                                    continue;
                                }
                            }
                            //kernelName过滤
                            if (partNameFilter.Count > 0)
                            {
                                // A part without attributes has no name attribute, so it is not
                                // filtered by name and is kept.
                                var pob = part.description.attributes?.FirstOrDefault(n => n.name == "name");
                                // Skips the part when its name attribute contains any filter
                                // value, e.g. filter "Back" drops "Back Panel L".
                                if (pob != null && pob.value != null && partNameFilter.FindIndex(x => pob.value.Contains((string)x.FilterValue)) != -1)
                                {
                                    continue;
                                }
                            }
                            var dto = new ItemDetailTransformCreateDto();
                            // The order detail is matched by barcode; when none matches, name and
                            // material fields stay null and DetailType falls back to 0.
                            var orderItemDetail = orderDto.OrderItemCreateDtos
                                .SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => x.Barcode == part.barcode)
                                .FirstOrDefault();
                            // The order-XML row is found through the matched detail's RowId and
                            // decides, further down, where the product name, row id and box size
                            // come from.
                            var itemSource = itemSourceList.Where(x => x.Row_Id == orderItemDetail?.RowId).FirstOrDefault();
                            dto.OrderId = orderDto.OrderId;
                            dto.Barcode = part.barcode;
                            dto.Matname = orderItemDetail?.Matname;
                            dto.DetailName = orderItemDetail?.DetailName;
                            dto.Matgrid = orderItemDetail?.Matgrid;
                            // Dimension and transform values are converted with FormatFloat before
                            // they are stored on the record.
                            dto.Width = part.description.dimension.width.FormatFloat();
                            dto.Depth = part.description.dimension.depth.FormatFloat();
                            dto.Height = part.description.dimension.height.FormatFloat();
                            dto.X = part.description.transform.x.FormatFloat();
                            dto.Y = part.description.transform.y.FormatFloat();
                            dto.Z = part.description.transform.z.FormatFloat();
                            dto.Orx = part.description.transform.orx.FormatFloat();
                            dto.Ory = part.description.transform.ory.FormatFloat();
                            dto.Orz = part.description.transform.orz.FormatFloat();
                            dto.Origin = part.article;
                            dto.DetailType = orderItemDetail == null ? (short)0 : orderItemDetail.DetailType;
                            dto.PartXml = XmlSerializerUtil.XmlSerialize(part);
                            //审核孔位碰撞
                            if (dicBarcodeUid.TryGetValue(part.barcode, out var uids))
                            {
                                // The value is the JSON array of collision UIDs that
                                // AnalysisPXMFileCollisionAsync stored for this barcode; a barcode
                                // it never reached leaves ErrorUid unset.
                                dto.ErrorUid = uids;
                            }

                            dto.ItemDetailTransformContourCreateDtos =
                                new List<Fentavan.SplitOrder.ItemDetailTransformContours.ItemDetailTransformContourCreateDto>();
                            // Each segment becomes one row whose start point is the previous
                            // segment's end, or the contour origin for the first. Example: origin
                            // (0,0), segments (100,0),(100,50) give rows (0,0)→(100,0) and
                            // (100,0)→(100,50); StartZ is always the contour's z.
                            if (part.description.contour != null &&
                                part.description.contour.segment != null &&
                                part.description.contour.segment.Length > 0)
                            {
                                var startX = part.description.contour.x.FormatFloat();
                                var startY = part.description.contour.y.FormatFloat();
                                foreach (var pxmPartDescriptionContourSegment in part.description.contour.segment)
                                {
                                    dto.ItemDetailTransformContourCreateDtos.Add(
                                        new Fentavan.SplitOrder.ItemDetailTransformContours.ItemDetailTransformContourCreateDto()
                                        {
                                            OrderId = orderDto.OrderId,
                                            StartX = startX,
                                            StartY = startY,
                                            StartZ = part.description.contour.z.FormatFloat(),
                                            SegX = pxmPartDescriptionContourSegment.x.FormatFloat(),
                                            SegY = pxmPartDescriptionContourSegment.y.FormatFloat(),
                                            SBulge = pxmPartDescriptionContourSegment.bulge.FormatFloat(),
                                            SBulgeSpecified = pxmPartDescriptionContourSegment.bulgeSpecified,
                                            SSId = FormatHelper.FormatInteger(pxmPartDescriptionContourSegment.sid),
                                            SCid = pxmPartDescriptionContourSegment.cid
                                        });
                                    startX = pxmPartDescriptionContourSegment.x.FormatFloat();
                                    startY = pxmPartDescriptionContourSegment.y.FormatFloat();
                                }
                            }

                            // The GPRS view maps an article to its higher article id; with no
                            // mapping the part's own article is used.
                            var gprsViewModel = gprsViewModels.Where(x => x.ID == part.article).FirstOrDefault();
                            var articleId = gprsViewModel == null ? part.article : gprsViewModel.HIGHARTID;
                            if (mergeArticle)
                            {
                                articleId = part.article;
                            }

                            // If no geometry row matches, the Article and Box fields and RowId
                            // stay unset, which also keeps this part out of the box-position
                            // grouping below.
                            var geomViewModel = viewModels.Where(x => x.ID == articleId).FirstOrDefault();
                            if (geomViewModel != null)
                            {
                                dto.ArticleX = geomViewModel.IP_X;
                                dto.ArticleY = geomViewModel.IP_Y;
                                dto.ArticleZ = geomViewModel.IP_Z;
                                dto.ArticleOrx = geomViewModel.OR_X;
                                dto.ArticleOry = geomViewModel.OR_Y;
                                dto.ArticleOrz = geomViewModel.OR_Z;
                                dto.ArticleWidth = geomViewModel.WIDTH;
                                dto.ArticleHeight = geomViewModel.HEIGHT;
                                dto.ArticleDepth = geomViewModel.DEPTH;
                                // Without an order-XML row, RowId comes from the order item with
                                // the same ProductId (its Posstr), and the box takes the article
                                // size as X=depth, Y=width, Z=height.
                                if (itemSource == null)
                                {
                                    var orderItemDto = orderDto.OrderItemCreateDtos
                                        .Where(x => x.ProductId == orderItemDetail?.ProductId).FirstOrDefault();
                                    dto.RowId = orderItemDto?.Posstr;
                                    dto.BoxSizeX = dto.ArticleDepth;
                                    dto.BoxSizeZ = dto.ArticleHeight;
                                    dto.BoxSizeY = dto.ArticleWidth;
                                    dto.ProductName = orderItemDto?.ProductName;
                                }
                                else
                                {
                                    // With an order-XML row, an article turned 90° about Z swaps
                                    // width and depth. Example: BoxWidth 600, BoxDepth 400 gives
                                    // X=600, Y=400 at 90°, otherwise X=400, Y=600.
                                    dto.ProductName = itemSource?.ProductName;
                                    dto.RowId = itemSource?.Row_Id;
                                    dto.BoxSizeX = dto.ArticleOrz == 90
                                        ? (itemSource?.BoxWidth).FormatFloat() : (itemSource?.BoxDepth).FormatFloat();
                                    dto.BoxSizeY = dto.ArticleOrz == 90
? (itemSource?.BoxDepth).FormatFloat() : (itemSource?.BoxWidth).FormatFloat();
                                    dto.BoxSizeZ = (itemSource?.BoxHeight).FormatFloat();
                                }
                            }

                            //处理书本报表的时候部件的数据量过大导致保存时出现接收方已关闭错误
                            //处理方式，由于后面只需要识别端子类型和长度宽度等数据，尝试将轮廓数据清除
                            dto.PartXml = XmlSerializerUtil.XmlSerialize(_xMLFileAnalysisManager.ReducePartXmlLength(part));

                            // Drawn after PartXml has been replaced by the reduced XML above, so
                            // the picture uses the reduced part; a rendering failure throws and
                            // stops the whole method.
                            await GenerateDwgFileAsync(setting, dto, language.CurrentCulture);

                            dtos.Add(dto);
                        }
                        //计算偏移XY
                        var grps = dtos.Where(x => !x.RowId.IsNullOrEmpty())
                            .GroupBy(i => i.RowId.Split("-")[0]);
                        // Records are grouped by the RowId text before the first "-", so "3-1" and
                        // "3-2" share group "3"; records without a RowId get no box position.
                        foreach (var grp in grps)
                        {
                            // The group's smallest Article coordinates on each axis are the base
                            // corner that every member's box position is measured from.
                            var boxPOSX = grp.Min(i => i.ArticleX);
                            var boxPOSY = grp.Min(i => i.ArticleY);
                            var boxPOSZ = grp.Min(i => i.ArticleZ);
                            foreach (var model in grp)
                            {
                                // Each box position is the group's minimum Article coordinate plus
                                // half of the model's box size on the same axis.
                                model.BoxPOSX = boxPOSX + model.BoxSizeX / 2;
                                // Example: group minimum ArticleY 100 and BoxSizeY 600 give
                                // BoxPOSY 400.
                                model.BoxPOSY = boxPOSY + model.BoxSizeY / 2;
                                model.BoxPOSZ = boxPOSZ + model.BoxSizeZ / 2;
                            }
                        }
                    }
                }
                else
                {
                    // Logged, not thrown, so the save step below just finds no records.
                    _logFile.WriteImportLogsFile("没有找到PXM文件" + pxmFile, true);
                }

                if (dtos.Count > 0)
                {
                    
                    // Records are persisted only when assembly drawings are shown; with DWG export
                    // alone the drawings are written but the records are discarded.
                    if (setting.ImportOrderSettingDto.EnableShowAssemblyDrawing)
                    {
                        //导入PXM数据
                        var getItemDetailTransformListInput = new GetItemDetailTransformListInput()
                        {
                            ItemDetailTransformList = _jsonSerializer.Serialize(dtos)
                        };
                        // When the saved-JSON option is on and no XML content was passed, existing
                        // transform data is updated; otherwise the records are batch-imported as a
                        // first write.
                        if (setting.ManualImportOrderSettingDto.IsSaveJsonAssemblyDrawingData && string.IsNullOrWhiteSpace(fileXmlContent))
                        {
                            await _itemDetailTransformsAppService.UpdateItemDetailTransAsync(getItemDetailTransformListInput);
                            _logFile.WriteImportLogsFile("订单号" + dtos.FirstOrDefault()?.OrderId + "更新写入PXM数据成功!", true);
                        }
                        else
                        {
                            await _itemDetailTransformsAppService.BatchImportListAsync(getItemDetailTransformListInput);
                            _logFile.WriteImportLogsFile("订单号" + dtos.FirstOrDefault()?.OrderId + "第一次写入PXM数据成功!", true);
                        }
                    }
                }
                else
                {
                    // Distinguishes "file present but every part was filtered out or none parsed"
                    // from the missing-file log written earlier.
                    if (FileHelper.IsExistFile(pxmFile))
                    {
                        _logFile.WriteImportLogsFile("PXM文件找到，但是没有解析PXM数据!", true);
                    }
                }
            }
            else
            {
                //默认导入表
                await GetXMLFileAnalysisAsync(orderDto, fileXmlContent);
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; a null id stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Renders one part's XML to a 2400×1200 JPEG named {Barcode}.jpg under
        /// {ExportDwgFilePath}/{OrderId}. All work is synchronous and the final await only
        /// satisfies the async signature.
        /// </summary>
        private async Task GenerateDwgFileAsync(SplitOrderSettingDto setting, ItemDetailTransformCreateDto dto, CurrentCultureDto currentCultureDto)
        {

            var pictureWidth = 2400;
            var pictureHeight = 1200;
            if (setting.ReportExportSettingDto.EnableExportDwgFile)
            {
                // The configured base folder must already exist; only the per-order subfolder is
                // created here. Otherwise a log line is written, once for every part processed.
                if (!string.IsNullOrEmpty(setting.ReportExportSettingDto.ExportDwgFilePath) && DirectoryHelper.IsExistDirectory(setting.ReportExportSettingDto.ExportDwgFilePath))
                {
                    var pathDir = Path.Combine(setting.ReportExportSettingDto.ExportDwgFilePath, dto.OrderId);
                    DirectoryHelper.CreateDirectory(pathDir);
                    // Parts whose XML is empty get no picture and no error.
                    if (!dto.PartXml.IsNullOrEmpty())
                    {
                        var fileParameter = new Drawing.ViewModels.FileParameter();
                        fileParameter.languagesType = currentCultureDto.Name.GetDrawingLanguage();
                        fileParameter.Width = pictureWidth;
                        fileParameter.Height = pictureHeight;
                        var pdfFile = Path.Combine(pathDir, dto.Barcode + ".jpg");
                        try
                        {
                            using (var bitmap = Drawing.ProcessFileFactory
                            .ConvertPxmPartStringDrawBitMap(dto.PartXml, fileParameter))
                            {
                                bitmap.Save(pdfFile, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Wraps any rendering error with the part's barcode so the user sees
                            // which part failed; this exception ends the calling
                            // PXMFileAnalysisAsync.
                            throw new UserFriendlyException("当前部件" + dto.Barcode + "生成的图纸有问题：" + ex.Message);
                        }
                    }
                }
                else
                {
                    _logFile.WriteImportLogsFile("生成图纸文件路径" + setting.ReportExportSettingDto.ExportDwgFilePath + "不存在!", true);
                }
            }
            await Task.CompletedTask;
        }

        /// <summary>
        /// PXM文件解析碰撞
        /// </summary>
        /// <param name="L">语言配置</param>
        /// <param name="orderDto">订单数据</param>
        /// <param name="version">当前版本</param>
        /// <param name="setting">设置情况</param>
        public async Task AnalysisPXMFileCollisionAsync(ILocalizationConfiguration L, OrderCreateDto orderDto, IJudgeVersion version, SplitOrderSettingDto setting, Dictionary<string, string> dicBarcodeUid)
        {
            //开启审核的情况下才去调用
            if (setting.ImportOrderSettingDto.EnableManualAudit)
            {
                // Runs only with manual audit on; every run is bracketed by start and end log
                // lines, even when the PXM file is missing.
                _logFile.WriteImportLogsFile("订单号" + orderDto.OrderId + "五金碰撞数据解析开始", true);
                var pxmFile = Path.Combine(version.GetImorderPath, orderDto.OrderId, "PXM", "PXM_{0}_01_CADOUTPUT.xml".FormatWith(orderDto.OrderId));
                if (FileHelper.IsExistFile(pxmFile))
                {
                    // Stays null when no script is configured, and that null is what chooses the
                    // parser-only branch for every part.
                    ScriptEngine engine = null;


                    // Settings are keyed by AuditName, and for each name only the first matching
                    // entry is read.
                    var orderAuditPxmSettingDtos = (await _orderAuditPxmSettingsAppService.GetListAsync(new GetOrderAuditPxmSettingsInput())).Items;
                    // One parameter object, shared by the parser, the script setup and every
                    // script scope; each key is set to null when its setting is absent, so readers
                    // can test for null.
                    dynamic paras = new ExpandoObject();
                    // Ignore becomes a list of WgName1 strings taken from the setting's JSON
                    // array.
                    if (orderAuditPxmSettingDtos.Where(w => w.AuditName == "Ignore").Count() > 0)
                        paras.Ignore = JsonHelper.FromJson<List<dynamic>>(orderAuditPxmSettingDtos.Where(w => w.AuditName == "Ignore").FirstOrDefault().PXMSettingInfo)
                            .Select(s => (string)s.WgName1).ToList();
                    else
                        paras.Ignore = null;

                    // AllowEdge is a list of (WgName1, WgName2) pairs taken from the setting's
                    // JSON array.
                    if (orderAuditPxmSettingDtos.Where(w => w.AuditName == "AllowEdge").Count() > 0)
                        paras.AllowEdge = JsonHelper.FromJson<List<dynamic>>(orderAuditPxmSettingDtos
                                .Where(w => w.AuditName == "AllowEdge").FirstOrDefault()
                                .PXMSettingInfo)
                            .Select(s => new Tuple<string, string>(s.WgName1.ToString(), s.WgName2.ToString()))
                            .ToList();
                    else
                        paras.AllowEdge = null;

                    // AllowCollision uses the same pair form as AllowEdge.
                    if (orderAuditPxmSettingDtos.Where(w => w.AuditName == "AllowCollision").Count() > 0)
                        paras.AllowCollision = JsonHelper.FromJson<List<dynamic>>(orderAuditPxmSettingDtos
                            .Where(w => w.AuditName == "AllowCollision").FirstOrDefault().PXMSettingInfo)
                            .Select(s => new Tuple<string, string>(s.WgName1.ToString(), s.WgName2.ToString())).ToList();
                    else
                        paras.AllowCollision = null;

                    if (orderAuditPxmSettingDtos.Where(w => w.AuditName == "VIWorkGroup").Count() > 0)
                    {
                        // 定义匿名类型
                        var obj = new
                        {
                            MaterialThinknessRange = new List<object>(),
                            MaterialThinknessRangeMin = "0.1",
                            MaterialThinknessRangeMax = "0.2",
                            CutDiameterRange = "6",
                        };
                        var json = orderAuditPxmSettingDtos.
                                Where(w => w.AuditName == "VIWorkGroup").FirstOrDefault()
                                .PXMSettingInfo;
                        paras.VIWorkGroup = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(json, obj);
                    }
                    else
                        paras.VIWorkGroup = null;

                    var script = "";
                    if (orderAuditPxmSettingDtos.Where(w => w.AuditName == "Script").Count() > 0)
                        script = orderAuditPxmSettingDtos.Where(w => w.AuditName == "Script").FirstOrDefault()
                            .PXMSettingInfo;
                    // Parsed here, outside the per-part try block, so a value that float.Parse
                    // rejects aborts the whole method instead of one part.
                    var detectionRange = 0.0f;
                    if (orderAuditPxmSettingDtos.Where(w => w.AuditName == "DetectionRange").Count() > 0)
                        detectionRange = float.Parse(orderAuditPxmSettingDtos
                            .Where(w => w.AuditName == "DetectionRange").FirstOrDefault().PXMSettingInfo);
                    // The configured script is passed through the parsing service together with
                    // paras, and only a non-blank result creates a Python engine.
                    script = _pxmParsingService.SetupScript(script, paras);
                    if (!string.IsNullOrWhiteSpace(script))
                    {
                        engine = Python.CreateEngine();
                    }

                    // Loaded as a DOM so each part can be found by an XPath query on its barcode.
                    var pxm = new XmlDocument();
                    pxm.Load(pxmFile);
                    // Every detail of every order item is audited, and audit results are written
                    // back onto these same DTOs.
                    var parts = orderDto.OrderItemCreateDtos
                                .SelectMany(sm => sm.OrderItemDetailCreateDtos);

                    // Only enabled audit modules are loaded; with none, the module step is skipped
                    // for every part.
                    var modules = _objectMapper
                        .Map<List<UserAduitOrderModuleDto>, List<UserModule>>(
                            (await _userAduitOrderModulesAppService.GetListAsync(new GetUserAduitOrderModulesInput()
                            {
                                IsEnable = true
                            })).Items.ToList());
                    var auditingSettings = await _orderAuditingSettingsAppService.GetAsync();
                    // Earlier results for the order are deleted before analysis and the new set is
                    // inserted once at the end, so a rerun replaces rather than adds to them.
                    await _orderAuditingResultsAppService.DeleteManyAsync(orderDto.OrderId);
                    var totalOrderAuditResults = new List<OrderAuditingResultDto>();
                    foreach (var part in parts)
                    {
                        // A failure for one part is appended to that part's ExceptionMsg and the
                        // loop moves on; results gathered for that part before the error are not
                        // kept.
                        try {
                            var exceptionMsg = "";
                            // Parts without a barcode cannot be matched to the PXM file, so they
                            // are skipped.
                            if (part.Barcode.IsNullOrEmpty())
                            {
                                continue;
                            }
                            var orderAuditingResults = new List<OrderAuditingResultDto>();
                            // Finds the PXM part whose barcode attribute equals this part's
                            // barcode; when none is found, pxmInfo stays null and only the modules
                            // run.
                            var xmlNode = pxm.SelectSingleNode("pxm/parts/part[@barcode='" + part.Barcode + "']");
                            dynamic pxmInfo = null;
                            if (xmlNode != null)
                            {
                                pxmInfo = _pxmParsingService.ParsingPart(xmlNode, paras, auditingSettings,
                                    detectionRange);
                            }

                            ReturnObject returnObject = null;
                            // Modules run even when the part was not found in the PXM, receiving a
                            // null pxmInfo.
                            if (modules.Count > 0)
                            {
                                returnObject = _pxmParsingService.ExecuteModules(L, modules, pxmInfo, part);
                                orderAuditingResults.AddRange(returnObject.OrderAuditingResultDtos);
                                //判断OrderAdutingResultDtos有没有错误,有的话写入字段
                                var msg = returnObject.Message.IsNullOrWhiteSpace()
                                    ? ""
                                    : ("," + returnObject.Message);
                                // Module messages are prefixed with commas and their line breaks
                                // become commas; the extra leading commas are trimmed later by
                                // Trim(','). Example: "A\r\nB" becomes ",A,B" here.
                                msg = msg.Replace("\r\n", ",");
                                exceptionMsg += msg.IsNullOrWhiteSpace() ? "" : ("," + msg);
                                //写入ErrorLevel
                                part.ErrorLevel = returnObject.ErrorLevel;
                            }
                            // Script or parser messages and UIDs exist only for parts found in the
                            // PXM file.
                            if (pxmInfo != null)
                            {
                                if (engine != null)
                                {
                                    // A fresh scope per part exposes the parsed part as part, the
                                    // shared settings as paras and the order DTO as dto.
                                    var scope = engine.CreateScope();
                                    scope.SetVariable("part", pxmInfo);
                                    scope.SetVariable("paras", paras);
                                    scope.SetVariable("dto", part);
                                    var msgResult = _pxmParsingService.ExecutePart(script, scope);
                                    orderAuditingResults.AddRange(msgResult);
                                    // Script messages are de-duplicated and removed from the
                                    // parser's msg list, so each message appears once. Example:
                                    // script ["X"], parser ["X","Y"] give "X,Y". RemoveAll changes
                                    // the list held by pxmInfo itself.
                                    var retMsgs = msgResult.Select(x => x.Msg).Distinct().ToList();
                                    var msgResult2 = pxmInfo.msg as List<string>;
                                    msgResult2.RemoveAll(x => retMsgs.Contains(x));
                                    var ret = string.Join(",", retMsgs);
                                    ret = ret.Replace("\r\n", ",");
                                    ret = ret.Trim(',');
                                    ret = (ret.IsNullOrWhiteSpace() ? "" : ret + ",")
                                           + (msgResult2.Count == 0 ? "" : string.Join(",", msgResult2));

                                    // A non-blank result is logged as a module-type check entry
                                    // with empty module ids.
                                    if (!string.IsNullOrWhiteSpace(ret))
                                        part.AuditOrderCheckLogCreateDtos.Add(
                                            new AuditOrderCheckLogCreateDto()
                                            {
                                                ModuleId = Guid.Empty,
                                                ParentModuleId = Guid.Empty,
                                                Barcode = part.Barcode,
                                                CheckOrderType = CheckOrderType.Module,
                                                ErrorMessage = ret
                                            });
                                    exceptionMsg += string.IsNullOrWhiteSpace(ret) ? "" : ("," + ret);
                                }
                                else
                                {
                                    // Without a script the parser's messages and audit results are
                                    // used as they are; with a script only the script's results
                                    // are collected and the parser's results are not added.
                                    var msg = (pxmInfo.msg as List<string>).Count == 0 ? "" : string.Join(",", pxmInfo.msg);
                                    exceptionMsg += string.IsNullOrWhiteSpace(msg) ? "" : ("," + msg);
                                    orderAuditingResults.AddRange(pxmInfo.OrderAuditingResultDtos);
                                }

                                //获取UIDList
                                var UidList = (pxmInfo.sns as List<string>).Distinct().ToList();
                                // The part's distinct UIDs are corrected by the modules: DelSns
                                // entries are removed (first occurrence each) and AddSns entries
                                // are appended.
                                if (returnObject != null)
                                {
                                    //列表移除不需要错误转换的
                                    foreach (var uidDel in returnObject.DelSns)
                                    {
                                        UidList.Remove(uidDel);
                                    }

                                    //添加错误转换的
                                    foreach (var uidAdd in returnObject.AddSns)
                                    {
                                        UidList.Add(uidAdd);
                                    }

                                }
                                // The first entry for a barcode wins and later ones are ignored;
                                // the value is the JSON UID array later read into ErrorUid by
                                // PXMFileAnalysisAsync.
                                lock (dicBarcodeUid)
                                {
                                    if (!dicBarcodeUid.ContainsKey(part.Barcode))
                                    {
                                        dicBarcodeUid.Add(part.Barcode, JsonConvert.SerializeObject(UidList));
                                    }
                                }

                            }
                            // New messages are appended after any existing text, joined with a
                            // comma and stripped of leading and trailing commas, then cut with
                            // GetSubStringLength to 2000.
                            part.ExceptionMsg = (part.ExceptionMsg.IsNullOrWhiteSpace() ? "" : part.ExceptionMsg + ",") + exceptionMsg.Trim(',');
                            part.ExceptionMsg = part.ExceptionMsg.GetSubStringLength(2000);
                            // Results from modules, script or parser all get this order's id and
                            // this part's barcode before they are collected.
                            foreach (var item in orderAuditingResults)
                            {
                                item.OrderId = orderDto.OrderId;
                                item.Barcode = part.Barcode;
                            }
                            totalOrderAuditResults.AddRange(orderAuditingResults);
                        }
                        catch (Exception ex)
                        {
                            // The full exception text is appended to the part's message with the
                            // same comma joining and 2000 cut as the normal path.
                            var exceptionMsg = (part.ExceptionMsg.IsNullOrWhiteSpace() ? "" : part.ExceptionMsg + ",") + ExceptionHelper.GetAllExceptions(ex);
                            part.ExceptionMsg = exceptionMsg.GetSubStringLength(2000);
                        }


                    }
                    // Distinct is applied and all collected results are inserted in one call.
                    await _orderAuditingResultsAppService.InsertManyAsync(totalOrderAuditResults.Distinct().ToList());
                }
                else
                {
                    _logFile.WriteImportLogsFile("没有找到PXM文件" + pxmFile, true);
                }
                _logFile.WriteImportLogsFile("订单号" + orderDto.OrderId + "五金碰撞数据解析结束", true);
            }
        }


        
        /// <summary>
        /// Stores the whole order XML as one source-file row (PName is the order id, LineNo "1");
        /// GetXMLFileAnalysisAsync reads the first such row when called without XML. Empty content
        /// stores nothing.
        /// </summary>
        public async Task ImportXMLFileToDatabaseAsync(string orderId, String fileXmlContent)
        {
            if (!fileXmlContent.IsNullOrEmpty())
            {
                var itemSource = new ItemDetailSourceFileCreateDto();
                itemSource.OrderId = orderId;
                itemSource.ParameterString = fileXmlContent;

                itemSource.PName = orderId;
                itemSource.LineNo = "1";
                await _itemDetailSourceFilesAppService.CreateAsync(itemSource);
            }
        }

        /// <summary>
        /// Turns each builder entry of the order XML into a source-file DTO and sums the projected
        /// area. The XML comes from the argument, or else from the first stored row for the order,
        /// which is used only if it is valid XML. With no usable XML the list is empty and
        /// ProjectedArea is left unchanged.
        /// </summary>
        public async Task<List<ItemDetailSourceFileCreateDto>> GetXMLFileAnalysisAsync(OrderCreateDto createDto, string fileXmlContent)
        {
            var result = new List<ItemDetailSourceFileCreateDto>();
            var source = String.Empty;
            if (fileXmlContent.IsNullOrEmpty())
            {
                var itemSourceFileDto = await _itemDetailSourceFilesAppService.GetListAsync(new GetItemDetailSourceFilesInput()
                {
                    OrderId = createDto.OrderId
                });
                if (itemSourceFileDto.Items.Count > 0)
                {

                    source = itemSourceFileDto.Items[0].ParameterString;
                    if (!source.IsNullOrEmpty())
                    {
                        if (!source.IsXmlFormat())
                        {
                            source = String.Empty;
                        }
                    }
                }
            }
            else
            {
                source = fileXmlContent;
            }
            //获取XML信息
            if (source.IsNullOrEmpty())
            {
                return result;
            }
            // The XML is typed through the XML model; each BuilderList entry is one product row.
            var builderLists = XmlSerializerUtil.XmlDeserializeString<XML>(source).Order.BuilderList;
            decimal area = 0;
            for (var i = 0; i < builderLists.Length; i++)
            {
                // This instance is replaced by the out argument of ConvertXmlToJson before any key
                // is read.
                IDictionary<string, object> dictionary = new ExpandoObject();
                var source1 = new ItemDetailSourceFileCreateDto();
                var builderList = builderLists[i];

                source1.OrderId = createDto.OrderId;
                source1.LineNo = builderList.LineNo;
                // ParameterString holds the JSON form of the entry's variables, while the
                // dictionary feeds the box size, product name, group, row id, position and
                // rotation fields below.
                source1.ParameterString = _xMLFileAnalysisManager.ConvertXmlToJson(builderList.PVarString, out dictionary);
                source1.PName = builderList.Pname;
                source1.BoxWidth = (string)dictionary.GetOrDefault("BoxWidth");
                source1.BoxDepth = (string)dictionary.GetOrDefault("BoxDepth");
                source1.BoxHeight = (string)dictionary.GetOrDefault("BoxHeight");
                source1.ProductName = (string)dictionary.GetOrDefault("CPMC");
                source1.GroupID = (string)dictionary.GetOrDefault("GroupID");
                source1.Row_Id = (string)dictionary.GetOrDefault("Row_Id");
                source1.POSX = (string)dictionary.GetOrDefault("POSX");
                source1.POSY = (string)dictionary.GetOrDefault("POSY");
                source1.POSZ = (string)dictionary.GetOrDefault("POSZ");
                source1.ROTX = (string)dictionary.GetOrDefault("ROTX");
                source1.ROTY = (string)dictionary.GetOrDefault("ROTY");
                source1.ROTZ = (string)dictionary.GetOrDefault("ROTZ");
                // Each entry adds Width × Height / 1,000,000 to the total, e.g. 600 and 2000 add
                // 1.2.
                area = area + ((string)dictionary.GetOrDefault("Width")).FormatDecimal() * ((string)dictionary.GetOrDefault("Height")).FormatDecimal() / 1000000;


                result.Add(source1);
            }
            // Written onto the caller's order DTO as a side effect, so every caller of this method
            // also updates ProjectedArea.
            createDto.ProjectedArea = area;
            
            return result;

        }

    }
}
