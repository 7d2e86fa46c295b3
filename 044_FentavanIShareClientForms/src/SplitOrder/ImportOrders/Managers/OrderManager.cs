/*
 * Builds and checks an OrderCreateDto during order import, using the version's database, the
 * order's files on disk and the order-pool services. Detail rows are enriched by walking parent
 * links in GPRS rows and reading IDBINFO columns whose names come from settings. Audit and status
 * values are copied from an existing pool order or from the order XML. Other methods check MPR
 * files against barcodes, flags and timestamps, zip the Imorder folder into a stored CAM file, and
 * rename order ids throughout the DTO tree and on disk. The only shared state is the injected
 * services, and any method that reads orderDto.OrderId uses whatever id it holds when called.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.DataAnnotations;
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using ELTATO.Version;
using Ionic.Zip;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.Drawing;
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.ItemDetailCamFiles;
using Fentavan.SplitOrder.ItemDetailConnections;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailExtends;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.OrderLogs;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.DependencyInjection;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.MaterialCalculationPools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    /// <summary>
    /// Registered with ABP as transient, so each resolution creates a new instance. It holds only
    /// readonly injected services and keeps no per-order state between calls.
    /// </summary>
    public class OrderManager : ITransientDependency
    {
        /// <summary>
        /// Localization lookup. Methods read their user-facing messages through L["key"] and put
        /// them on OperationResult or exceptions.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IItemDetailCamFileAppService _iItemDetailCamFileAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderForOrderPoolAppService _orderForOrderPoolAppService;
        private readonly DatabaseSyncPublishMananger _databaseSyncPublishMananger;
        private readonly ILicenseManageAppService _licenseManageAppService;
        private readonly ICalculationOrdersMaterialService _calculationOrdersMaterialService;
        private readonly ILogFile _logFile;
        /// <summary>
        /// Only stores the injected services and does no work, so resolving the manager has no side
        /// effects.
        /// </summary>
        public OrderManager(IImportOrderAppService importOrderAppService, IOrderAppService orderAppService, IItemDetailCamFileAppService itemDetailCamFileAppService,
            ILocalizationConfiguration l, IObjectMapper objectMapper, IOrderForOrderPoolAppService orderForOrderPoolAppService, 
            DatabaseSyncPublishMananger databaseSyncPublishMananger, ILicenseManageAppService licenseManageAppService, 
            ICalculationOrdersMaterialService calculationOrdersMaterialService, ILogFile logFile)
        {
            _logFile = logFile;
            _calculationOrdersMaterialService = calculationOrdersMaterialService;
            _licenseManageAppService = licenseManageAppService;
            _databaseSyncPublishMananger = databaseSyncPublishMananger;
            _objectMapper = objectMapper;
            L = l;
            _iItemDetailCamFileAppService = itemDetailCamFileAppService;
            _orderAppService = orderAppService;
            _importOrderAppService = importOrderAppService;
            _orderForOrderPoolAppService = orderForOrderPoolAppService;
        }

        /// <summary>
        /// Doubles every single quote so an order id can sit inside a quoted SQL literal in the
        /// templates filled by FormatWith. For example, O'12 becomes O''12. A null value stays
        /// null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// 匹配多个字段
        /// </summary>
        /// <param name="orderDto"></param>
        /// <param name="setting"></param>
        /// <returns></returns>
        public async Task MatchMultipleFieldsAsync(OrderCreateDto orderDto, SplitOrderSettingDto setting, ProadminViewModel proadminViewModel)
        {
            // Runs only when a remedy header field name is configured. Otherwise IsRemedyOrder
            // keeps the value it already had.
            if (!setting.ImportOrderSettingDto.RemedyOrderHeaderField.IsNullOrEmpty())
            {
                // Compares property names of ProadminViewModel with the configured name without
                // regard to case. For example, a setting of "info5" matches a property named
                // INFO5.
                PropertyInfo[] MyPropertyInfo = new ProadminViewModel().GetType().GetProperties();

                for (int i = 0; i < MyPropertyInfo.Length; i++)
                {
                    if (MyPropertyInfo[i].Name.ToString().ToLower() == setting.ImportOrderSettingDto.RemedyOrderHeaderField.ToLower())
                    {
                        var value = MyPropertyInfo[i].GetValue(proadminViewModel);
                        // A null property value leaves IsRemedyOrder unchanged, and the loop stops
                        // at the first matching name.
                        if (value == null)
                        {
                            break;
                        }
                        else
                        {
                            // Only the exact text "1" marks a remedy order. Values such as "0",
                            // "Y" or "true" all give false.
                            orderDto.IsRemedyOrder = (value.ToString()=="1")?true:false;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取抽屉孔尺寸
        /// </summary>
        /// <param name="orderDto"></param>
        /// <param name="setting"></param>
        /// <returns></returns>
        public async Task GetDarwerBoxSize(OrderCreateDto orderDto, IJudgeVersion version, SplitOrderSettingDto setting)
        {
            // Drawer sizes are filled in only when EnableDrawerSize is on.
            if (setting.ImportOrderSettingDto.EnableDrawerSize)
            {
                // Both SQL templates come from the import service. FormatWith puts the escaped
                // OrderId into each, and both queries run on the connection supplied by the
                // version, so each call loads that order's whole GPRS and IDBINFO sets once.
                string grpsSql = await _importOrderAppService.GetGPRSListAsync();
                string idbinfoSql = await _importOrderAppService.GetIDBINFOListAsync();
                var gprsViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                   .Ado.QueryAsync<GPRSViewModel>(grpsSql.FormatWith(EscapeSqlValue(orderDto.OrderId)));

                var idbinfoViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                    .Ado.QueryAsync<IDBINFOViewModel>(idbinfoSql.FormatWith(EscapeSqlValue(orderDto.OrderId)));

                // Only detail rows whose DetailType is 21, 22 or 23 are resolved. ToList takes a
                // snapshot of them before any awaits.
                foreach (var orderitemdetailDto in orderDto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => x.DetailType == 21 || x.DetailType == 22 || x.DetailType == 23).ToList())
                {
                    // Resolves the assembly chain in memory through the private overload, so there
                    // is no database call per row.
                    var drawerSize = await GetDarwerBoxSize(orderitemdetailDto.AssemblyId, gprsViewModels, idbinfoViewModels);

                    // When no sized ancestor is found, the existing drawer width, height and depth
                    // stay as they were.
                    if(drawerSize != null)
                    {
                        orderitemdetailDto.DrawerWidth = drawerSize.WIDTH;
                        orderitemdetailDto.DrawerHeight = drawerSize.HEIGHT;
                        orderitemdetailDto.DrawerDepth = drawerSize.DEPTH;
                    }
                }
            }
        }
        /// <summary>
        /// Looks up the GPRS row whose ID equals id; the first one wins if there are duplicates. A
        /// row with GRPTYPE 33 or 34 returns the IDBINFO row with the same ID, or null. Any other
        /// row climbs to its ASSID parent until ASSID is "0". For example, A (type 10, ASSID B)
        /// goes to B (type 33), which returns B's IDBINFO row. An id with no GPRS row gives null.
        /// </summary>
        private async Task<IDBINFOViewModel> GetDarwerBoxSize(string id, List<GPRSViewModel> gPRSViewModels, 
            List<IDBINFOViewModel> iDBINFOViewModels)
        {
            var gprs = gPRSViewModels.Where(x => x.ID == id).FirstOrDefault();
            if (gprs != null)
            {
                if (gprs.GRPTYPE == 33 || gprs.GRPTYPE == 34)
                {
                    var idbinfo = iDBINFOViewModels.Where(x => x.ID == id).FirstOrDefault();
                    if (idbinfo != null)
                    {
                        return idbinfo;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    if(gprs.ASSID == "0")
                    {
                        return null;
                    }
                    else
                    {
                        return await GetDarwerBoxSize(gprs.ASSID, gPRSViewModels, iDBINFOViewModels);
                    }
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 匹配多个字段
        /// </summary>
        /// <param name="orderDto"></param>
        /// <param name="version"></param>
        /// <param name="setting"></param>
        /// <returns></returns>
        public async Task MatchMultipleFieldsAsync(OrderCreateDto orderDto, IJudgeVersion version, SplitOrderSettingDto setting)
        {
            // When a cabinet or component field is configured, all three values are filled. When
            // only RowIdField is set, just the row id is filled. When none is set, the details are
            // left untouched.
            if (!setting.ImportOrderSettingDto.CabinetAssemblyField.IsNullOrEmpty() || !setting.ImportOrderSettingDto.ComponentAssemblyField.IsNullOrEmpty())
            {
                string grpsSql = await _importOrderAppService.GetGPRSListAsync();
                string idbinfoSql = await _importOrderAppService.GetIDBINFOListAsync();
                var gprsViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                   .Ado.QueryAsync<GPRSViewModel>(grpsSql.FormatWith(EscapeSqlValue(orderDto.OrderId)));

                var idbinfoViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                    .Ado.QueryAsync<IDBINFOViewModel>(idbinfoSql.FormatWith(EscapeSqlValue(orderDto.OrderId)));

                foreach (var orderitemdetailDto in orderDto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).ToList())
                {
                    // The private overload is synchronous despite its name. It always returns a
                    // new MultipFieldViewModel and never null, so the property reads below are
                    // always possible.
                    var cabinetAssembly = MatchMultipleFieldsAsync(orderitemdetailDto.AssemblyId, gprsViewModels, idbinfoViewModels, setting);

                    // Unresolved values become empty strings rather than null, so every detail row
                    // ends up with a defined value.
                    orderitemdetailDto.CabinetAssembly = cabinetAssembly.CabinetAssembly == null? string.Empty: cabinetAssembly.CabinetAssembly.ToString();

                    orderitemdetailDto.ComponentAssembly = cabinetAssembly.ComponentAssembly == null ? string.Empty : cabinetAssembly.ComponentAssembly.ToString();

                    orderitemdetailDto.RowId = cabinetAssembly.RowIdField == null ? string.Empty : cabinetAssembly.RowIdField.ToString();
                }
            }
            else if(!setting.ImportOrderSettingDto.RowIdField.IsNullOrEmpty())
            {
                // The GPRS template is stored in idbinfoSql and the IDBINFO template in grpsSql.
                // Each is still passed to the query of its matching view model type.
                string idbinfoSql = await _importOrderAppService.GetGPRSListAsync();
                string grpsSql = await _importOrderAppService.GetIDBINFOListAsync();

                var gprsViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                   .Ado.QueryAsync<GPRSViewModel>(idbinfoSql.FormatWith(EscapeSqlValue(orderDto.OrderId)));

                var idbinfoViewModels = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                    .Ado.QueryAsync<IDBINFOViewModel>(grpsSql.FormatWith(EscapeSqlValue(orderDto.OrderId)));

                foreach (var orderitemdetailDto in orderDto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).ToList())
                {
                    var rowId = MatchRowIdFieldsAsync(orderitemdetailDto.AssemblyId, gprsViewModels, idbinfoViewModels, setting);

                    orderitemdetailDto.RowId = rowId.RowIdField == null ? string.Empty : rowId.RowIdField.ToString();
                }
            }
        }

        /// <summary>
        /// Finds the GPRS row for id and, if one exists, its IDBINFO row. It reads the column named
        /// by RowIdField through reflection. An empty result climbs to ASSID, or to ARTID when
        /// ASSID is "0", and stops once both are "0". For example, P is empty with ASSID "0" and
        /// ARTID Q, and Q holds R7, so R7 is returned. An id with no GPRS row returns an empty
        /// model.
        /// </summary>
        private MultipFieldViewModel MatchRowIdFieldsAsync(string id, List<GPRSViewModel> gPRSViewModels,
            List<IDBINFOViewModel> iDBINFOViewModels, SplitOrderSettingDto setting)
        {
            MultipFieldViewModel multip = new MultipFieldViewModel();

            var gprs = gPRSViewModels.Where(x => x.ID == id).FirstOrDefault();
            if (gprs != null)
            {
                var idbinfo = iDBINFOViewModels.Where(x => x.ID == id).FirstOrDefault();
                if (idbinfo != null)
                {
                    PropertyInfo[] PropertyInfo = new IDBINFOViewModel().GetType().GetProperties();
                    for (int i = 0; i < PropertyInfo.Length; i++)
                    {
                        // Property names are compared without regard to case. No match leaves
                        // RowIdField null.
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.RowIdField) && PropertyInfo[i].Name.ToString().ToLower() == setting.ImportOrderSettingDto.RowIdField.ToLower())
                        {
                            multip.RowIdField = PropertyInfo[i].GetValue(idbinfo);
                        }
                    }


                    // The cast requires the matched property to be a string or null. Null and
                    // empty both count as "not found" and trigger the climb to a parent.
                    if (!string.IsNullOrEmpty((string)multip.RowIdField))
                    {
                        return multip;
                    }
                    else
                    {
                        // ASSID is tried before ARTID, and "0" in either means there is no link.
                        if (gprs.ASSID != "0")
                        {
                            return MatchRowIdFieldsAsync(gprs.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                        }
                        else if (gprs.ARTID != "0")
                        {
                            return MatchRowIdFieldsAsync(gprs.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                        }
                        // With no parent left, the model is returned with whatever empty value was
                        // read at this level.
                        return multip;
                    }
                }
                else
                {
                    // A GPRS row with no IDBINFO row contributes nothing of its own, but its
                    // parents are still searched.
                    if (gprs.ASSID != "0")
                    {
                        return MatchRowIdFieldsAsync(gprs.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    else if (gprs.ARTID != "0")
                    {
                        return MatchRowIdFieldsAsync(gprs.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    return multip;
                }
            }
            else
            {
                return multip;
            }
        }

        /// <summary>
        /// Walks the same ASSID/ARTID chain as MatchRowIdFieldsAsync, but reads cabinet, component
        /// and row-id columns in one pass over the IDBINFO properties.
        /// </summary>
        private MultipFieldViewModel MatchMultipleFieldsAsync(string id, List<GPRSViewModel> gPRSViewModels, 
            List<IDBINFOViewModel> iDBINFOViewModels, SplitOrderSettingDto setting)
        {
            MultipFieldViewModel multip = new MultipFieldViewModel();

            var gprs = gPRSViewModels.Where(x => x.ID == id).FirstOrDefault();
            if (gprs != null)
            {
                var idbinfo = iDBINFOViewModels.Where(x => x.ID == id).FirstOrDefault();
                if (idbinfo != null)
                {
                    PropertyInfo[] PropertyInfo = new IDBINFOViewModel().GetType().GetProperties();
                    for (int i = 0; i < PropertyInfo.Length; i++)
                    {
                        // Each configured name is checked against every property name without
                        // regard to case. One property can fill more than one output if the
                        // settings name the same column twice.
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.CabinetAssemblyField) && PropertyInfo[i].Name.ToString().ToLower() == setting.ImportOrderSettingDto.CabinetAssemblyField.ToLower())
                        {
                            multip.CabinetAssembly = PropertyInfo[i].GetValue(idbinfo);
                        }
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.ComponentAssemblyField) && PropertyInfo[i].Name.ToString().ToLower() == setting.ImportOrderSettingDto.ComponentAssemblyField.ToLower())
                        {
                            multip.ComponentAssembly = PropertyInfo[i].GetValue(idbinfo);
                        }
                        if (!string.IsNullOrEmpty(setting.ImportOrderSettingDto.RowIdField) && PropertyInfo[i].Name.ToString().ToLower() == setting.ImportOrderSettingDto.RowIdField.ToLower())
                        {
                            multip.RowIdField = PropertyInfo[i].GetValue(idbinfo);
                        }
                    }

                    
                    // Only a cabinet or component value stops the climb. A row id found alone is
                    // discarded, and the returned row id comes from the level where cabinet or
                    // component was found. Both values must be strings or null for these casts.
                    if (!string.IsNullOrEmpty((string)multip.CabinetAssembly) || !string.IsNullOrEmpty((string)multip.ComponentAssembly))
                    {
                        return multip;
                    }
                    else
                    {
                        // As in the row-id walk, the ASSID parent is preferred, ARTID is the
                        // fallback, and "0" ends the chain.
                        if (gprs.ASSID != "0")
                        {
                            return MatchMultipleFieldsAsync(gprs.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                        }
                        else if (gprs.ARTID != "0")
                        {
                            return MatchMultipleFieldsAsync(gprs.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                        }
                        return multip;
                    }
                    
                }
                else
                {
                    // An id with a GPRS row but no IDBINFO row is skipped, and the search
                    // continues with its parent.
                    if (gprs.ASSID != "0")
                    {
                        return MatchMultipleFieldsAsync(gprs.ASSID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    else if(gprs.ARTID != "0")
                    {
                        return MatchMultipleFieldsAsync(gprs.ARTID, gPRSViewModels, iDBINFOViewModels, setting);
                    }
                    return multip;
                }
                
            }
            else
            {
                return multip;
            }
            
        }


        /// <summary>
        /// 解析订单Xml数据
        /// </summary>
        /// <param name="orderDto"></param>
        /// <param name="fileXmlContent"></param>
        /// <returns></returns>
        public async Task AnalisysJsonDataIntoDatabase(OrderCreateDto orderDto,
            string fileXmlContent)
        {
            // Despite the name, this parses XML. When content is given, three header values come
            // from the XML, each passed through GetSubStringLength(50).
            if (!fileXmlContent.IsNullOrEmpty())
            {
                XML xml = fileXmlContent.XmlDeserializeString<XML>();
                orderDto.AuditName = xml.Order.Head.BILLING_ADDRESS1.GetSubStringLength(50);
                orderDto.LevelIndex = xml.Order.Head.INFO8.GetSubStringLength(50);
                orderDto.DesignName = xml.Order.Head.CUSTOM_INFO2.GetSubStringLength(50);
                // This is a plain, case-sensitive substring test on the raw XML text, not a parsed
                // field.
                orderDto.IsEdited = fileXmlContent.Contains("isEdited:=True");
                // Looks up an order already in the pool with the same OrderId, so auditor, status,
                // count and remark carry over when the order is imported again.
                var pagedResultDto = await _orderForOrderPoolAppService.GetListAsync(new GetOrdersInput
                {
                    OrderId = orderDto.OrderId
                });
                if (pagedResultDto.Items.Count > 0)
                {
                    orderDto.DataAuditor = pagedResultDto.Items[0].DataAuditor;
                    // A failed audit is reset so the order is audited again. It becomes
                    // Check_UnAudit if an auditor is recorded and UnCheck_UnAudit if not. Every
                    // other status is copied unchanged. For example, Check_AuditFail with auditor
                    // "x" becomes Check_UnAudit.
                    if(pagedResultDto.Items[0].AuditStatus == AuditStatus.UnCheck_AuditFail || pagedResultDto.Items[0].AuditStatus== AuditStatus.Check_AuditFail)
                    {
                        if (!pagedResultDto.Items[0].DataAuditor.IsNullOrEmpty())
                        {
                            orderDto.AuditStatus = AuditStatus.Check_UnAudit;
                        }
                        else
                        {
                            orderDto.AuditStatus = AuditStatus.UnCheck_UnAudit;
                        }
                    }
                    else
                    {
                        orderDto.AuditStatus = pagedResultDto.Items[0].AuditStatus;
                    }
                    
                    orderDto.Status = pagedResultDto.Items[0].Status;
                    orderDto.OrderCnt = pagedResultDto.Items[0].OrderCnt;
                    orderDto.Remark = pagedResultDto.Items[0].Remark;
                }
            }
            else
            {
                // Without XML, every header value comes from the existing pool order, and the same
                // failed-audit reset applies.
                var pagedResultDto = await _orderForOrderPoolAppService.GetListAsync(new GetOrdersInput { OrderId = orderDto.OrderId });

                if(pagedResultDto.Items.Count > 0)
                {
                    orderDto.AuditName = pagedResultDto.Items[0].AuditName;
                    orderDto.LevelIndex = pagedResultDto.Items[0].LevelIndex;
                    orderDto.IsEdited = pagedResultDto.Items[0].IsEdited;
                    orderDto.DataAuditor = pagedResultDto.Items[0].DataAuditor;
                    orderDto.ParentOrderId = pagedResultDto.Items[0].ParentOrderId;
                    orderDto.IsRemedyOrder = pagedResultDto.Items[0].IsRemedyOrder;
                    orderDto.DesignName = pagedResultDto.Items[0].DesignName;
                    if (pagedResultDto.Items[0].AuditStatus == AuditStatus.UnCheck_AuditFail || pagedResultDto.Items[0].AuditStatus == AuditStatus.Check_AuditFail)
                    {
                        if (!pagedResultDto.Items[0].DataAuditor.IsNullOrEmpty())
                        {
                            orderDto.AuditStatus = AuditStatus.Check_UnAudit;
                        }
                        else
                        {
                            orderDto.AuditStatus = AuditStatus.UnCheck_UnAudit;
                        }
                    }
                    else
                    {
                        orderDto.AuditStatus = pagedResultDto.Items[0].AuditStatus;
                    }
                    orderDto.Status = pagedResultDto.Items[0].Status;
                    orderDto.OrderCnt = pagedResultDto.Items[0].OrderCnt;
                    orderDto.Remark = pagedResultDto.Items[0].Remark;
                }
                else
                {
                    // For a new order with no XML, AuditName falls back to OrderInfo10.
                    orderDto.AuditName = orderDto.OrderInfo10;
                }
            }
            // Validation runs after all the values are set. A failure throws with the validator's
            // message, and the DTO stays modified.
            var result1 = ValidationHelper.ValidateEntity(orderDto);
            if (result1.HasError)
                throw new Exception(result1.ErrorMessage);
        }

        /// <summary>
        /// Counts details with a non-empty CncBarcode1 plus details with a non-empty CncBarcode2,
        /// so a detail with both counts twice. The number of .mpr files in the machine folder must
        /// equal this sum. For example, 3 plus 2 barcodes expect 5 files. A missing folder returns
        /// QueryNull unchanged.
        /// </summary>
        public OperationResult CheckMprFileCountIsRight(OrderCreateDto orderCreateDto, SplitOrderSettingDto splitSettingDto)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.QueryNull);
            int dowellHandlesSum = orderCreateDto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => !string.IsNullOrEmpty(x.CncBarcode1)).Select(x => x.CncBarcode1).Count();
            int notDowellHandlesSum = orderCreateDto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => !string.IsNullOrEmpty(x.CncBarcode2)).Select(x => x.CncBarcode2).Count();
            string[] standardMachineFilter = new string[] { "*.mpr"};
            var mprHandlesSum = dowellHandlesSum + notDowellHandlesSum;
            if (splitSettingDto.ImportOrderSettingDto.IsPXM)
            {
                // PXM layout is MPRPath/OrderId/StandardMachineName. The other layout, below,
                // swaps the last two segments.
                string mprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, orderCreateDto.OrderId, splitSettingDto.ImportOrderSettingDto.StandardMachineName);
                if (DirectoryHelper.IsExistDirectory(mprPath))
                {
                    // Only a count mismatch changes the result, to NoChanged with the localized
                    // failure message.
                    if (FileHelper.GetAllFiles(mprPath, standardMachineFilter).Count != mprHandlesSum)
                    {
                        operationResult.ResultType = OperationResultType.NoChanged;
                        operationResult.Message = L["SplitOrder::CheckMprFileCountIsRightFailedMsg"];
                    }
                }
            }
            else
            {
                string mprPath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, orderCreateDto.OrderId);
                if (DirectoryHelper.IsExistDirectory(mprPath))
                {
                    if (FileHelper.GetAllFiles(mprPath, standardMachineFilter).Count != mprHandlesSum)
                    {
                        operationResult.ResultType = OperationResultType.NoChanged;
                        operationResult.Message = L["SplitOrder::CheckMprFileCountIsRightFailedMsg"];
                    }
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Runs when either MPR import or PXM saving is enabled. A missing Imorder root or order
        /// folder makes it return without doing anything or throwing.
        /// </summary>
        public async Task ImportCamFileAsync(OrderCreateDto orderDto, IJudgeVersion version, SplitOrderSettingDto setting)
        {
            if (setting.ImportOrderSettingDto.EnableImportMprFile || setting.ImportOrderSettingDto.EnableSavePXM)
            {
                string imOrderPathy = version.GetImorderPath;
                if (DirectoryHelper.IsExistDirectory(imOrderPathy))
                {

                    string strOrderFile = Path.Combine(imOrderPathy, orderDto.OrderId);
                    if (DirectoryHelper.IsExistDirectory(strOrderFile))
                    {
                        string strZipName = Path.Combine(strOrderFile, orderDto.OrderId + ".zip");
                        // The archive is written to OrderId.zip inside the very folder being
                        // compressed, so any archive left at that path is removed first.
                        FileHelper.DeleteFile(strZipName, false);
                        bool result = true;
                        // In PXM mode only the CADOUTPUT XML is packed, through CompressFile.
                        // Otherwise the whole order folder is passed to ZipUtils.CompressFile.
                        if (setting.ImportOrderSettingDto.EnableSavePXM)
                        {
                            result = CompressFile(strOrderFile, strZipName, orderDto.OrderId, "");
                        }
                        else
                        {
                            result = ZipUtils.CompressFile(strOrderFile, strZipName, "");
                        }
                        
                        if (result)
                        {
                            // The MIME type is chosen from the .zip extension by
                            // System.Web.MimeMapping.
                            string mimeType = System.Web.MimeMapping.GetMimeMapping(strZipName);
                            // The bytes must be read into memory before DeleteZipFile removes the
                            // archive. The upload then works from this copy, so the file on disk
                            // is gone even if CreateAsync fails.
                            byte[] fileContent = File.ReadAllBytes(strZipName);
                            ItemDetailCamFileCreateDto itemDetailCamFileCreateDto = new ItemDetailCamFileCreateDto
                            {
                                OrderId = orderDto.OrderId,
                                FileName = orderDto.OrderId + ".zip",
                                FileType = mimeType,
                                Bytes = fileContent
                            };
                            DeleteZipFile(strOrderFile, strZipName);
                            await _iItemDetailCamFileAppService.CreateAsync(itemDetailCamFileCreateDto);
                        }
                        else
                        {
                            // Only a compression failure throws. The reason has already been
                            // logged by the compressor.
                            throw new Exception("Imorder订单文件压缩失败，导入加工文件失败!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the archive and the ZIP staging folder that CompressFile builds. Errors are
        /// logged, not thrown, so cleanup never stops the import.
        /// </summary>
        private void DeleteZipFile(string directoryPath, string strZipName)
        {
            try
            {
                string ZiporderpathNew = Path.Combine(directoryPath,  "ZIP");
                FileHelper.DeleteFile(strZipName,false);
                DirectoryHelper.DeleteDirectory(ZiporderpathNew);
            }
            catch(Exception ex)
            {
                _logFile.WriteImportLogsFile($"删除订单Imorder文件压缩文件失败,异常信息是:{ ex.FormatMessage() }", true);
            }
        }



        /// <summary>
        /// Clears and rebuilds the staging folder dir/ZIP/orderId/PXM, copies
        /// PXM_orderId_01_CADOUTPUT.xml into it, and zips dir/ZIP/orderId under an entry folder
        /// named after dir's last segment. For example, C:\imorder\A1 gives
        /// A1/PXM/PXM_A1_01_CADOUTPUT.xml in the archive. Any exception is logged and returns
        /// false.
        /// </summary>
        private bool CompressFile(string directoryPath, string strZipName, string orderId, string password = "")
        {
            try
            {
                string strPath = Path.GetFileName(directoryPath);
                string ZiporderpathNew = Path.Combine(directoryPath , "ZIP");
                string ziporderzip = Path.Combine(ZiporderpathNew, orderId, "PXM");
                DirectoryHelper.DeleteDirectory(ZiporderpathNew);
                DirectoryHelper.CreateDirectory(ziporderzip);
                FileHelper.CopyFile(Path.Combine(directoryPath, "PXM", $"PXM_{ orderId }_01_CADOUTPUT.xml"), Path.Combine(ziporderzip, $"PXM_{ orderId }_01_CADOUTPUT.xml"));
                // Entry names are encoded with the system default encoding. A password is set only
                // when one is given.
                using (ZipFile zip = new ZipFile(System.Text.Encoding.Default))
                {
                    if (!string.IsNullOrEmpty(password))
                    {
                        zip.Password = password;
                    }

                    // The staging folder is left in place after success, and DeleteZipFile removes
                    // it later.
                    if (Directory.Exists(Path.Combine(ZiporderpathNew, orderId)))
                    {
                        zip.AddDirectory(Path.Combine(ZiporderpathNew, orderId), strPath);
                    }
                    zip.Save(strZipName);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logFile.WriteImportLogsFile($"订单Imorder文件压缩失败,异常信息是:{ex.FormatMessage() }", true);
                return false;
            }

        }

        /// <summary>
        /// When enabled, each failed order found in the pool with Status below 4 is set to
        /// Check_AuditFail with Status 0. Orders at 4 or above, or not in the pool, are untouched.
        /// An order id repeated in the log list is updated once per entry.
        /// </summary>
        public async Task ImportOrderFailedUpdateStatusAsync(SplitOrderSettingDto setting,
            List<OrderLogCreateDto> orderLogCreateDtos)
        {
            if (setting.ManualImportOrderSettingDto.EnableImportOrderFailedUpdateStatus)
            {
                foreach(var orderLogCreateDto in orderLogCreateDtos)
                {
                    var pagedResultDto = await _orderForOrderPoolAppService.GetListAsync(new GetOrdersInput
                    {
                        OrderId = orderLogCreateDto.OrderId
                    });
                    if (pagedResultDto.Items.Any())
                    {
                        var firstOrder = pagedResultDto.Items[0];
                        if (firstOrder.Status < 4)
                        {
                            // Maps the whole existing order into the update DTO, so only the two
                            // overwritten fields change.
                            var orderUpdateDto = _objectMapper.Map<OrderDto, OrderUpdateDto>(firstOrder);
                            orderUpdateDto.AuditStatus = AuditStatus.Check_AuditFail;
                            orderUpdateDto.Status = 0;
                            await _orderAppService.UpdateAsync(firstOrder.Id, orderUpdateDto);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// When enabled, two checks run and the first failure returns NoChanged. Any AssemblyEntity
        /// detail with NCFlag 1 requires at least one detail with a CncBarcode1. Every .mpr file
        /// must have a last write time no earlier than dto.Lchange.
        /// </summary>
        public async Task<OperationResult> CheckCNCMatchDatabaseAsync(OrderCreateDto dto, SplitOrderSettingDto splitSettingDto)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.QueryNull);
            
            if (splitSettingDto.ManualImportOrderSettingDto.EnableCNCCheck)
            {
                string filePath = string.Empty;
                // These tests look across the whole order, not per detail. One barcoded detail
                // anywhere satisfies every flagged assembly.
                var productCNCFlag1 = dto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => x.Discriminator == "AssemblyEntity" && x.NCFlag == 1).Any();
                var mprFileCNC = dto.OrderItemCreateDtos.SelectMany(x => x.OrderItemDetailCreateDtos).Where(x => !string.IsNullOrEmpty(x.CncBarcode1)).Any();
                if (productCNCFlag1 && !mprFileCNC)
                {
                    operationResult.ResultType = OperationResultType.NoChanged;
                    operationResult.Message = L["SplitOrder::CNCFlagNotMatchMPRFileMsg"];
                    return operationResult ;
                }
                // The same folder layout is used as in CheckMprFileCountIsRight.
                if (splitSettingDto.ImportOrderSettingDto.IsPXM)
                {
                    filePath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, dto.OrderId, splitSettingDto.ImportOrderSettingDto.StandardMachineName);
                }
                else
                {
                    filePath = Path.Combine(splitSettingDto.ImportOrderSettingDto.MPRPath, splitSettingDto.ImportOrderSettingDto.StandardMachineName, dto.OrderId);
                }

                if (DirectoryHelper.IsExistDirectory(filePath))
                {
                    DirectoryInfo dir = new DirectoryInfo(filePath);
                    foreach (FileInfo file in dir.GetFiles("*.mpr"))
                    {
                        // With no Lchange value, the timestamp check is skipped and a present
                        // folder always passes.
                        if(dto.Lchange.HasValue)
                        {
                            if (dto.Lchange.Value > file.LastWriteTime)
                            {
                                operationResult.ResultType = OperationResultType.NoChanged;
                                operationResult.Message = L["SplitOrder::MPRFileCreateTimeThanDatabaseEarlyMsg"];
                                return operationResult;
                            }
                        }
                    }


                }
            }

            // No I/O is awaited anywhere, so the already built result is only wrapped in a
            // completed task.
            return await Task.FromResult(operationResult);
        }


        /// <summary>
        /// 订单是否可以导入（主要判任务是否已经其它任务计算完毕）
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="settingDto"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public async Task<bool> GetOrderIdIsFinishAsync(string orderId, SplitOrderSettingDto settingDto, IJudgeVersion version, int i = 0)
        {
            // Checks up to six times in total, for i from 0 to 5, with a 10-second Thread.Sleep
            // between attempts. That blocks the calling thread for up to about 50 seconds before
            // returning false. A success on any attempt returns true at once.
            bool result = false;
            bool judgeResult = await CheckOrderIdIsFinishAsync(orderId, settingDto, version);
            if (!judgeResult)
            {
                if (i < 5)
                {
                    i = i + 1;
                    Thread.Sleep(10000);
                    result = await GetOrderIdIsFinishAsync(orderId, settingDto, version, i);
                }
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// With order-log checking disabled, this always reports the order as finished. Otherwise
        /// the order counts as finished only when the scalar query returns more than zero.
        /// </summary>
        private async Task<bool> CheckOrderIdIsFinishAsync(string orderId, SplitOrderSettingDto settingDto, IJudgeVersion version)
        {
            if (settingDto.AutomaticSplitOrderSettingDto.IsAutomaticImportCheckOrderlogging)
            {
                string orderLoggingSql = await _importOrderAppService.GetOrderLoggingListAsync();
                long? count = (await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                    .Ado.ExecuteScalarAsync(orderLoggingSql.FormatWith(EscapeSqlValue(orderId)))).ConvertTo<long>();
                // A count that converts to null makes this comparison false, so the order is
                // treated as not finished.
                if (count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取发布库名称
        /// </summary>
        /// <returns></returns>
        public async Task<string> GetPublishVersionName(IJudgeVersion version)
        {
            // Runs the publish-version SQL from the sync manager as a scalar query. A null result
            // becomes an empty string, and anything else becomes its ToString.
            string publishVersionSql = _databaseSyncPublishMananger.GetPublishVersion();
            var factory = await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                  .Ado.ExecuteScalarAsync(publishVersionSql);
            if (factory==null)
            {
                return string.Empty;
            }
            return factory.ToString();
        }

        /// <summary>
        /// 取订单号
        /// </summary>
        /// <param name="orderCreateDto"></param>
        /// <param name="settingDto"></param>
        public void ReplaceOrderIdFromFileName(OrderCreateDto orderCreateDto, SplitOrderSettingDto settingDto, string newOrderId)
        {
            // Runs only when enabled and a non-empty new id is given. OrderId is changed on the
            // order, on every item's OrderName and on every detail and its child DTOs. Barcodes
            // are rewritten with string.Replace, so every occurrence of the old id changes. For
            // example, old A10 and new B20 turn A10-003 into B20-003. An empty old id makes
            // Replace throw once a barcode is present.
            if (settingDto.ManualImportOrderSettingDto.EnableReplaceOrderIdFromFileName && !newOrderId.IsNullOrEmpty())
            {
                string oldOrderId = orderCreateDto.OrderId;
                orderCreateDto.OrderId = newOrderId;
                // OrderItemCreateDtos must not be null. Detail lists and child DTOs are
                // null-checked one by one.
                foreach (var orderItem in orderCreateDto.OrderItemCreateDtos)
                {
                    orderItem.OrderName = orderCreateDto.OrderId;
                    if (orderItem.OrderItemDetailCreateDtos != null)
                    {
                        foreach (var orderItemDetail in orderItem.OrderItemDetailCreateDtos)
                        {
                            orderItemDetail.OrderId = orderCreateDto.OrderId;
                            if (!orderItemDetail.Barcode.IsNullOrEmpty())
                            {
                                orderItemDetail.Barcode = orderItemDetail.Barcode.Replace(oldOrderId, newOrderId);
                            }
                            if (!orderItemDetail.CncBarcode1.IsNullOrEmpty())
                            {
                                orderItemDetail.CncBarcode1 = orderItemDetail.CncBarcode1.Replace(oldOrderId, newOrderId);
                            }
                            if (!orderItemDetail.CncBarcode2.IsNullOrEmpty())
                            {
                                orderItemDetail.CncBarcode2 = orderItemDetail.CncBarcode2.Replace(oldOrderId, newOrderId);
                            }
                            if(orderItemDetail.AssemblyCreateDto != null)
                            {
                                orderItemDetail.AssemblyCreateDto.OrderId = orderCreateDto.OrderId;
                            }
                            if (orderItemDetail.ItemDetailEdgeCreateDto != null)
                            {
                                orderItemDetail.ItemDetailEdgeCreateDto.OrderId = orderCreateDto.OrderId;
                            }
                            if (orderItemDetail.ItemDetailExtendCreateDto != null)
                            {
                                orderItemDetail.ItemDetailExtendCreateDto.OrderId = orderCreateDto.OrderId;
                            }
                            if (orderItemDetail.ItemDetailInformationCreateDto != null)
                            {
                                orderItemDetail.ItemDetailInformationCreateDto.OrderId = orderCreateDto.OrderId;
                            }
                            if (orderItemDetail.ItemDetailConnectionCreateDtos != null)
                            {
                                foreach (var itemDetailConnect in orderItemDetail.ItemDetailConnectionCreateDtos)
                                {
                                    itemDetailConnect.OrderId = orderCreateDto.OrderId;
                                }
                            }
                            if (orderItemDetail.ItemDetailMachineCamCreateDtos != null)
                            {
                                foreach (var itemDetailMachineCam in orderItemDetail.ItemDetailMachineCamCreateDtos)
                                {
                                    itemDetailMachineCam.OrderId = orderCreateDto.OrderId;
                                }
                            }
                            if (orderItemDetail.EdgeCreateDtos != null)
                            {
                                foreach (var itemDetailMachineCam in orderItemDetail.EdgeCreateDtos)
                                {
                                    itemDetailMachineCam.OrderId = orderCreateDto.OrderId;
                                }
                            }
                            if (orderItemDetail.SlotCreateDtos != null)
                            {
                                foreach (var itemDetailMachineCam in orderItemDetail.SlotCreateDtos)
                                {
                                    itemDetailMachineCam.OrderId = orderCreateDto.OrderId;
                                }
                            }
                            if (orderItemDetail.HoleCreateDtos != null)
                            {
                                foreach (var itemDetailMachineCam in orderItemDetail.HoleCreateDtos)
                                {
                                    itemDetailMachineCam.OrderId = orderCreateDto.OrderId;
                                }
                            }
                            if (orderItemDetail.DrawrefCreateDtos != null)
                            {
                                foreach (var itemDetailMachineCam in orderItemDetail.DrawrefCreateDtos)
                                {
                                    itemDetailMachineCam.OrderId = orderCreateDto.OrderId;
                                }
                            }
                            if (orderItemDetail.AuditOrderCheckLogCreateDtos != null)
                            {
                                foreach(var auditOrderCheckLog in orderItemDetail.AuditOrderCheckLogCreateDtos)
                                {
                                    // Audit check logs keep the order id in OrderNo, and their
                                    // barcodes use the same substring replacement.
                                    auditOrderCheckLog.OrderNo = orderCreateDto.OrderId;
                                    if (!string.IsNullOrEmpty(auditOrderCheckLog.Barcode))
                                    {
                                        auditOrderCheckLog.Barcode = auditOrderCheckLog.Barcode.Replace(oldOrderId, newOrderId);
                                    }
                                }
                            }
                        }
                    }
                }

                // The files on disk are copied, not moved. In PXM mode MPRPath/old is copied to
                // MPRPath/new. Otherwise each machine folder under MPRPath gets machine/old copied
                // to machine/new.
                if (settingDto.ImportOrderSettingDto.IsPXM)
                {
                    string strOrderFile = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, oldOrderId);
                    string strNewOrderFile = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newOrderId);
                    CopyOrderFileNewOrder(strOrderFile, strNewOrderFile,oldOrderId, newOrderId);
                }
                else
                {
                    if (DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.MPRPath))
                    {
                        foreach (var item in DirectoryHelper.GetDirInfo(settingDto.ImportOrderSettingDto.MPRPath))
                        {
                            string strOrderFile = Path.Combine(item.Key, oldOrderId);
                            string strNewOrderFile = Path.Combine(item.Key, newOrderId);
                            CopyOrderFileNewOrder(strOrderFile, strNewOrderFile, oldOrderId, newOrderId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a folder tree recursively. Each target path is the source path with every
        /// occurrence of orderId replaced, so file names such as PXM_A10_01_CADOUTPUT.xml are
        /// renamed too. Parent segments that contain the old id are renamed as well. A missing
        /// source folder does nothing.
        /// </summary>
        public void CopyOrderFileNewOrder(string orderDirectory, string newOrderDirectory, string orderId, string newOrderId)
        {
            if (DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                DirectoryHelper.CreateDirectory(newOrderDirectory);
                foreach (var item in DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    CopyOrderFileNewOrder(item.Key, item.Key.Replace(orderId, newOrderId),orderId,newOrderId);
                }
                foreach (var item in FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    FileHelper.CopyFile(item.Key, item.Key.Replace(orderId, newOrderId));
                }
            }
        }


        /// <summary>
        /// Takes a ';'-separated list of machine folder names and warns when a listed folder holds
        /// no .mpr files. The standard machine is matched by the last segment of
        /// StandardMachineName. The result is Warning, never a failure.
        /// </summary>
        public OperationResult CheckMachineMprFile(SplitOrderSettingDto settingDto, string orderId)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.QueryNull);
            if (!settingDto.AutomaticSplitOrderSettingDto.CheckMachineMprFile.IsNullOrEmpty())
            {
                string standardMax = settingDto.ImportOrderSettingDto.StandardMachineName;
                string[] machineNames = settingDto.AutomaticSplitOrderSettingDto.CheckMachineMprFile.Split(";");
                string standardMachineDirName = Path.GetFileName(standardMax);
                if (machineNames.Any())
                {
                    string orderPath = string.Empty;
                    if (settingDto.ImportOrderSettingDto.IsPXM)
                    {
                        orderPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, "PXM");
                        if (DirectoryHelper.IsExistDirectory(orderPath))
                        {
                            // In PXM mode each subfolder of orderId/PXM is checked on its own.
                            // Other machines are checked only where the standard machine folder
                            // exists under exactly that name and already holds .mpr files. For
                            // example, with the list "M2;M3", standard folder M1 full and M2
                            // empty, the result is Warning.
                            foreach (var key in DirectoryHelper.GetSubDirectoryInfo(orderPath))
                            {
                                var dirs = DirectoryHelper.GetSubDirectoryInfo(key.Key);
                                if (dirs.ContainsValue(standardMachineDirName))
                                {
                                    var standardMac = FileHelper.GetAllFile(dirs.Where(x=>x.Value.ToLower()== standardMachineDirName.ToLower()).Select(x=>x.Key).FirstOrDefault(), "*.mpr");
                                    if (standardMac.Any())
                                    {
                                        foreach (var dir in dirs)
                                        {
                                            if(dir.Value.ToLower() != standardMachineDirName.ToLower())
                                            {
                                                // Listed names are compared without regard to case.
                                                // An empty entry, such as the one after a trailing
                                                // ';', never matches a folder.
                                                if (machineNames.Where(x=>x.ToLower() == dir.Value.ToLower()).Any())
                                                {
                                                    var nothings = FileHelper.GetAllFile(dir.Key, "*.mpr");
                                                    if (!nothings.Any())
                                                    {
                                                        operationResult.ResultType = OperationResultType.Warning;
                                                        operationResult.Message = L["SplitOrder::CheckMachineMprFileMsg"];
                                                    }

                                                }
                                            }
                                        }


                                    }
                                }
                            }
                        } 
                    }
                    else
                    {
                        // In the FXM layout the machine folders sit directly under orderId/FXM,
                        // and there is no standard-machine precondition.
                        orderPath = Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, orderId, "FXM");
                        if (DirectoryHelper.IsExistDirectory(orderPath))
                        {
                            var dirs = DirectoryHelper.GetSubDirectoryInfo(orderPath);
                            foreach (var dir in dirs)
                            {
                                if (dir.Value.ToLower() != standardMachineDirName.ToLower())
                                {
                                    if (machineNames.Where(x => x.ToLower() == dir.Value.ToLower()).Any())
                                    {
                                        var nothings = FileHelper.GetAllFile(dir.Key, "*.mpr");
                                        if (!nothings.Any())
                                        {
                                            operationResult.ResultType = OperationResultType.Warning;
                                            operationResult.Message = L["SplitOrder::CheckMachineMprFileMsg"];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Queues material calculation only after a successful import, when the setting is on and
        /// the license's role list contains the MaterialCalculation permission. The pool entry
        /// covers this single order and uses the WebService node.
        /// </summary>
        public async Task ImportMaterialCalculationAsync(SplitOrderSettingDto settingDto, string orderId, ImportOrderLogStatus status)
        {
            //1.判断许可
            if (settingDto.AutomaticSplitOrderSettingDto.IsComputMaterialCalculation && status == ImportOrderLogStatus.Successed)
            {
                var licenseDto = await _licenseManageAppService.GetLicenseManageAsync();
                bool isMaterial = licenseDto.RoleLists.Contains("MaterialCalculation.MaterialCalculations");
                if (isMaterial)
                {
                    // Entry is Artificial unless automatic entry to the optimize queue is enabled.
                    EnterMaterialPoolMode enterMaterialPoolMode = EnterMaterialPoolMode.Artificial;
                    if (settingDto.AutomaticSplitOrderSettingDto.IsAutomaticEnterOptimizeQueue)
                    {
                        enterMaterialPoolMode = EnterMaterialPoolMode.Automatic;
                    }
                    await _calculationOrdersMaterialService.CreatePoolDataForOrdersAsync(new CreatePoolDataForOrdersInput
                    {
                        MaterialCalculationPoolsSourceType = MaterialCalculationPoolsSourceType.ImportOrder,
                        OrderIds = new List<string> { orderId },
                        enterMaterialPoolMode = enterMaterialPoolMode,
                        CalculationNodeType = CalculationNodeType.WebService
                    });
                }
            }
        }

        /// <summary>
        /// When enabled, reads per-barcode areas from the order's PXM CADOUTPUT XML and writes each
        /// one to idbgpl.area with a parameterized update. All updates share one unit of work,
        /// committed after the last one. Any error is thrown as a UserFriendlyException, and a
        /// normal return is always QueryNull.
        /// </summary>
        public async Task<OperationResult> ComputationIrregularShapeAreaAsync(OrderCreateDto orderCreateDto,
          SplitOrderSettingDto splitSettingDto, IJudgeVersion version)
        {
            OperationResult result = new OperationResult(OperationResultType.QueryNull);

            if (splitSettingDto.AutomaticSplitOrderSettingDto.IsComputationIrregularShapeArea)
            {
                string pxmPath = Path.Combine(version.GetImorderPath, orderCreateDto.OrderId, "PXM", "PXM_{0}_01_CADOUTPUT.xml".FormatWith(orderCreateDto.OrderId));

                try
                {
                    if (FileHelper.IsExistFile(pxmPath))
                    {
                        const string updateAreaSql = "update idbgpl set area=@area where orderid=@orderId and barcode=@barcode";
                        List<object> sqlParms = new List<object>();
                        // Each value is divided by 1,000,000 before storing. For example,
                        // 2,500,000 becomes "2.5". The string uses the current culture's number
                        // format.
                        var keyValues = ProcessFileFactory.CalculatePXMArea(pxmPath);
                        foreach (var keyValue in keyValues)
                        {
                            sqlParms.Add(new
                            {
                                area = ((float)(keyValue.Value) / (float)(1000 * 1000)).ToString(),
                                orderId = orderCreateDto.OrderId,
                                barcode = keyValue.Key
                            });
                        }
                        if (sqlParms.Count > 0)
                        {
                            // If any update throws, Commit is never reached.
                            using (var uow = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).CreateUnitOfWork())
                            {
                                foreach (var parms in sqlParms)
                                {
                                    await uow.Orm.Ado.ExecuteNonQueryAsync(updateAreaSql, parms);
                                }

                                uow.Commit();
                            }
                        }
                    }
                    else
                    {
                        // This is thrown inside the try, so the catch below wraps it again. Its
                        // message ends up embedded in the general area-computation message.
                        throw new Volo.Abp.UserFriendlyException(L["SplitOrder::ComputationIrregularShapeAreaNoPXMFileMsg"].ToString().FormatWith(Path.GetFileNameWithoutExtension(pxmPath)));
                    }
                }
                catch (Exception ex)
                {
                    throw new Volo.Abp.UserFriendlyException(L["SplitOrder::ComputationIrregularShapeAreaMsg"].ToString().FormatWith(ex.Message));
                }

            }

            return result;
        }
    }
}
