/*
 * Turns an Excel sheet into either a preview DataTable or a list of standard order create DTOs,
 * driven by a template whose details map a 1-based column (ShowIndex) to an entity name and
 * property. ExcelToPreviewDt and ExcelToStandardOrder each store the template in _msDto, open the
 * sheet through GetExcelSheet, start at the template's StartRow and skip rows that IsEmptyRow
 * reports as blank. For orders, each row is merged into an order, item and detail hierarchy found
 * by key fields, and SetValues copies cell values into each DTO by reflection. Parts without a
 * barcode get one from counters and an optional UPI rule.
 */
using DevExpress.XtraEditors;
using ELTATO;
using Fentavan.BasicSetup.IXExcelTemplateDetails;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.BasicSetup.UPIRules;
using Fentavan.BasicSetups.UPIRules;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrderAssemblies;
using Fentavan.EngineeringOrder.StandardOrderEdges;
using Fentavan.EngineeringOrder.StandardOrderHoles;
using Fentavan.EngineeringOrder.StandardOrderItemDetailEdges;
using Fentavan.EngineeringOrder.StandardOrderItemDetailInformations;
using Fentavan.EngineeringOrder.StandardOrderItemDetailMachineCams;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.EngineeringOrder.StandardOrderSlots;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Managers;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services
{
    public class IXExcelTemplateStandardOrderService : ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IUPIRulesAppService _uPIRulesAppService;
        private readonly EngineeringOrderManager _engineeringOrderManager;
        /// <summary>
        /// Template of the current import; GetExcelSheet reads SheetIndex from it, so it must be
        /// stored before GetExcelSheet runs.
        /// </summary>
        private IXExcelTemplateMsDto _msDto;
        #region 构造函数注入

        public IXExcelTemplateStandardOrderService(ILocalizationConfiguration l, IUPIRulesAppService uPIRulesAppService, EngineeringOrderManager engineeringOrderManager)
        {
            L = l;
            _uPIRulesAppService = uPIRulesAppService;
            _engineeringOrderManager = engineeringOrderManager;
        }

        #endregion
        /// <summary>
        /// IXExcel
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public ISheet GetExcelSheet(string filePath)
        {
            // A missing file shows a localized message with the path appended and yields null
            // instead of throwing.
            if (!File.Exists(filePath))
            {
                XtraMessageBox.Show(L["BasicSetup::IXExcelTemplateService:FileNotExists"] + filePath);
                return null;
            }

            XSSFWorkbook xssfworkbook = null;
            HSSFWorkbook hssfworkbook = null;
            // 使用共享读写模式打开文件流  
            using (FileStream file = System.IO.File.Open(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
            {
                string fileType = Path.GetExtension(filePath);
                // Only the .xls extension, compared case-insensitively, loads the older HSSF
                // format; every other extension, including .xlsx or none, is read as XSSF.
                if (!fileType.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    //2007版本
                    xssfworkbook = new XSSFWorkbook(file);
                }
                if (fileType.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                {
                    //2003版本
                    hssfworkbook = new HSSFWorkbook(file);
                }
                file.Close();
            }

            // SheetIndex is 1-based and is clamped to the workbook. For example, 0 gives -1, which
            // becomes 0; 5 in a three-sheet workbook gives 4, which is past the end, so the last
            // sheet (index 2) is used.
            int sheetIndex = _msDto.IXExcelTemplate.SheetIndex - 1;
            //获取Excel的sheet索引，从0开始，防止超出的情况
            if (sheetIndex < 0)
            {
                sheetIndex = 0;
            }

            ISheet sheet = null;
            // hssfworkbook is set only for .xls files, so a null value means the XSSF workbook was
            // the one loaded.
            if (hssfworkbook == null)
            {
                sheet = xssfworkbook.GetSheetAt(sheetIndex >= xssfworkbook.NumberOfSheets ? xssfworkbook.NumberOfSheets - 1 : sheetIndex);
            }
            else
            {
                sheet = hssfworkbook.GetSheetAt(sheetIndex >= hssfworkbook.NumberOfSheets ? hssfworkbook.NumberOfSheets - 1 : sheetIndex);
            }

            return sheet;
        }






        /// <summary>
        /// ExcelToPreviewDt
        /// </summary>
        /// <param name="msDto"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public DataTable ExcelToPreviewDt(IXExcelTemplateMsDto msDto, string filePath)
        {
            DataTable dt = new DataTable();

            // Must be stored before GetExcelSheet, which reads the sheet index from it.
            _msDto = msDto;

            ISheet sheet = GetExcelSheet(filePath);

            //读取起始行的指
            int startRow = _msDto.IXExcelTemplate.StartRow - 1;
            //获取Excel的sheet的起始行索引，从0开始，防止超出的情况
            if (startRow < 0)
            {
                startRow = 0;
            }


            //添加标题
            foreach (var iXExcelTemplateDetailDto in msDto.IXExcelTemplateDetails)
            {
                DataColumn column = dt.Columns.Add();
                // The column key is EntityName_PropertyName, for example "OrderItem_ProductName",
                // and the row loop writes to the same key. Two details with the same entity and
                // property would produce duplicate column names, which DataTable rejects with an
                // exception.
                column.ColumnName = iXExcelTemplateDetailDto.EntityName + "_" + iXExcelTemplateDetailDto.PropertyName;
                // The header text comes from the localization key
                // SplitOrder::Audit:Entity.Property.
                column.Caption = L["SplitOrder::Audit:" + iXExcelTemplateDetailDto.EntityName + "." + iXExcelTemplateDetailDto.PropertyName];

            }

            // LastRowNum is the index of the last row, not a count, so the bound is inclusive;
            // StartRow 1 starts at index 0.
            for (int i = startRow; i <= sheet.LastRowNum; i++) //对工作表每一行  
            {
                IRow row = sheet.GetRow(i);
                if (IsEmptyRow(row)) //如果当前行为空，读取下一行   
                {
                    continue;
                }

                // The row is added before its cells are filled, so columns that get no value
                // remain DBNull.
                DataRow dataRow = dt.Rows.Add();

                foreach (var iXExcelTemplateDetailDto in msDto.IXExcelTemplateDetails)
                {
                    //获取列值   
                    int showIndex = iXExcelTemplateDetailDto.ShowIndex - 1;
                    // ShowIndex is 1-based: ShowIndex 3 reads cell index 2. A ShowIndex of 0, or a
                    // column past the row's last cell, leaves the field DBNull.
                    if (showIndex < row.LastCellNum && showIndex >= 0)
                    {
                        var cell = row.GetCell(showIndex);
                        if (cell == null)
                        {
                            dataRow[iXExcelTemplateDetailDto.EntityName + "_" + iXExcelTemplateDetailDto.PropertyName] = "";
                        }
                        else if (cell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cell))
                        {
                            // Numeric cells with a date format keep their DateTime value; every
                            // other cell is stored as its text.
                            dataRow[iXExcelTemplateDetailDto.EntityName + "_" + iXExcelTemplateDetailDto.PropertyName] = cell.DateCellValue;
                        }
                        else
                        {
                            dataRow[iXExcelTemplateDetailDto.EntityName + "_" + iXExcelTemplateDetailDto.PropertyName] = cell.ToString();
                        }

                    }


                }
            }



            return dt;
        }



        /// <summary>
        /// ExcelToStandardOrderList
        /// </summary>
        /// <param name="msDto"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public async Task<List<StandardOrderCreateDto>> ExcelToStandardOrder(EngineeringOrderSettingDto engineeringOrderSettingDto, IXExcelTemplateMsDto msDto, string filePath)
        {
            //所有订单
            List<StandardOrderCreateDto> orderList = new List<StandardOrderCreateDto>();

            _msDto = msDto;

            ISheet sheet = GetExcelSheet(filePath);

            // Only engineer-order UPI rules are requested; from them, the barcode rule is chosen
            // below.
            PagedResultDto<UPIRuleDto> listGenerateUPIRule = await _uPIRulesAppService.GetListAsync(new GetUPIRulesInput()
            {
                UPIOrderType = Fentavan.BasicSetups.UPIRules.UPIOrderType.EngineerOrder,
            });
            UPIRuleDto uPIRuleDto = null;
            if (listGenerateUPIRule != null)
            {
                // Takes the first CNCBarcode1 rule. If there is none, uPIRuleDto stays null and
                // barcodes fall back to OrderId plus Ncno.
                uPIRuleDto = listGenerateUPIRule.Items.Where(w => w.UPIType == Fentavan.BasicSetups.UPIRules.UPIType.CNCBarcode1).FirstOrDefault();
            }

            // Counters for generated Ncno values are shared across all orders in one file:
            // assemblies count up from 1001, metal parts count down from 9999.
            int index = 1001;

            //认为10000是系统维护的部品序号
            int eltIndex = 9999;

            //读取起始行的指
            int startRow = _msDto.IXExcelTemplate.StartRow - 1;
            //获取Excel的sheet的起始行索引，从0开始，防止超出的情况
            if (startRow < 0)
            {
                startRow = 0;
            }

            //列与实体对应一存储;Type为实体类
            Dictionary<string, Type> entityTypes = new Dictionary<string, Type>();
            // Maps each template EntityName to the DTO type whose properties SetValues resolves by
            // name.
            entityTypes.Add("Order", typeof(StandardOrderCreateDto));
            entityTypes.Add("OrderItem", typeof(StandardOrderItemCreateDto));
            entityTypes.Add("OrderItemDetail", typeof(StandardOrderItemDetailCreateDto));
            entityTypes.Add("ItemDetailEdge", typeof(StandardOrderItemDetailEdgeCreateDto));
            entityTypes.Add("ItemDetailInformation", typeof(StandardOrderItemDetailInformationCreateDto));
            entityTypes.Add("Assembly", typeof(StandardOrderAssemblieCreateDto));
            entityTypes.Add("ItemDetailMachineCam", typeof(StandardOrderItemDetailMachineCamCreateDto));


            for (int i = startRow; i <= sheet.LastRowNum; i++) //对工作表每一行  
            {
                IRow row = sheet.GetRow(i);
                if (IsEmptyRow(row)) //如果当前行为空，读取下一行   
                {
                    continue;
                }

                //初始化订单Dto
                StandardOrderCreateDto standardOrderCreateDto = InitOrder();
                //设置属性值
                SetValues(entityTypes["Order"], "Order", standardOrderCreateDto, row, _msDto.IXExcelTemplateDetails);
                //判断是否已经生成标准单,存在则不用添加到List中.会在标准单后添加标准单明细
                StandardOrderCreateDto existOrder = orderList.Where(x => x.OrderId == standardOrderCreateDto.OrderId).FirstOrDefault();
                // Rows with the same OrderId share the first order created. The freshly filled DTO
                // is discarded, so only the first row's Order fields are kept.
                if (existOrder == null)
                {
                    //加入订单List
                    orderList.Add(standardOrderCreateDto);
                }
                else
                {
                    standardOrderCreateDto = existOrder;
                }
                //init标准单明细Dto
                StandardOrderItemCreateDto StandardOrderItemCreateDto = InitOrderItem();
                //根据列配置填写StandardOrderItemCreateDto
                SetValues(entityTypes["OrderItem"], "OrderItem", StandardOrderItemCreateDto, row, _msDto.IXExcelTemplateDetails);
                //判断是否已经生成标准单明细,存在则不用添加到 StandardOrderItemCreateDto中.会在标准单明中继续添加标准部件
                StandardOrderItemCreateDto existItem = standardOrderCreateDto.StandardOrderItemCreateDtos.Where(x => x.ProductName == StandardOrderItemCreateDto.ProductName
                && x.ArtDescript1 == StandardOrderItemCreateDto.ArtDescript1
                && x.ProductHeight == StandardOrderItemCreateDto.ProductHeight
                && x.ProductWidth == StandardOrderItemCreateDto.ProductWidth
                && x.ProductDepth == StandardOrderItemCreateDto.ProductDepth
                && x.Number == StandardOrderItemCreateDto.Number).FirstOrDefault();
                // An item is reused when ProductName, ArtDescript1, the three dimensions and
                // Number all match an item already in this order.
                if (existItem == null)
                {
                    standardOrderCreateDto.StandardOrderItemCreateDtos.Add(StandardOrderItemCreateDto);
                }
                else
                {
                    StandardOrderItemCreateDto = existItem;
                }
                //init单个标准部件Dto
                StandardOrderItemDetailCreateDto StandardOrderItemDetailCreateDto = InitOrderItemDetail();
                //根据列配置填写StandardOrderItemDetailCreateDto
                SetValues(entityTypes["OrderItemDetail"], "OrderItemDetail", StandardOrderItemDetailCreateDto, row, _msDto.IXExcelTemplateDetails);


                // SysType must be Assembly or MetalPart. The error reports the row as 1-based
                // (RowNum + 1).
                if (StandardOrderItemDetailCreateDto.SysType != (int)SystemType.Assembly && StandardOrderItemDetailCreateDto.SysType != (int)SystemType.MetalPart)
                {
                    throw new Exception(string.Format(L["BasicSetup::IXExcelTemplateService:SysTypeValueError"], row.RowNum + 1, StandardOrderItemDetailCreateDto.SysType));
                }
                //判断是装配还是零件来进行对条码赋值，装配的条码由系统生成


                //Ncno,条形码重复或装配件判断
                int ncno = 0;
                // Only a blank barcode gets a generated Ncno and barcode; a barcode given in the
                // sheet is kept.
                if (string.IsNullOrWhiteSpace(StandardOrderItemDetailCreateDto.Barcode))
                {
                    if (StandardOrderItemDetailCreateDto.SysType == (int)SystemType.Assembly)
                    {
                        // For example, the first and second assembly rows without a barcode get
                        // 1001 and 1002.
                        ncno = index++;
                    }
                    else
                    {
                        // Metal parts take 9999, then 9998, and so on.
                        ncno = eltIndex--;
                    }

                    if (uPIRuleDto != null)
                    {
                        // The UPI rule builds the barcode from the order id, the Ncno text and a
                        // fixed "1".
                        StandardOrderItemDetailCreateDto.Barcode = _engineeringOrderManager.UpiGeneratesAsync(uPIRuleDto, standardOrderCreateDto.OrderId, ncno.ToString(), "1");
                    }
                    else
                    {
                        // Fallback, for example: OrderId "A12" and ncno 1001 give "A121001".
                        StandardOrderItemDetailCreateDto.Barcode = standardOrderCreateDto.OrderId + ncno.ToString();
                    }
                    StandardOrderItemDetailCreateDto.Ncno = ncno.ToString();
                    // Generated barcodes leave both CNC barcodes empty.
                    StandardOrderItemDetailCreateDto.CncBarcode1 = "";
                    StandardOrderItemDetailCreateDto.CncBarcode2 = "";
                }
                else
                {
                    // Ncno is derived by removing the order id from the given barcode, for example
                    // "A121001" with OrderId "A12" gives "1001". An OrderId that does not appear
                    // leaves the whole barcode.
                    StandardOrderItemDetailCreateDto.Ncno = StandardOrderItemDetailCreateDto.Barcode.Replace(standardOrderCreateDto.OrderId, "");
                }


                //判断是否已经添加,存在则不用添加到 StandardOrderItemCreateDtos中.会在部件明细后继续添加
                StandardOrderItemDetailCreateDto existItemDetail = StandardOrderItemCreateDto.StandardOrderItemDetailCreateDtos.Where(x => x.Barcode == StandardOrderItemDetailCreateDto.Barcode).FirstOrDefault();
                // Details are identified by barcode within their item; only new details get a
                // Discriminator, chosen from SysType.
                if (existItemDetail == null)
                {
                    //根据SysType赋相应程序集合
                    StandardOrderItemDetailCreateDto.Discriminator = StandardOrderItemDetailCreateDto.SysType == (int)SystemType.Assembly ? "AssemblyEntity" : "MetalPartEntity";

                    StandardOrderItemCreateDto.StandardOrderItemDetailCreateDtos.Add(StandardOrderItemDetailCreateDto);
                }
                else
                {
                    // A reused detail receives the sub-DTO values below, so a later row overwrites
                    // the edge, information, assembly and machine fields that its template columns
                    // map to.
                    StandardOrderItemDetailCreateDto = existItemDetail;
                }

                //StandardOrderItemDetailEdgeCreateDto
                SetValues(entityTypes["ItemDetailEdge"], "ItemDetailEdge", StandardOrderItemDetailCreateDto.StandardOrderItemDetailEdgeCreateDto, row, _msDto.IXExcelTemplateDetails);
                //StandardOrderItemDetailInformationCreateDto
                SetValues(entityTypes["ItemDetailInformation"], "ItemDetailInformation", StandardOrderItemDetailCreateDto.StandardOrderItemDetailInformationCreateDto, row, _msDto.IXExcelTemplateDetails);
                //StandardOrderAssemblyCreateDto装配
                SetValues(entityTypes["Assembly"], "Assembly", StandardOrderItemDetailCreateDto.StandardOrderAssemblyCreateDto, row, _msDto.IXExcelTemplateDetails);
                //StandardOrderMachineCamCreateDto
                StandardOrderItemDetailMachineCamCreateDto StandardOrderItemDetailMachineCamCreateDto = StandardOrderItemDetailCreateDto.StandardOrderMachineCamCreateDtos.First();
                // First() takes the single machine-cam entry added by InitOrderItemDetail.
                // MachineName comes from the import settings first, so a template column for
                // MachineName can replace it in the next call.
                StandardOrderItemDetailMachineCamCreateDto.MachineName = engineeringOrderSettingDto.ImportOrderSettingDto.StandardMachineName;
                SetValues(entityTypes["ItemDetailMachineCam"], "ItemDetailMachineCam", StandardOrderItemDetailMachineCamCreateDto, row, _msDto.IXExcelTemplateDetails);
            }

            // A sheet with no non-empty rows from StartRow onward fails here, not with an empty
            // list.
            if (orderList.Count == 0)
            {
                throw new Exception(L["BasicSetup::IXExcelTemplateService:ExcelIsEmpty"]);
            }

            return orderList;
        }





        /// <summary>
        /// 根据IXExcelTemplateDetail列的配置，设置属性值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <param name="entityName"></param>
        /// <param name="entity"></param>
        /// <param name="iRow"></param>
        /// <param name="dtos"></param>
        /// <exception cref="Exception"></exception>
        public void SetValues<T>(Type type, string entityName, T entity, IRow iRow, List<IXExcelTemplateDetailDto> dtos)
        {
            // Only the template details for this entity are applied; the rest belong to other DTOs
            // in the same row.
            List<IXExcelTemplateDetailDto> detailDtos = dtos.FindAll(x => x.EntityName == entityName);

            //Barcod,SysType赋值时需要判断Store和type的值赋相应的条码;
            if (entityName == "OrderItemDetail")
            {
                // SysType has to be set before the ArticleID required check below, which reads
                // SysType from the entity.
                detailDtos.Sort((a, b) => (a.PropertyName == "SysType") ? -1 : 1);
            }

            foreach (var iXExcelTemplateDetailDto in detailDtos)
            {
                PropertyInfo propertyInfo = type.GetProperty(iXExcelTemplateDetailDto.PropertyName);

                // ShowIndex is 1-based; 0 or less, or a column past the row's last cell, falls
                // back to DefaultValue.
                int showIndex = iXExcelTemplateDetailDto.ShowIndex - 1;

                //初始值
                object _value = null;
                string propertyTypeFullName = propertyInfo.PropertyType.FullName;
                // Cleared only for a missing required value, so that its message is rethrown as-is
                // rather than wrapped.
                bool isPrompt = true;
                try
                {
                    if (showIndex < iRow.LastCellNum && showIndex >= 0)
                    {

                        //从列的配置获取值
                        ICell cell = iRow.GetCell(showIndex);

                        if (cell != null)
                        {
                            // The type is matched by a substring of its full name, so DateTime?
                            // also reads DateCellValue, since its full name contains "DateTime".
                            if (propertyTypeFullName.IndexOf("DateTime") != -1)
                            {
                                _value = cell.DateCellValue;
                            }
                            else if (propertyTypeFullName.IndexOf("Boolean") != -1)
                            {
                                _value = cell.BooleanCellValue;
                            }
                            else
                            {
                                _value = cell.ToString();
                            }
                        }
                        // The default applies when the cell is missing, not when a present cell
                        // has blank text.
                        if (_value == null)//取默认值
                        {
                            _value = iXExcelTemplateDetailDto.DefaultValue;
                        }

                    }
                    else //取默认值
                    {
                        _value = iXExcelTemplateDetailDto.DefaultValue;
                    }

                    //值转换
                    TypeConverter typeConverter = TypeDescriptor.GetConverter(propertyInfo.PropertyType);
                    // Values are converted from their text form, for example "12" becomes 12 for
                    // an Int32 property. Null or whitespace text becomes null.
                    if (typeConverter != null && !string.IsNullOrWhiteSpace(_value?.ToString()))
                    {
                        _value = typeConverter.ConvertFrom(_value?.ToString());
                    }
                    else
                    {
                        _value = null;
                    }

                    //判断是否必填
                    if (iXExcelTemplateDetailDto.IsRequired)
                    {

                        // A required value that is empty after conversion fails, unless it is
                        // ArticleID on an assembly detail.
                        if (string.IsNullOrEmpty(_value?.ToString()))
                        {
                            bool isRequired = true;
                            if (entityName == "OrderItemDetail" && iXExcelTemplateDetailDto.PropertyName == "ArticleID")
                            {
                                //是否必填，零件需要
                                if (type.GetProperty("SysType").GetValue(entity).ToString() == ((int)SystemType.Assembly).ToString())
                                {
                                    isRequired = false;
                                }
                            }

                            if (isRequired)
                            {
                                isPrompt = false;
                                string info = iXExcelTemplateDetailDto.EntityName + "." + iXExcelTemplateDetailDto.PropertyName;
                                // The message carries the 1-based row and column and the localized
                                // Entity.Property caption.
                                throw new Exception(string.Format(L["BasicSetup::IXExcelTemplateService:GetValueError"], iRow.RowNum + 1, showIndex + 1, L["SplitOrder::Audit:" + info]));
                            }

                        }
                    }

                    // A null result is assigned as well, so a missing optional value clears
                    // whatever the property held.
                    propertyInfo.SetValue(entity, _value);


                }
                catch (Exception ex)
                {
                    string info;
                    if (isPrompt)
                    {
                        // Other failures are wrapped with the 1-based row, the column, the target
                        // type name and the original message.
                        info = string.Format(L["BasicSetup::IXExcelTemplateService:SetValueError"], iRow.RowNum + 1, showIndex + 1, propertyTypeFullName, ex.Message);
                    }
                    else
                    {
                        info = ex.Message;
                    }

                    throw new Exception(info);
                }






            }

        }


        /// <summary>
        /// 初始化单据
        /// </summary>
        /// <returns></returns>
        public StandardOrderCreateDto InitOrder()
        {
            StandardOrderCreateDto standardOrderCreateDto = new StandardOrderCreateDto();
            // Starts with an empty item list, so the item lookup in ExcelToStandardOrder works on
            // new orders.
            standardOrderCreateDto.StandardOrderItemCreateDtos = new List<StandardOrderItemCreateDto>();
            return standardOrderCreateDto;
        }
        /// <summary>
        /// 初始化标准单明细
        /// </summary>
        /// <returns></returns>
        public StandardOrderItemCreateDto InitOrderItem()
        {
            StandardOrderItemCreateDto StandardOrderItemCreateDto = new StandardOrderItemCreateDto();
            StandardOrderItemCreateDto.StandardOrderItemDetailCreateDtos = new List<StandardOrderItemDetailCreateDto>();
            return StandardOrderItemCreateDto;
        }
        /// <summary>
        /// 初始化部件
        /// </summary>
        /// <returns></returns>
        public StandardOrderItemDetailCreateDto InitOrderItemDetail()
        {
            StandardOrderItemDetailCreateDto StandardOrderItemDetailCreateDto = new StandardOrderItemDetailCreateDto();

            // Creates every sub-DTO that ExcelToStandardOrder fills through SetValues, so none of
            // those targets is null.
            StandardOrderItemDetailCreateDto.StandardOrderItemDetailEdgeCreateDto = new StandardOrderItemDetailEdgeCreateDto();
            StandardOrderItemDetailCreateDto.StandardOrderItemDetailInformationCreateDto = new StandardOrderItemDetailInformationCreateDto();
            StandardOrderItemDetailCreateDto.StandardOrderAssemblyCreateDto = new StandardOrderAssemblieCreateDto();
            StandardOrderItemDetailCreateDto.StandardOrderMachineCamCreateDtos = new List<StandardOrderItemDetailMachineCamCreateDto>();

            //初始化以下几项
            StandardOrderItemDetailCreateDto.TextLong = "";
            StandardOrderItemDetailCreateDto.Unit = "";
            StandardOrderItemDetailCreateDto.StandardOrderEdgeCreateDtos = new List<StandardOrderEdgeCreateDto>();
            StandardOrderItemDetailCreateDto.StandardOrderHoleCreateDtos = new List<StandardOrderHoleCreateDto>();
            StandardOrderItemDetailCreateDto.StandardOrderSlotCreateDtos = new List<StandardOrderSlotCreateDto>();
            //初始化机床程序          
            StandardOrderItemDetailMachineCamCreateDto standardOrderItemDetailMachineCamCreateDto = new StandardOrderItemDetailMachineCamCreateDto();
            // ExcelToStandardOrder relies on this one entry through First().
            StandardOrderItemDetailCreateDto.StandardOrderMachineCamCreateDtos.Add(standardOrderItemDetailMachineCamCreateDto);

            return StandardOrderItemDetailCreateDto;
        }


        /// <summary>
        /// 行是否为空 
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool IsEmptyRow(IRow row)
        {
            // A row never created in the sheet counts as empty.
            if (row == null)
            {
                return true;
            }

            // FirstCellNum can be negative for a row without cells, so it is clamped to 0. Missing
            // cells in the range are skipped.
            for (int i = Math.Max((int)row.FirstCellNum, 0); i <= row.LastCellNum; i++)
            {
                var cell = row.GetCell(i);

                // A row is non-empty as soon as any cell is present, not Blank, and has
                // non-whitespace text.
                if (cell != null &&
                    cell.CellType != CellType.Blank &&
                    !string.IsNullOrWhiteSpace(cell.ToString()))
                {
                    return false;
                }
            }
            return true;
        }


    }
}
