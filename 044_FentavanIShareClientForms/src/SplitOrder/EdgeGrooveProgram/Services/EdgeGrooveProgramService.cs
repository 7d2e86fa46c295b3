/*
 * Reads the first sheet of an Excel workbook into a list of view-model objects. ExcelImportAsync
 * opens the file and picks the NPOI reader by file extension. GetDataTableFromSheet turns row 0
 * into column names and each later non-empty row into text cells. Each column is then matched to a
 * property through the property's localized display text, and the cell text is converted to that
 * property's type. Any exception is reported in the returned OperationResult instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate.Contracts;
using Fentavan.SplitOrder.EdgeGroovePrograms;
using Fentavan.SplitOrder.EdgeMachiningSequences;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Utility.Data;
using Type = System.Type;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram.Services
{
    public class EdgeGrooveProgramService : IEdgeGrooveProgramService, ITransientDependency
    {
        /// <summary>
        /// Resolves localized header text; ExcelImportAsync needs it to map sheet column names back
        /// to property names.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IEdgeGrooveProgramsAppService _edgeGrooveProgramAppService;
        private readonly IEdgeMachiningSequencesAppService _edgeMachiningSequencesAppService;
        public EdgeGrooveProgramService(IEdgeMachiningSequencesAppService edgeMachiningSequencesAppService,
            IEdgeGrooveProgramsAppService EdgeGrooveProgramAppService, ILocalizationConfiguration l,
            IObjectMapper objectMapper)
        {
            L = l;
            _objectMapper = objectMapper;
            _edgeMachiningSequencesAppService = edgeMachiningSequencesAppService;
            _edgeGrooveProgramAppService = EdgeGrooveProgramAppService;
        }

        public static DataTable GetDataTableFromSheet(NPOI.SS.UserModel.ISheet sheet, int headerRowIndex)
        {
            DataTable dt = new DataTable();

            // write the header row

            int cellCount = 0;
            var headerRow = sheet.GetRow(headerRowIndex);
            if (headerRow != null)
            {
                cellCount = headerRow.LastCellNum;
                for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                {
                    // Header reading stops at the first missing or blank cell, and cellCount
                    // shrinks to that index, so columns past the gap are ignored for headers and
                    // data alike. Example: headers Name, Width, blank, Depth give cellCount 2 and
                    // two columns.
                    if (headerRow.GetCell(j) == null ||
                        headerRow.GetCell(j).StringCellValue.Trim() == "")
                    {
                        cellCount = j;
                        break;
                    }

                    // A repeated header text makes Columns.Add throw DuplicateNameException, which
                    // ExcelImportAsync turns into an Exception result.
                    DataColumn column = new DataColumn(headerRow.GetCell(j).StringCellValue);
                    dt.Columns.Add(column);
                }
            }
            else //如果Excel第一行就是数据行
            {
                // With no header row, the width comes from the next row, and columns get generated
                // names such as Column0 and Column1.
                cellCount = sheet.GetRow(headerRowIndex + 1).LastCellNum;

                for (int c = sheet.GetRow(headerRowIndex + 1).FirstCellNum; c < cellCount; c++)
                {
                    DataColumn column = new DataColumn("Column" + c.ToString());
                    dt.Columns.Add(column);
                }
            }

            // write the value to datatable
            for (int i = (headerRowIndex + 1); i <= sheet.LastRowNum; i++)
            {
                var row = sheet.GetRow(i);
                //if row.GetCell(0) is null it means there is a empty row
                if (row != null && row.GetCell(0) != null && !string.IsNullOrEmpty(row.GetCell(0).ToString()))
                {
                    DataRow dataRow = dt.NewRow();
                    for (int j = row.FirstCellNum; j < cellCount; j++)
                    {
                        if (row.GetCell(j) != null)
                        {
                            // Each cell is stored as its displayed text via ToString, whatever its
                            // cell type; conversion to property types happens later in
                            // ExcelImportAsync.
                            dataRow[j] = row.GetCell(j).ToString();
                        }
                        else
                        {
                            dataRow[j] = string.Empty;
                        }
                    }

                    dt.Rows.Add(dataRow);
                }
            }

            return dt;
        }


        /// <summary>
        /// Builds each item from viewModel's runtime type, which needs a public parameterless
        /// constructor for Activator.CreateInstance; localization is the middle segment of each
        /// header lookup key.
        /// </summary>
        public async Task<OperationResult> ExcelImportAsync<T>(T viewModel, string InitialDirectory, string fileName, string localization)
        {
            // Starts as Success and gains Data once the sheet is read; a failure turns it into
            // an Exception result.
            var opRes = new OperationResult(OperationResultType.Success);
            string physicalPath = Path.Combine(InitialDirectory, fileName);
            HSSFWorkbook hssfWorkbook = null;
            XSSFWorkbook xssfWorkbook = null;
            try
            {
                using (FileStream file = File.Open(physicalPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    string extension = Path.GetExtension(fileName);
                    // Only .xlsx and .xls are recognised, case-insensitively. With any other
                    // extension both workbooks stay null, the sheet lookup fails, and the result
                    // becomes an Exception.
                    if (extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        xssfWorkbook = new XSSFWorkbook(file);
                    }
                    
                    if (extension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                    {
                        hssfWorkbook = new HSSFWorkbook(file);
                    }
                    file.Close();
                }
                ISheet sheet = null;
                if (hssfWorkbook == null)
                {
                    sheet = xssfWorkbook.GetSheetAt(0);
                }
                else
                {
                    sheet = hssfWorkbook.GetSheetAt(0);
                }

                var keyValues = new Dictionary<string, string>();
                DataTable dtTable = GetDataTableFromSheet(sheet, 0);
                var viewModelType = viewModel.GetType();
                foreach (PropertyInfo propertyInfo in viewModelType.GetProperties())
                {
                    // Maps header text to property name. Example: localization EdgeGrooveProgram
                    // and property GrooveWI look up SplitOrder::EdgeGrooveProgram:GrooveWI, and
                    // the column whose header equals that text fills GrooveWI. Two properties with
                    // the same text make Add throw and fail the import.
                    keyValues.Add(L["SplitOrder::" + localization + ":" + propertyInfo.Name], propertyInfo.Name);
                }

                List<T> result = new List<T>();

                foreach (DataRow dtRow in dtTable.Rows)
                {
                    var dyRow = new ExpandoObject() as IDictionary<string, Object>; // cast it to a dictionary
                    T item = (T) Activator.CreateInstance(viewModelType);
                    foreach (KeyValuePair<string, string> keyValue in keyValues)
                    {
                        // A property whose header text has no matching column keeps its default
                        // value.
                        if (!dyRow.Keys.Contains(keyValue.Key) && dtTable.Columns.Contains(keyValue.Key))
                        {
                            var itemValue = dtRow[keyValue.Key];
                            if (itemValue == null || itemValue.GetType() == typeof(DBNull))
                            {
                                // Missing cells become an empty string; a blank numeric cell
                                // leaves its property at its default.
                                itemValue = string.Empty;
                            }

                            dyRow.Add(keyValue.Value, itemValue);
                            foreach (var propertyInfo in viewModelType.GetProperties())
                            {
                                if (propertyInfo.Name.Equals(keyValue.Value))
                                {
                                    if (propertyInfo.PropertyType != typeof(string) && itemValue is string text && text.Trim().Length == 0)
                                    {
                                        break;
                                    }
                                    // Convert.ChangeType parses the cell text into the property
                                    // type, e.g. "12.5" into the float 12.5 under the current
                                    // culture. Text that does not parse throws, and the whole
                                    // import then fails with no partial Data.
                                    itemValue = Convert.ChangeType(itemValue, propertyInfo.PropertyType);
                                    propertyInfo.SetValue(item, itemValue, null);
                                    break;
                                }
                            }
                        }
                    }

                    result.Add(item);
                }
                opRes.Data = result;

            }
            catch (Exception e)
            {
                opRes.ResultType = OperationResultType.Exception;
                opRes.Message = e.Message;
            }

            // All the work above runs synchronously; Task.FromResult only wraps the finished
            // result.
            return await Task.FromResult(opRes);
        }

    }
}
