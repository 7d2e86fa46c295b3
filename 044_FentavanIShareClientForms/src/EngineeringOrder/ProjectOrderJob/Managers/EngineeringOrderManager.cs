/*
 * Builds engineering-order import data from a CAD database and a PXM export file.
 * UpiGeneratesAsync joins up to five rule-selected values into one UPI string.
 * MatchMultipleFieldsAsync loads the order's GPRS and IDBINFO rows from the version's database.
 * For each order item detail, it climbs the GPRS parent links until an IDBINFO row supplies the
 * configured cabinet, component or row-id values. PXMFileAnalysisAsync reads the order's PXM
 * CADOUTPUT file and turns each kept part into a transform DTO with its contour edges, article
 * geometry and a box position computed per group, then imports the list in one batch through the
 * transforms app service.
 */
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItemDetailTransformContours;
using Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.Utility.IO;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using ELTATO.Helpers;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.BasicSetups.UPIRules;
using Volo.Abp;
using pxm = Fentavan.Drawing.pxm;
using FormatHelper = Fentavan.Utility.Data.FormatHelper;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Managers
{
    /// <summary>
    /// Transient service whose fields are readonly injected services, so calls share no state and
    /// the public methods need no set call order.
    /// </summary>
    public class EngineeringOrderManager : ITransientDependency
    {
        /// <summary>
        /// Receives the JSON-serialized transform list at the end of PXMFileAnalysisAsync.
        /// </summary>
        private readonly IStandardOrderItemDetailTransformsAppService _itemDetailTransformsAppService;
        
        /// <summary>
        /// Import log that PXMFileAnalysisAsync writes to for a missing PXM file, a successful
        /// first write, or a file that produced no parts.
        /// </summary>
        private readonly ILogFile _logFile;

        /// <summary>
        /// Turns the transform DTO list into the string carried by the batch import input.
        /// </summary>
        private readonly IJsonSerializer _jsonSerializer;

        /// <summary>
        /// Supplies the SQL templates for GPRS, IDBINFO and GEOM rows; each is filled in with the
        /// order id and run against the version's database.
        /// </summary>
        private readonly IImportOrderAppService _importOrderAppService;

        private readonly ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Used to shrink each part's serialized XML before it is stored on the DTO.
        /// </summary>
        private readonly XMLFileAnalysisManager _xMLFileAnalysisManager;


        /// <summary>
        /// 订单管理
        /// </summary>
        public EngineeringOrderManager(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IImportOrderAppService importOrderAppService,
            XMLFileAnalysisManager xMLFileAnalysisManager,
            ILogFile logFile,
            IJsonSerializer jsonSerializer,
            IStandardOrderItemDetailTransformsAppService standardOrderItemDetailTransformsAppService
            )
        {
            // Dependencies are only stored here; nothing is queried until a method runs.
            _itemDetailTransformsAppService = standardOrderItemDetailTransformsAppService;
            _jsonSerializer = jsonSerializer;
            _logFile = logFile;
            _xMLFileAnalysisManager = xMLFileAnalysisManager;
            _importOrderAppService = importOrderAppService;
            _objectMapper = objectMapper;
            L = l;

        }

        /// <summary>
        /// upi多参数生成
        /// </summary>
        public string UpiGeneratesAsync(UPIRuleDto uPIRuleDto, string orderId, string ncno, string setNo)
        {
            // Parts are appended in Parameter1 to Parameter5 order with no separator; a parameter
            // matching none of the listed values adds nothing, so a rule with no recognised
            // parameter returns an empty string.
            var upi = string.Empty;
            if (uPIRuleDto.Parameter1 == UPIParameter.OrderNo)
            {
                upi += orderId;
            }
            else if (uPIRuleDto.Parameter1 == UPIParameter.Ncno)
            {
                upi += ncno;
            }
            else if (uPIRuleDto.Parameter1 == UPIParameter.TwoSetNo)
            {
                // PadLeft only widens: setNo "7" becomes "07", but "123" stays "123". setNo must
                // be non-null whenever a set-number parameter is chosen, or ToString throws.
                upi += setNo.ToString().PadLeft(2, '0');
            }
            else if (uPIRuleDto.Parameter1 == UPIParameter.ThreeSetNo)
            {
                upi += setNo.ToString().PadLeft(3, '0');
            }
            else if (uPIRuleDto.Parameter1 == UPIParameter.FourSetNo)
            {
                upi += setNo.ToString().PadLeft(4, '0');
            }
            else if (uPIRuleDto.Parameter1 == UPIParameter.FiveSetNo)
            {
                upi += setNo.ToString().PadLeft(5, '0');
            }
            else if (uPIRuleDto.Parameter1 == UPIParameter.SixSetNo)
            {
                upi += setNo.ToString().PadLeft(6, '0');
            }
            // Second slot, same choices; e.g. Parameter1 OrderNo and Parameter2 ThreeSetNo with
            // orderId "A100" and setNo "5" give "A100005".
            if (uPIRuleDto.Parameter2 == UPIParameter.OrderNo)
            {
                upi += orderId;
            }
            else if (uPIRuleDto.Parameter2 == UPIParameter.Ncno)
            {
                upi += ncno;
            }
            else if (uPIRuleDto.Parameter2 == UPIParameter.TwoSetNo)
            {
                upi += setNo.ToString().PadLeft(2, '0');
            }
            else if (uPIRuleDto.Parameter2 == UPIParameter.ThreeSetNo)
            {
                upi += setNo.ToString().PadLeft(3, '0');
            }
            else if (uPIRuleDto.Parameter2 == UPIParameter.FourSetNo)
            {
                upi += setNo.ToString().PadLeft(4, '0');
            }
            else if (uPIRuleDto.Parameter2 == UPIParameter.FiveSetNo)
            {
                upi += setNo.ToString().PadLeft(5, '0');
            }
            else if (uPIRuleDto.Parameter2 == UPIParameter.SixSetNo)
            {
                upi += setNo.ToString().PadLeft(6, '0');
            }
            // Third slot, same choices; the same value may appear more than once if several slots
            // select it.
            if (uPIRuleDto.Parameter3 == UPIParameter.OrderNo)
            {
                upi += orderId;
            }
            else if (uPIRuleDto.Parameter3 == UPIParameter.Ncno)
            {
                upi += ncno;
            }
            else if (uPIRuleDto.Parameter3 == UPIParameter.TwoSetNo)
            {
                upi += setNo.ToString().PadLeft(2, '0');
            }
            else if (uPIRuleDto.Parameter3 == UPIParameter.ThreeSetNo)
            {
                upi += setNo.ToString().PadLeft(3, '0');
            }
            else if (uPIRuleDto.Parameter3 == UPIParameter.FourSetNo)
            {
                upi += setNo.ToString().PadLeft(4, '0');
            }
            else if (uPIRuleDto.Parameter3 == UPIParameter.FiveSetNo)
            {
                upi += setNo.ToString().PadLeft(5, '0');
            }
            else if (uPIRuleDto.Parameter3 == UPIParameter.SixSetNo)
            {
                upi += setNo.ToString().PadLeft(6, '0');
            }
            // Fourth slot, same choices.
            if (uPIRuleDto.Parameter4 == UPIParameter.OrderNo)
            {
                upi += orderId;
            }
            else if (uPIRuleDto.Parameter4 == UPIParameter.Ncno)
            {
                upi += ncno;
            }
            else if (uPIRuleDto.Parameter4 == UPIParameter.TwoSetNo)
            {
                upi += setNo.ToString().PadLeft(2, '0');
            }
            else if (uPIRuleDto.Parameter4 == UPIParameter.ThreeSetNo)
            {
                upi += setNo.ToString().PadLeft(3, '0');
            }
            else if (uPIRuleDto.Parameter4 == UPIParameter.FourSetNo)
            {
                upi += setNo.ToString().PadLeft(4, '0');
            }
            else if (uPIRuleDto.Parameter4 == UPIParameter.FiveSetNo)
            {
                upi += setNo.ToString().PadLeft(5, '0');
            }
            else if (uPIRuleDto.Parameter4 == UPIParameter.SixSetNo)
            {
                upi += setNo.ToString().PadLeft(6, '0');
            }
            // Fifth and last slot; nothing beyond Parameter5 is read.
            if (uPIRuleDto.Parameter5 == UPIParameter.OrderNo)
            {
                upi += orderId;
            }
            else if (uPIRuleDto.Parameter5 == UPIParameter.Ncno)
            {
                upi += ncno;
            }
            else if (uPIRuleDto.Parameter5 == UPIParameter.TwoSetNo)
            {
                upi += setNo.ToString().PadLeft(2, '0');
            }
            else if (uPIRuleDto.Parameter5 == UPIParameter.ThreeSetNo)
            {
                upi += setNo.ToString().PadLeft(3, '0');
            }
            else if (uPIRuleDto.Parameter5 == UPIParameter.FourSetNo)
            {
                upi += setNo.ToString().PadLeft(4, '0');
            }
            else if (uPIRuleDto.Parameter5 == UPIParameter.FiveSetNo)
            {
                upi += setNo.ToString().PadLeft(5, '0');
            }
            else if (uPIRuleDto.Parameter5 == UPIParameter.SixSetNo)
            {
                upi += setNo.ToString().PadLeft(6, '0');
            }
            return upi;
        }

        /// <summary>
        /// Runs only when at least one matching field is configured. Cabinet or component settings
        /// take precedence and also fill RowId, while a RowId-only setting uses the narrower
        /// search; with none set the order is left untouched.
        /// </summary>
        public async Task MatchMultipleFieldsAsync(StandardOrderCreateDto orderDto, ELTATO.Version.IJudgeVersion version, EngineeringOrderSettingDto setting)
        {
            if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.CabinetAssemblyField) || !string.IsNullOrEmpty(setting.ImportOrderSettingDto.ComponentAssemblyField))
            {
                // Both templates are filled with OrderId and queried once per call, so every
                // detail is resolved against the same in-memory lists.
                var gprsSql = await _importOrderAppService.GetGPRSListAsync();
                var idbinfoSql = await _importOrderAppService.GetIDBINFOListAsync();
                var gPRSViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<GPRSViewModel>(gprsSql.FormatWith(orderDto.OrderId));
                var iDBINFOViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<IDBINFOViewModel>(idbinfoSql.FormatWith(orderDto.OrderId));
                // Flattens all items into their details; each detail's AssemblyId is the GPRS ID
                // where the search starts.
                foreach (var item in orderDto.StandardOrderItemCreateDtos.SelectMany(x => x.StandardOrderItemDetailCreateDtos))
                {

                    // Four arguments select the private synchronous overload below, not this
                    // method.
                    var orderItemDetailMultipFieldViewModel = MatchMultipleFieldsAsync(item.AssemblyId, gPRSViewModels, iDBINFOViewModels, setting);
                    // Values come from reflection as objects; null becomes an empty string,
                    // anything else its ToString text.
                    item.CabinetAssembly = orderItemDetailMultipFieldViewModel.CabinetAssembly == null ? string.Empty : orderItemDetailMultipFieldViewModel.CabinetAssembly.ToString();
                    item.ComponentAssembly = orderItemDetailMultipFieldViewModel.ComponentAssembly == null ? string.Empty : orderItemDetailMultipFieldViewModel.ComponentAssembly.ToString();
                    item.RowId = orderItemDetailMultipFieldViewModel.RowIdField == null ? string.Empty : orderItemDetailMultipFieldViewModel.RowIdField.ToString();
                }
            }
            else if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.RowIdField))
            {
                // Here idbinfoSql holds the GPRS template and gprsSql the IDBINFO one, but each is
                // passed to the query of its own view-model type, so the lists match those of the
                // first branch.
                var idbinfoSql = await _importOrderAppService.GetGPRSListAsync();
                var gprsSql = await _importOrderAppService.GetIDBINFOListAsync();
                var gPRSViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<GPRSViewModel>(idbinfoSql.FormatWith(orderDto.OrderId));
                var iDBINFOViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<IDBINFOViewModel>(gprsSql.FormatWith(orderDto.OrderId));
                foreach (var item in orderDto.StandardOrderItemCreateDtos.SelectMany(x => x.StandardOrderItemDetailCreateDtos))
                {
                    // Only RowId is written in this branch; CabinetAssembly and ComponentAssembly
                    // keep whatever they held.
                    var orderItemDetailMultipFieldViewModel = MatchRowIdFieldsAsync(item.AssemblyId, gPRSViewModels, iDBINFOViewModels, setting);
                    item.RowId = orderItemDetailMultipFieldViewModel.RowIdField == null ? string.Empty : orderItemDetailMultipFieldViewModel.RowIdField.ToString();
                }
            }
        }

        /// <summary>
        /// Resolves RowIdField for one GPRS ID, climbing to a parent row when this level gives no
        /// value; returns an empty model when the ID is not in the GPRS list.
        /// </summary>
        private MultipFieldViewModel MatchRowIdFieldsAsync(string id, List<GPRSViewModel> gPRSViewModels, List<IDBINFOViewModel> iDBINFOViewModels, EngineeringOrderSettingDto setting)
        {
            var multipFieldViewModel = new MultipFieldViewModel();
            // FirstOrDefault takes the first row when an ID repeats.
            var gPRSViewModel = gPRSViewModels.Where(x => x.ID == id).FirstOrDefault();
            if (gPRSViewModel != null)
            {
                var iDBINFOViewModel = iDBINFOViewModels.Where(x => x.ID == id).FirstOrDefault();
                if (iDBINFOViewModel != null)
                {
                    // Reflects over IDBINFOViewModel's public properties and compares names
                    // case-insensitively, so a setting that differs from a property name only in
                    // case still matches.
                    var properties = new IDBINFOViewModel().GetType().GetProperties();
                    foreach (var item in properties)
                    {
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.RowIdField) && item.Name.ToString().ToLower() == setting.ImportOrderSettingDto.RowIdField.ToLower())
                        {
                            multipFieldViewModel.RowIdField = item.GetValue(iDBINFOViewModel);
                            
                        }
                    }
                    // The cast needs the matched property to hold a string or null; an empty or
                    // unmatched value falls through to the parent search.
                    if (!string.IsNullOrEmpty((string)multipFieldViewModel.RowIdField))
                    {
                        return multipFieldViewModel;
                    }
                    else if (gPRSViewModel.ASSID != "0")
                    {
                        // ASSID is tried before ARTID, and "0" in either means no link. Example:
                        // detail A has no value and ASSID "B", so the search restarts at B and B's
                        // result is returned unchanged.
                        return MatchRowIdFieldsAsync(gPRSViewModel.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    else if (gPRSViewModel.ARTID != "0")
                    {
                        return MatchRowIdFieldsAsync(gPRSViewModel.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    return multipFieldViewModel;
                }
                else
                {
                    // With no IDBINFO row this level cannot supply a value, so the same parent
                    // order applies.
                    if (gPRSViewModel.ASSID != "0")
                    {
                        return MatchRowIdFieldsAsync(gPRSViewModel.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    else if (gPRSViewModel.ARTID != "0")
                    {
                        return MatchRowIdFieldsAsync(gPRSViewModel.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    return multipFieldViewModel;
                }
            }
            // An ID missing from GPRS ends the climb with an empty model.
            return multipFieldViewModel;
        }

        /// <summary>
        /// Same climb as MatchRowIdFieldsAsync, but collects all three configured fields from one
        /// IDBINFO row.
        /// </summary>
        private MultipFieldViewModel MatchMultipleFieldsAsync(string id, List<GPRSViewModel> gPRSViewModels, List<IDBINFOViewModel> iDBINFOViewModels, EngineeringOrderSettingDto setting)
        {
            var multipFieldViewModel = new MultipFieldViewModel();
            var gPRSViewModel = gPRSViewModels.Where(x => x.ID == id).FirstOrDefault();
            if (gPRSViewModel != null)
            {
                var iDBINFOViewModel = iDBINFOViewModels.Where(x => x.ID == id).FirstOrDefault();
                if (iDBINFOViewModel != null)
                {
                    // Each configured field is checked against every property name,
                    // case-insensitively; unconfigured fields stay null.
                    var properties = new IDBINFOViewModel().GetType().GetProperties();
                    foreach (var item in properties)
                    {
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.CabinetAssemblyField) && item.Name.ToString().ToLower() == setting.ImportOrderSettingDto.CabinetAssemblyField.ToLower())
                        {
                            multipFieldViewModel.CabinetAssembly = item.GetValue(iDBINFOViewModel);
                        }
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.ComponentAssemblyField) && item.Name.ToString().ToLower() == setting.ImportOrderSettingDto.ComponentAssemblyField.ToLower())
                        {
                            multipFieldViewModel.ComponentAssembly = item.GetValue(iDBINFOViewModel);
                        }
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.RowIdField) && item.Name.ToString().ToLower() == setting.ImportOrderSettingDto.RowIdField.ToLower())
                        {
                            multipFieldViewModel.RowIdField = item.GetValue(iDBINFOViewModel);
                        }
                    }
                    // Stops only on a non-empty cabinet or component value; RowIdField comes from
                    // that same row. Each recursion starts with a fresh model, so a RowId found at
                    // a lower level is dropped when the search climbs.
                    if (!string.IsNullOrEmpty((string)multipFieldViewModel.CabinetAssembly) || !string.IsNullOrEmpty((string)multipFieldViewModel.ComponentAssembly))
                    {
                        return multipFieldViewModel;
                    }
                    else if (gPRSViewModel.ASSID != "0")
                    {
                        return MatchMultipleFieldsAsync(gPRSViewModel.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    else if (gPRSViewModel.ARTID != "0")
                    {
                        return MatchMultipleFieldsAsync(gPRSViewModel.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    return multipFieldViewModel;
                }
                else
                {
                    // No IDBINFO row for this ID: climb via ASSID, then ARTID, as above.
                    if (gPRSViewModel.ASSID != "0")
                    {
                        return MatchMultipleFieldsAsync(gPRSViewModel.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    else if (gPRSViewModel.ARTID != "0")
                    {
                        return MatchMultipleFieldsAsync(gPRSViewModel.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    return multipFieldViewModel;
                }
            }
            // An ID missing from GPRS returns a model with all three values null.
            return multipFieldViewModel;
        }

        /// <summary>
        /// Does nothing unless EnableShowAssemblyDrawing is on. A non-empty newOrderId replaces
        /// OrderId on every DTO and contour, while the file path and SQL still use
        /// orderDto.OrderId.
        /// </summary>
        public async Task PXMFileAnalysisAsync(StandardOrderCreateDto orderDto, ELTATO.Version.IJudgeVersion version, EngineeringOrderSettingDto setting,string newOrderId)
        {
            if (setting.ImportOrderSettingDto.EnableShowAssemblyDrawing)
            {
                List<StandardOrderItemDetailTransformCreateDto> dtos = new List<StandardOrderItemDetailTransformCreateDto>();
                // Path example: for OrderId "1001" it is
                // ImorderPath/1001/PXM/PXM_1001_01_CADOUTPUT.xml.
                var pxmFile = Path.Combine(version.GetImorderPath, orderDto.OrderId, "PXM", "PXM_{0}_01_CADOUTPUT.xml".FormatWith(orderDto.OrderId));
                if (FileHelper.IsExistFile(pxmFile))
                {
                    // GEOM rows give article placement and size; GPRS rows map a part's article to
                    // its HIGHARTID.
                    var sql = await _importOrderAppService.GetGEOMListAsync();
                    var gprsSql = await _importOrderAppService.GetGPRSListAsync();
                    var gPRSViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<GPRSViewModel>(gprsSql.FormatWith(orderDto.OrderId));
                    var geoms = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.QueryAsync<GEOMViewModel>(sql.FormatWith(orderDto.OrderId));
                    var order = XmlSerializerUtil.XmlDeserialize<pxm>(pxmFile);
                    // Parts are processed in file order, and the DTO list keeps that order.
                    if (order.parts.Length > 0)
                    {
                        foreach (var part in order.parts)
                        {
                            if (part.description.attributes != null)
                            {
                                // A part is skipped only when all three attributes are present
                                // with value "no"; a missing attribute keeps the part.
                                var generateNcs = part.description.attributes.FirstOrDefault(n => n.name == "generate NC");
                                if (generateNcs?.value == "no")
                                {
                                    var inBoms = part.description.attributes.FirstOrDefault(n => n.name == "in bom");
                                    if (inBoms?.value == "no")
                                    {
                                        var inCutlists = part.description.attributes.FirstOrDefault(n => n.name == "in cutlist");
                                        if (inCutlists?.value == "no")
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }
                            var dto = new StandardOrderItemDetailTransformCreateDto();
                            // Matches the order detail by barcode; with no match Matname and
                            // DetailName stay null and DetailType is 0.
                            var orderItemDetail = orderDto.StandardOrderItemCreateDtos.SelectMany(x => x.StandardOrderItemDetailCreateDtos).Where(x => x.Barcode == part.barcode).FirstOrDefault();
                            dto.OrderId = orderDto.OrderId;
                            if(!string.IsNullOrEmpty(newOrderId))
                            {
                                dto.OrderId = newOrderId;
                            }
                            dto.Barcode = part.barcode;
                            dto.Matname = orderItemDetail?.Matname;
                            dto.DetailName = orderItemDetail?.DetailName;
                            // Dimension and transform values each pass through
                            // FormatHelper.FormatFloat before storage.
                            dto.Width = FormatHelper.FormatFloat(part.description.dimension.width);
                            dto.Depth = FormatHelper.FormatFloat(part.description.dimension.depth);
                            dto.Height = FormatHelper.FormatFloat(part.description.dimension.height);
                            dto.X = FormatHelper.FormatFloat(part.description.transform.x);
                            dto.Y = FormatHelper.FormatFloat(part.description.transform.y);
                            dto.Z = FormatHelper.FormatFloat(part.description.transform.z);
                            dto.Orx = FormatHelper.FormatFloat(part.description.transform.orx);
                            dto.Ory = FormatHelper.FormatFloat(part.description.transform.ory);
                            dto.Orz = FormatHelper.FormatFloat(part.description.transform.orz);
                            dto.Origin = part.article;
                            dto.DetailType = orderItemDetail == null ? 0 : orderItemDetail.DetailType;
                            // The full XML set here is replaced by the reduced form just before
                            // the DTO is added.
                            dto.PartXml = XmlSerializerUtil.XmlSerialize(part);
                            dto.ItemDetailTransformContourCreateDtos = new List<StandardOrderItemDetailTransformContourCreateDto>();
                            if (part.description.contour != null)
                            {
                                if (part.description.contour.segment != null && part.description.contour.segment.Length > 0)
                                {
                                    // Each segment is stored as an edge from the previous point to
                                    // its own point; a contour at (0,0) with segments (100,0) then
                                    // (100,50) gives edges (0,0)-(100,0) and (100,0)-(100,50).
                                    // StartZ is always the contour's z.
                                    var startX = FormatHelper.FormatFloat(part.description.contour.x);
                                    var sttarY = FormatHelper.FormatFloat(part.description.contour.y);

                                    foreach (var contourSegment in part.description.contour.segment)
                                    {
                                        dto.ItemDetailTransformContourCreateDtos.Add(new StandardOrderItemDetailTransformContourCreateDto
                                        {
                                            OrderId = dto.OrderId,
                                            StartX = startX,
                                            StartY = sttarY,
                                            StartZ = FormatHelper.FormatFloat(part.description.contour.z),
                                            SegX = FormatHelper.FormatFloat(contourSegment.x),
                                            SegY = FormatHelper.FormatFloat(contourSegment.y),
                                            SBulge = FormatHelper.FormatFloat(contourSegment.bulge),
                                            SBulgeSpecified = contourSegment.bulgeSpecified,
                                            SSId = FormatHelper.FormatInteger(contourSegment.sid),
                                            SCid = contourSegment.cid
                                        });
                                        // Moves the start to this segment's end for the next edge.
                                        startX = FormatHelper.FormatFloat(contourSegment.x);
                                        sttarY = FormatHelper.FormatFloat(contourSegment.y);
                                    }
                                }
                            }
                            // If the article is in GPRS, its HIGHARTID selects the GEOM row;
                            // otherwise the article ID itself is used.
                            var gprs = gPRSViewModels.Where(x => x.ID == part.article).FirstOrDefault();

                            string articleId = gprs == null ? part.article : gprs.HIGHARTID;
                            var geom = geoms.Where(x => x.ID == articleId).FirstOrDefault();
                            // Without a GEOM row the article fields, box sizes and RowId stay
                            // unset, so the part is left out of the box grouping below.
                            if (geom != null)
                            {
                                dto.ArticleX = geom.IP_X;
                                dto.ArticleY = geom.IP_Y;
                                dto.ArticleZ = geom.IP_Z;
                                dto.ArticleOrx = geom.OR_X;
                                dto.ArticleOry = geom.OR_Y;
                                dto.ArticleOrz = geom.OR_Z;
                                dto.ArticleWidth = geom.WIDTH;
                                dto.ArticleHeight = geom.HEIGHT;
                                dto.ArticleDepth = geom.DEPTH;
                                // Finds the order item by the matched detail's ProductId; its
                                // Posstr becomes the RowId used for grouping.
                                var item = orderDto.StandardOrderItemCreateDtos.Where(x => x.ProductId == orderItemDetail?.ProductId).FirstOrDefault();
                                dto.RowId = item?.Posstr;
                                // Box axes map X to article depth, Y to width and Z to height.
                                dto.BoxSizeX = dto.ArticleDepth;//长
                                dto.BoxSizeZ = dto.ArticleHeight;//高
                                dto.BoxSizeY = dto.ArticleWidth;//宽
                                dto.ProductName = item?.ProductName;
                            }
                            dto.PartXml = XmlSerializerUtil.XmlSerialize(_xMLFileAnalysisManager.ReducePartXmlLength(part));//精简一次
                            dtos.Add(dto);
                        }
                        // Groups by the RowId text before the first '-', so "12-1" and "12-2"
                        // share a group; a RowId without '-' is its own key.
                        foreach (var dtoGroup in dtos.Where(x => !string.IsNullOrEmpty(x.RowId)).GroupBy(i => i.RowId.Split('-')[0]))
                        {
                            // Box centre is the smallest article coordinate in the group plus half
                            // the box size; ArticleX values 100 and 300 with depth 600 give
                            // BoxPOSX 100 + 300 = 400 for that part.
                            var minAX = dtoGroup.Min(i => i.ArticleX);
                            var minAY = dtoGroup.Min(i => i.ArticleY);
                            var minAZ = dtoGroup.Min(i => i.ArticleZ);
                            foreach (var dto in dtoGroup)
                            {
                                dto.BoxPOSX = minAX + dto.BoxSizeX / 2;
                                dto.BoxPOSY = minAY + dto.BoxSizeY / 2;
                                dto.BoxPOSZ = minAZ + dto.BoxSizeZ / 2;
                            }
                        }
                    }
                }
                else
                {
                    // A missing file is logged here only; the check further down does not log it
                    // again.
                    _logFile.WriteImportLogsFile("没有找到PXM文件" + pxmFile, true);
                }
                //首次导入生成Transform
                if (dtos.Count > 0)
                {
                    //首次导入生成Transform
                    if (setting.ImportOrderSettingDto.EnableShowAssemblyDrawing)
                    {
                        // The whole list goes to the app service in one call as a JSON string.
                        GetStandardOrderItemDetailTransformListInput itemDetailTransformListInput = new GetStandardOrderItemDetailTransformListInput();
                        itemDetailTransformListInput.ItemDetailTransformList = _jsonSerializer.Serialize(dtos);
                        await _itemDetailTransformsAppService.BatchImportListAsync(itemDetailTransformListInput);
                        // The log uses the first DTO's OrderId, which is newOrderId when one was
                        // given.
                        _logFile.WriteImportLogsFile("订单号" + dtos.FirstOrDefault()?.OrderId + "第一次写入PXM数据成功!", true);
                    }
                }
                else
                {
                    // Separates a file that gave no kept parts from a missing file, which was
                    // already logged.
                    if (FileHelper.IsExistFile(pxmFile))
                    {
                        _logFile.WriteImportLogsFile("PXM文件找到，但是没有解析PXM数据!", true);
                    }
                }
            }
        }


    }
}
