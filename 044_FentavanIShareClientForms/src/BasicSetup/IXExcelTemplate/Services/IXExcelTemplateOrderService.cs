/*
 * Turns an Excel sheet into order creation DTOs according to an import template, whose detail
 * entries map 1-based sheet columns to properties of named entities. ExcelToPreviewDt and
 * ExcelToOrder first store the template in _msDto, and only then call GetExcelSheet, which reads
 * it to pick the sheet. ExcelToOrder walks each non-empty row from the template's start row and
 * fills fresh DTOs through SetValues by reflection. It then merges them into an Order, OrderItem,
 * OrderItemDetail tree by matching keys. Bad input is reported as exceptions that carry the
 * 1-based row and column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Fentavan.BasicSetup.IXExcelTemplateDetails;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.BasicSetups.UPIRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Managers;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.AuditOrderCheckLogs;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.ItemDetailConnections;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.ItemDetailMachineCams;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.Slots;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.ComponentModel;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services
{
    public class IXExcelTemplateOrderService : ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Template of the current import, set at the start of ExcelToPreviewDt and ExcelToOrder
        /// and read by GetExcelSheet and the row loops. A second call on the same instance replaces
        /// it.
        /// </summary>
        private IXExcelTemplateMsDto _msDto;
        private readonly IUPIRulesAppService _uPIRulesAppService;
        private readonly EngineeringOrderManager _engineeringOrderManager;

        public IXExcelTemplateOrderService(
            ILocalizationConfiguration l,
            IUPIRulesAppService uPIRulesAppService,
            EngineeringOrderManager engineeringOrderManager
            )
        {
            L = l;
            _uPIRulesAppService = uPIRulesAppService;
            _engineeringOrderManager = engineeringOrderManager;
        }

        /// <summary>
        /// Returns null after showing a message box when the file is missing. The callers guard
        /// their row loops with sheetAt != null.
        /// </summary>
        public ISheet GetExcelSheet(string filePath)
        {
            if (!File.Exists(filePath))
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateService:FileNotExists"] + filePath);
                return null;
            }

            HSSFWorkbook hssfWorkbook = null;
            XSSFWorkbook xssfWorkbook = null;
            using (FileStream file = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // .xls is read as a 2003 workbook; any other extension is read as .xlsx.
                string tempExtension = Path.GetExtension(filePath);
                // The two extension checks exclude each other, so exactly one of the two workbooks
                // is created.
                if (!tempExtension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    xssfWorkbook = new XSSFWorkbook(file);
                }
                if (tempExtension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    hssfWorkbook = new HSSFWorkbook(file);
                }
                file.Close();
            }
            // SheetIndex is 1-based and clamped into range. Zero or below gives the first sheet,
            // and a value past the end gives the last, e.g. SheetIndex 5 in a 3-sheet workbook
            // selects index 2.
            int index = _msDto.IXExcelTemplate.SheetIndex - 1;
            if (index < 0)
            {
                index = 0;
            }
            ISheet sheet = null;
            // hssfWorkbook is null exactly when the extension was not .xls, in which case
            // xssfWorkbook was created.
            if (hssfWorkbook == null)
            {
                sheet = xssfWorkbook.GetSheetAt(index >= xssfWorkbook.NumberOfSheets ? xssfWorkbook.NumberOfSheets - 1 : index);
            }
            else
            {
                sheet = hssfWorkbook.GetSheetAt(index >= hssfWorkbook.NumberOfSheets ? hssfWorkbook.NumberOfSheets - 1 : index);
            }
            return sheet;
        }

        /// <summary>
        /// Builds a preview table with one column per template detail, named Entity_Property and
        /// captioned from the "SplitOrder::Audit:" key, and one table row per non-empty sheet row.
        /// </summary>
        public DataTable ExcelToPreviewDt(IXExcelTemplateMsDto msDto, string filePath)
        {
            DataTable dt = new DataTable();
            _msDto = msDto;
            // _msDto must be set before this call because GetExcelSheet reads the sheet index from
            // it.
            ISheet sheetAt = GetExcelSheet(filePath);

            // StartRow is 1-based, so StartRow 3 begins at sheet row index 2. Zero or negative
            // begins at the first row.
            int firstRowIndex = _msDto.IXExcelTemplate.StartRow - 1;
            if (firstRowIndex < 0)
            {
                firstRowIndex = 0;
            }

            foreach (var item in msDto.IXExcelTemplateDetails)
            {
                DataColumn column = dt.Columns.Add();
                column.ColumnName = item.EntityName + "_" + item.PropertyName;
                column.Caption = L["SplitOrder::Audit:" + item.EntityName + "." + item.PropertyName];
            }

            // If the file was missing, sheetAt is null and the table comes back with its columns
            // but no rows.
            for (int i = firstRowIndex; sheetAt != null && i <= sheetAt.LastRowNum; i++)
            {
                IRow iRow = sheetAt.GetRow(i);
                if (IsEmptyRow(iRow))
                {
                    continue;
                }
                DataRow dr = dt.Rows.Add();
                foreach (var item in msDto.IXExcelTemplateDetails)
                {
                    // ShowIndex is the 1-based sheet column, so ShowIndex 1 reads cell 0. Columns
                    // outside the row's cells are never assigned and stay DBNull.
                    int colIndex = item.ShowIndex - 1;
                    if (colIndex >= 0 && colIndex < iRow.LastCellNum)
                    {
                        var colCell = iRow.GetCell(colIndex);
                        // A missing cell inside the row's range becomes an empty string rather
                        // than DBNull.
                        if (colCell == null)
                        {
                            dr[item.EntityName + "_" + item.PropertyName] = "";
                        }
                        else if (colCell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(colCell))
                        {
                            //日期的处理
                            dr[item.EntityName + "_" + item.PropertyName] = colCell.DateCellValue;
                        }
                        else
                        {
                            dr[item.EntityName + "_" + item.PropertyName] = colCell.ToString();
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Returns one OrderCreateDto per distinct OrderId in the sheet, each holding its items and
        /// parts. It throws on the first invalid row and also when no row produced an order.
        /// </summary>
        public async Task<List<OrderCreateDto>> ExcelToOrder(SplitOrderSettingDto splitOrderSettingDto, IXExcelTemplateMsDto msDto, string filePath)
        {
            //订单集合
            List<OrderCreateDto> orderList = new List<OrderCreateDto>();
            _msDto = msDto;

            ISheet sheetAt = GetExcelSheet(filePath);
            // The sales-order UPI rules are loaded once per import. The first CNCBarcode1 rule, if
            // there is one, generates every missing barcode below.
            var result = await _uPIRulesAppService.GetListAsync(new GetUPIRulesInput
            {
                UPIOrderType = UPIOrderType.SalesOrder
            });
            UPIRuleDto upiRuleDto = null;
            if (result != null)
            {
                upiRuleDto = result.Items.Where(w => w.UPIType == UPIType.CNCBarcode1).FirstOrDefault();
            }

            //设置默认的自动生成的Id
            //零件ID
            int autoOrderItemDetailId = 1001;
            // These counters are shared by all orders in the file. Corpus parts without a barcode
            // get 1001, 1002, and so on, while Assembly parts get 9999, 9998, and so on.
            int autoAssemblyId = 9999;
            int firstRowIndex = _msDto.IXExcelTemplate.StartRow - 1;
            if (firstRowIndex < 0)
            {
                firstRowIndex = 0;
            }
            // Maps each entity name used in the template details to the DTO type whose properties
            // SetValues looks up by name.
            Dictionary<string, Type> typeDict = new Dictionary<string, Type>
            {
                { "Order", typeof(OrderCreateDto) },
                { "OrderItem", typeof(OrderItemCreateDto) },
                { "OrderItemDetail", typeof(OrderItemDetailCreateDto) },
                { "ItemDetailEdge", typeof(ItemDetailEdgeCreateDto) },
                { "ItemDetailInformation", typeof(ItemDetailInformationCreateDto) },
                { "Assembly", typeof(AssemblyCreateDto) },
                { "ItemDetailMachineCam", typeof(ItemDetailMachineCamCreateDto) }
            };
            for (int i = firstRowIndex; sheetAt != null && i <= sheetAt.LastRowNum; i++)
            {
                //获取一行数据
                IRow iRow = sheetAt.GetRow(i);
                //修复会读到level=0的问题(空行没有物理意义)
                if (IsEmptyRow(iRow))
                {
                    continue;
                }

                //添加订单
                OrderCreateDto orderCreateDto = InitOrder();
                // Each row first fills a fresh order, and the OrderId read from the row is the key
                // used to group rows.
                SetValues(typeDict["Order"], "Order", orderCreateDto, iRow, _msDto.IXExcelTemplateDetails);
                //查找订单
                var orderCreateDto2 = orderList.FirstOrDefault(x => x.OrderId == orderCreateDto.OrderId);
                // A row whose OrderId was already seen reuses the earlier order, so the
                // order-level values of the later row are dropped.
                if (orderCreateDto2 == null)
                {
                    orderList.Add(orderCreateDto);
                }
                else//如果找到这个就使用这个
                {
                    orderCreateDto = orderCreateDto2;
                }

                //添加ItemOrder
                OrderItemCreateDto orderItemCreateDto = InitOrderItem();
                SetValues(typeDict["OrderItem"], "OrderItem", orderItemCreateDto, iRow, _msDto.IXExcelTemplateDetails);

                //查找OrderItem
                var orderItemCreateDto2 = orderCreateDto.OrderItemCreateDtos.FirstOrDefault(
                    x =>
                         x.ProductName == orderItemCreateDto.ProductName
                         && x.ArtDescript1 == orderItemCreateDto.ArtDescript1
                         && x.ProductHeight == orderItemCreateDto.ProductHeight
                         && x.ProductWidth == orderItemCreateDto.ProductWidth
                         && x.ProductDepth == orderItemCreateDto.ProductDepth
                         && x.Number == orderItemCreateDto.Number
                     );
                // Items are keyed on six fields: ProductName, ArtDescript1, the three product
                // dimensions and Number. Rows of one order that agree on all six share one
                // OrderItem.
                if (orderItemCreateDto2 == null)
                {
                    orderCreateDto.OrderItemCreateDtos.Add(orderItemCreateDto);
                }
                else
                {
                    orderItemCreateDto = orderItemCreateDto2;
                }

                //添加OrderItemDetail
                OrderItemDetailCreateDto orderItemDetailCreateDto = InitOrderItemDetail();
                // SetValues assigns SysType before any other OrderItemDetail property, so the
                // check below and the ArticleID exemption see the value read from this row.
                SetValues(typeDict["OrderItemDetail"], "OrderItemDetail", orderItemDetailCreateDto, iRow, _msDto.IXExcelTemplateDetails);

                // Only Assembly and Corpus are accepted. Any other SysType stops the whole import,
                // reporting the 1-based row number and the value read.
                if (orderItemDetailCreateDto.SysType != (int)OptimizeType.Assembly
                    && orderItemDetailCreateDto.SysType != (int)OptimizeType.Corpus)
                {
                    throw new Exception(string.Format(L["IXExcelTemplateService:SysTypeValueError"], iRow.RowNum + 1, orderItemDetailCreateDto.SysType));
                }

                //如果条码是空的根据具体是柜体还是组件区分开来
                int newOrderItemDetailId = 0;
                // With no barcode in the row, one is generated. For example, order "A1", its first
                // Corpus part and no UPI rule give id 1001, barcode "A11001" and Ncno "1001". When
                // a barcode is given, Ncno becomes the barcode with every occurrence of the
                // OrderId removed, so "A11001" turns into "1001".
                if (string.IsNullOrWhiteSpace(orderItemDetailCreateDto.Barcode))
                {
                    if (orderItemDetailCreateDto.SysType == (int)OptimizeType.Corpus)
                    {
                        newOrderItemDetailId = autoOrderItemDetailId++;
                    }
                    else
                    {
                        newOrderItemDetailId = autoAssemblyId--;
                    }

                    if (upiRuleDto != null)
                    {
                        // When a CNCBarcode1 rule exists, the barcode is generated from that rule
                        // with the order id, the generated id and "1".
                        orderItemDetailCreateDto.Barcode = _engineeringOrderManager.UpiGeneratesAsync(upiRuleDto, orderCreateDto.OrderId, newOrderItemDetailId.ToString(), "1");
                    }
                    else
                    {
                        orderItemDetailCreateDto.Barcode = orderCreateDto.OrderId + newOrderItemDetailId.ToString();
                    }

                    orderItemDetailCreateDto.Ncno = newOrderItemDetailId.ToString();
                    orderItemDetailCreateDto.CncBarcode1 = "";
                    orderItemDetailCreateDto.CncBarcode2 = "";
                }
                else
                {
                    //如果条码这列有填写取得他的后面的ncno
                    //修复ncno有订单号的问题
                    orderItemDetailCreateDto.Ncno = orderItemDetailCreateDto.Barcode.Replace(orderCreateDto.OrderId, "");
                }
                //根据条码查找OrderItemDetail
                var orderItemDetailCreateDto2 = orderItemCreateDto.OrderItemDetailCreateDtos.FirstOrDefault(
                    x =>
                        x.Barcode == orderItemDetailCreateDto.Barcode
                    );
                // Parts are matched by barcode within the current item only. A repeated barcode
                // reuses the earlier part, and this row's edge, information, assembly and machine
                // values are then written onto that part, so the last such row wins.
                if (orderItemDetailCreateDto2 == null)
                {
                    // Corpus parts get the Discriminator "AssemblyEntity" and Assembly parts get
                    // "MetalPartEntity".
                    orderItemDetailCreateDto.Discriminator = orderItemDetailCreateDto.SysType == (int)OptimizeType.Corpus ? "AssemblyEntity" : "MetalPartEntity";
                    orderItemCreateDto.OrderItemDetailCreateDtos.Add(orderItemDetailCreateDto);
                }
                else
                {
                    orderItemDetailCreateDto = orderItemDetailCreateDto2;
                }

                //添加ItemDetailEdge
                SetValues(typeDict["ItemDetailEdge"], "ItemDetailEdge", orderItemDetailCreateDto.ItemDetailEdgeCreateDto, iRow, _msDto.IXExcelTemplateDetails);

                //添加ItemDetailInformation
                SetValues(typeDict["ItemDetailInformation"], "ItemDetailInformation", orderItemDetailCreateDto.ItemDetailInformationCreateDto, iRow, _msDto.IXExcelTemplateDetails);

                //添加Assembly
                SetValues(typeDict["Assembly"], "Assembly", orderItemDetailCreateDto.AssemblyCreateDto, iRow, _msDto.IXExcelTemplateDetails);

                //添加ItemDetailMachineCam
                var itemDetailMachineCamCreateDto = orderItemDetailCreateDto.ItemDetailMachineCamCreateDtos.First();
                // The list always holds the single entry InitOrderItemDetail adds, so First
                // succeeds. The machine name from the settings is set before SetValues, so a
                // template column for MachineName overrides it.
                itemDetailMachineCamCreateDto.MachineName = splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName;
                SetValues(typeDict["ItemDetailMachineCam"], "ItemDetailMachineCam", itemDetailMachineCamCreateDto, iRow, _msDto.IXExcelTemplateDetails);
            }

            // This is also reached when the file was missing or every row from the start row was
            // empty.
            if (orderList.Count == 0)
            {
                throw new Exception(L["BasicSetup::IXExcelTemplateService:ExcelIsEmpty"]);
            }
            return orderList;
        }

        /// <summary>
        /// Writes each template column of the given entity into entity by reflection, converting
        /// the value with the property type's TypeConverter. The first failing column aborts the
        /// import with an exception naming the row, column and property.
        /// </summary>
        public void SetValues<T>(Type type, string entityName, T entity, IRow iRow, List<IXExcelTemplateDetailDto> dtos)
        {
            List<IXExcelTemplateDetailDto> msDtos = dtos.FindAll(x => x.EntityName == entityName);
            // For OrderItemDetail the sort moves SysType to the front, because the ArticleID
            // exemption below reads SysType back from the entity.
            if (entityName == "OrderItemDetail")
            {
                //sysType放在第一个赋值
                msDtos.Sort((a, b) => a.PropertyName == "SysType" ? -1 : 1);
            }
            foreach (IXExcelTemplateDetailDto item in msDtos)
            {
                PropertyInfo propertyInfo = type.GetProperty(item.PropertyName);
                int colIndex = item.ShowIndex - 1;
                object colValue = null;
                string propertyType = propertyInfo.PropertyType.FullName;
                //是赋值错误还是获取值错误
                bool setValueAbuout = true;
                // setValueAbuout stays true unless the required check fails. The catch then wraps
                // conversion and assignment errors with row, column and property type, but passes
                // the required-value message through unchanged.
                try
                {
                    // Columns outside the row's cells, and empty cells, fall back to the detail's
                    // DefaultValue. DateTime and Boolean properties read the typed cell value,
                    // while every other property reads the cell text.
                    if (colIndex >= 0 && colIndex < iRow.LastCellNum)
                    {
                        var colCell = iRow.GetCell(colIndex);
                        if (colCell != null)
                        {
                            if (propertyType.IndexOf("DateTime") != -1)
                            {
                                colValue = colCell.DateCellValue;
                            }
                            else if (propertyType.IndexOf("Boolean") != -1)
                            {
                                colValue = colCell.BooleanCellValue;
                            }
                            else
                            {
                                colValue = colCell.ToString();
                            }
                        }
                        if (colValue == null)
                        {
                            colValue = item.DefaultValue;
                        }
                    }
                    else
                    {
                        colValue = item.DefaultValue;
                    }
                    //获取转换器
                    var propertyConverter = TypeDescriptor.GetConverter(propertyInfo.PropertyType);
                    // Values are converted from their string form, so a DateTime cell goes through
                    // ToString and back. Blank or whitespace text becomes null.
                    if (propertyConverter != null && !string.IsNullOrWhiteSpace(colValue?.ToString()))
                    {
                        colValue = propertyConverter.ConvertFrom(colValue?.ToString());
                    }
                    else//处理空格
                    {
                        colValue = null;
                    }
                    if (item.IsRequired)
                    {
                        // A required column with no value throws, except ArticleID on an
                        // OrderItemDetail whose SysType reads "3".
                        if (string.IsNullOrEmpty(colValue?.ToString()))
                        {
                            bool flag = true;
                            if (entityName == "OrderItemDetail" && item.PropertyName == "ArticleID" && type.GetProperty("SysType").GetValue(entity).ToString() == "3")
                            {
                                flag = false;
                            }
                            if (flag)
                            {
                                setValueAbuout = false;
                                string key = item.EntityName + "." + item.PropertyName;
                                throw new Exception(string.Format(L["BasicSetup::IXExcelTemplateService:GetValueError"], iRow.RowNum + 1, colIndex + 1, L["SplitOrder::Audit:" + key]));
                            }
                        }
                    }
                    propertyInfo.SetValue(entity, colValue);
                }
                catch (Exception ex)
                {
                    string subStr;
                    if (setValueAbuout)
                    {
                        subStr = string.Format(L["BasicSetup::IXExcelTemplateService:SetValueError"], iRow.RowNum + 1, colIndex + 1, propertyType, ex.Message);
                    }
                    else
                    {
                        subStr = ex.Message;
                    }
                    throw new Exception(subStr);
                }
            }
        }

        /// <summary>
        /// Throws the same GetValueError message SetValues uses when a 0-based column index lies at
        /// or past the row's LastCellNum, reporting both positions 1-based.
        /// </summary>
        public void CheckIsOverLastCellNum(int LastCellNum, int rowIndex, int colIndex, string key)
        {
            if (colIndex >= LastCellNum)
            {
                throw new Exception(string.Format(L["BasicSetup::IXExcelTemplateService:GetValueError"], rowIndex + 1, colIndex + 1, L["SplitOrder::Audit:" + key]));
            }
        }

        /// <summary>
        /// The Init methods create every child collection and sub-DTO up front, so ExcelToOrder can
        /// add to them and hand them to SetValues without null checks.
        /// </summary>
        public OrderCreateDto InitOrder()
        {
            return new OrderCreateDto()
            {
                OrderItemCreateDtos = new List<OrderItemCreateDto>()
            };
        }

        public OrderItemCreateDto InitOrderItem()
        {
            return new OrderItemCreateDto()
            {
                OrderItemDetailCreateDtos = new List<OrderItemDetailCreateDto>()
            };
        }

        public OrderItemDetailCreateDto InitOrderItemDetail()
        {
            OrderItemDetailCreateDto orderItemDetailCreateDto = new OrderItemDetailCreateDto()
            {
                ItemDetailEdgeCreateDto = new ItemDetailEdgeCreateDto(),
                ItemDetailInformationCreateDto = new ItemDetailInformationCreateDto(),
                AssemblyCreateDto = new AssemblyCreateDto(),
                ItemDetailMachineCamCreateDtos = new List<ItemDetailMachineCamCreateDto>(),
                EdgeCreateDtos = new List<EdgeCreateDto>(),
                HoleCreateDtos = new List<HoleCreateDto>(),
                SlotCreateDtos = new List<SlotCreateDto>(),
                DrawrefCreateDtos = new List<DrawrefCreateDto>(),
                ItemDetailConnectionCreateDtos = new List<ItemDetailConnectionCreateDto>(),
                AuditOrderCheckLogCreateDtos = new List<AuditOrderCheckLogCreateDto>()
            };

            // Exactly one machine-cam entry is added here, and ExcelToOrder fills it through
            // First().
            var itemDetailMachineCamCreateDto = new ItemDetailMachineCamCreateDto();
            orderItemDetailCreateDto.ItemDetailMachineCamCreateDtos.Add(itemDetailMachineCamCreateDto);
            return orderItemDetailCreateDto;
        }

        /// <summary>
        /// A row counts as empty when it is null or every cell is null, Blank or whitespace text.
        /// The row loops skip such rows instead of creating orders or preview rows from them.
        /// </summary>
        public bool IsEmptyRow(IRow row)
        {
            if (row == null)
                return true;
            for (int i = row.FirstCellNum; i <= row.LastCellNum; i++)
            {
                ICell cell = row.GetCell(i);
                if (cell != null && cell.CellType != NPOI.SS.UserModel.CellType.Blank && !string.IsNullOrWhiteSpace(cell.ToString()))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
