/*
 * Imports rows from the first sheet of an .xls or .xlsx file into a list of view-model objects.
 * ExcelImportAsync opens the workbook and has GetDataTableFromSheet turn the sheet into a string
 * DataTable keyed by header text. It then matches each header to a property through its localized
 * label and converts each cell to that property's type. The outcome, including any failure, is
 * returned in an OperationResult.
 */
using ELTATO;
using Fentavan.Utility.Data;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProgram.Contracts;
using Fentavan.SplitOrder.EdgeMachiningSequences;
using Fentavan.SplitOrder.EdgeProcessTemplates;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProgram.Services
{
    public class EdgeProgramService : IEdgeProgramService,ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IEdgeProcessTemplatesAppService _edgeProcessTemplateAppService;
        private readonly IEdgeMachiningSequencesAppService _edgeMachiningSequencesAppService;
        public EdgeProgramService(
             IEdgeMachiningSequencesAppService edgeMachiningSequencesAppService,
             IEdgeProcessTemplatesAppService edgeProcessTemplateAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper)
        {
            this.L = l;
            this._objectMapper = objectMapper;
            this._edgeMachiningSequencesAppService = edgeMachiningSequencesAppService;
            this._edgeProcessTemplateAppService = edgeProcessTemplateAppService;
        }
        /// <summary>
        /// Every cell is stored as its ToString text, so callers do their own type conversion. The
        /// header row's cells must hold strings, because StringCellValue is read from them.
        /// </summary>
        public static DataTable GetDataTableFromSheet(ISheet sheet, int headerRowIndex)
        {
            var table = new DataTable();
            var headerRow = sheet.GetRow(headerRowIndex);
            int cellCount = 0;

            if (headerRow != null)
            {
                cellCount = headerRow.LastCellNum;

                // Columns stop at the first missing or blank header cell, and cellCount is cut to
                // that index. For example, headers "A","B","","D" give only columns A and B, and
                // the data in column D is never read.
                for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                {
                    if (headerRow.GetCell(j) == null || headerRow.GetCell(j).StringCellValue.Trim() == "")
                    {
                        cellCount = j;
                        break;
                    }

                    var column = new DataColumn(headerRow.GetCell(j).StringCellValue);
                    table.Columns.Add(column);
                }

            }
            else
            {
                // With no header row, the next row sets the width, and columns are named "Column"
                // plus their index, such as Column0 and Column1.
                cellCount = sheet.GetRow(headerRowIndex + 1).LastCellNum;
                for (int j = sheet.GetRow(headerRowIndex + 1).FirstCellNum; j < cellCount; j++)
                {
                  
                    var column = new DataColumn("Column"  + j.ToString());
                    table.Columns.Add(column);
                }
            }

           
            for (int i = headerRowIndex + 1; i <= sheet.LastRowNum; i++)
            {
                var row = sheet.GetRow(i);

                // Only rows whose first cell has text are kept. Rows that are entirely missing, or
                // blank in column 0, are skipped.
                if (row != null && row.GetCell(0) != null && !string.IsNullOrEmpty(row.GetCell(0).ToString()))
                {
                  
                    DataRow dataRow = table.NewRow();
                    // Cells are written by sheet index j, and a missing cell becomes an empty
                    // string rather than DBNull.
                    for (int j = row.FirstCellNum; j < cellCount; j++)
                    {
                        if (row.GetCell(j) != null)
                        {
                            dataRow[j] = row.GetCell(j).ToString();
                        }
                        else
                        {
                            dataRow[j] = string.Empty;
                        }
                    }

                    table.Rows.Add(dataRow);
                }
            }

            return table;
        }

       

        public void Match()
        {
        }

        /// <summary>
        /// The work runs synchronously, and Task.FromResult only wraps the result. Any exception
        /// from opening, parsing, label lookup or conversion sets the result to Error with the
        /// exception's message, and no partial Data is returned.
        /// </summary>
        public async Task<OperationResult> ExcelImportAsync<T>(T viewModel, string InitialDirectory, string fileName, string localization)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            string filePath = Path.Combine(InitialDirectory, fileName);

            HSSFWorkbook hssfwb = null;
            XSSFWorkbook xssfwb = null;
            try
            {
                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing.
                using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {

                    // The extension is compared without regard to case, so ".XLSX" and ".xlsx"
                    // choose the same reader.
                    string ext = Path.GetExtension(fileName);
                    if (ext.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        xssfwb = new XSSFWorkbook(fs);
                    }
                    if (ext.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                    {
                        hssfwb = new HSSFWorkbook(fs);
                    }
                    fs.Close();
                }


                ISheet sheet = null;
                if (hssfwb == null)
                {
                    // Only the first sheet is read, and row 0 is treated as the header.
                    sheet = xssfwb.GetSheetAt(0);
                }
                else
                {
                    sheet = hssfwb.GetSheetAt(0);
                }


              
                Dictionary<string, string> dict = new Dictionary<string, string>();

                var sp = GetDataTableFromSheet(sheet, 0);
                // The runtime type of viewModel is used, both for the property list and for
                // creating each new row object. That type therefore needs a public parameterless
                // constructor.
                var type = viewModel.GetType();
                foreach (var item in type.GetProperties())
                {
                    // This maps each localized label to its property name. With localization
                    // "EdgeProgram" and property MatId, the label comes from key
                    // "SplitOrder::EdgeProgram:MatId". If two properties share the same label, Add
                    // throws and the import ends with the error result.
                    dict.Add((string)L["SplitOrder::"+ localization + ":" + item.Name], item.Name);

                }
                List<T> products = new List<T>();
                foreach (DataRow row in sp.Rows)
                {
                    IDictionary<string, object> record = new ExpandoObject() as IDictionary<string, object>;
                    T create1 = (T)Activator.CreateInstance(type);

                    foreach (var kvp in dict)
                    {
                        if (!record.Keys.Contains(kvp.Key))
                            if (sp.Columns.Contains(kvp.Key))
                            {
                                var val = row[kvp.Key];
                                // Missing cells become empty strings; a non-string property such
                                // as a float keeps its default for a blank cell.
                                if (val == null || val.GetType() == typeof(DBNull))
                                {
                                    val = string.Empty;
                                }
                                record.Add(kvp.Value, val);
                                foreach (PropertyInfo property in type.GetProperties())
                                {
                                    if (property.Name.Equals(kvp.Value))
                                    {
                                        if (property.PropertyType != typeof(string) && val is string text && text.Trim().Length == 0)
                                        {
                                            break;
                                        }
                                        // Convert.ChangeType parses the cell text using the
                                        // current culture. Text that cannot be parsed, such as
                                        // "abc" for a float, throws and ends the whole import.
                                        val = Convert.ChangeType(val, property.PropertyType);
                                        property.SetValue(create1, val);
                                        break;
                                    }
                                }
                            }
                    }
                    // Every kept row produces one object, even when none of its headers matched a
                    // property.
                    products.Add(create1);

                }
                result.Data = products;
            }
            catch (Exception ex)
            {
                result.ResultType = OperationResultType.Error;
                result.Message = ex.Message;
            }
            return await Task.FromResult(result);

        }
    }
}
