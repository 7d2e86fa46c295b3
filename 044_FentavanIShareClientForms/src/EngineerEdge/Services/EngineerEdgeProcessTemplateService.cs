/*
 * Imports the first sheet of an .xls or .xlsx workbook into view-model objects, and separately
 * encrypts and decrypts strings with AES. ExcelImportAsync reads the sheet into a string DataTable
 * through GetDataTableFromSheet. It then pairs each header with a property through localized
 * property names and converts the cell text to that property's type. Failures come back as an
 * Error OperationResult instead of an exception. MD5Decrypt reverses MD5Encrypt when it is given
 * the same key string.
 */
using Fentavan.Utility.Data;
using Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineerEdge.Contracts;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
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
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
namespace Fentavan.iShare.Client.Forms.EngineerEdge.Services
{
    public class EngineerEdgeProcessTemplateService : IEngineerEdgeProcessTemplateService, ITransientDependency
    {
        /// <summary>
        /// Localization lookup whose text for each property name must match a sheet header for that
        /// property to be filled.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IEngineerEdgeProcessTemplatesAppService _edgeProcessTemplateAppService;
        private readonly IEngineerEdgeMachiningSequencesAppService _edgeMachiningSequencesAppService;
        public EngineerEdgeProcessTemplateService(IEngineerEdgeMachiningSequencesAppService edgeMachiningSequencesAppService,
            IEngineerEdgeProcessTemplatesAppService edgeProcessTemplateAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper)
        {
            L = l;
            _objectMapper = objectMapper;
            _edgeMachiningSequencesAppService = edgeMachiningSequencesAppService;
            _edgeProcessTemplateAppService = edgeProcessTemplateAppService;
        }

        /// <summary>
        /// Returns a table of string columns taken from the header row at headerRowIndex, with one
        /// DataRow for each counted row below it.
        /// </summary>
        public static DataTable GetDataTableFromSheet(ISheet sheet, int headerRowIndex)
        {
            DataTable table = new DataTable();
            IRow headerRow = sheet.GetRow(headerRowIndex);
            int cellCount = 0;
            if (headerRow != null)
            {
                cellCount = headerRow.LastCellNum;
                for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                {
                    // Header reading stops at the first missing or blank cell, and cellCount is
                    // cut to match. Headers in cells 0 to 4 with cell 3 blank give three columns,
                    // and data in cells 3 and 4 is ignored.
                    if (headerRow.GetCell(j) == null || headerRow.GetCell(j).StringCellValue.Trim() == "")
                    {
                        cellCount = j;
                        break;
                    }
                    DataColumn column = new DataColumn(headerRow.GetCell(j).StringCellValue);
                    table.Columns.Add(column);
                }
            }
            else
            {
                // With no header row, the following row fixes the column count and generic names;
                // that row is also read as data below.
                cellCount = sheet.GetRow(headerRowIndex + 1).LastCellNum;
                for (int j = sheet.GetRow(headerRowIndex + 1).FirstCellNum; j < cellCount; j++)
                {
                    DataColumn column = new DataColumn("Column" + j.ToString());
                    table.Columns.Add(column);
                }
            }
            for (int i = (headerRowIndex + 1); i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                // Rows whose first cell is absent or empty are skipped entirely, wherever they
                // fall in the sheet.
                if (row == null || row.GetCell(0) == null || string.IsNullOrEmpty(row.GetCell(0).ToString()))
                {
                    continue;
                }
                DataRow dataRow = table.NewRow();
                for (int j = row.FirstCellNum; j < cellCount; j++)
                {
                    if (row.GetCell(j) != null)
                    {
                        dataRow[j] = (row.GetCell(j).ToString());
                    }
                    else
                    {
                        dataRow[j] = string.Empty;
                    }
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }
        /// <summary>
        /// Nothing calls Match: the import matches each row as it reads it.
        /// </summary>
        public void Match()
        {
        }

        /// <summary>
        /// viewModel contributes only its runtime type, and each row creates a fresh instance of
        /// that type. The awaited FromResult is already complete, so the method runs synchronously.
        /// </summary>
        public async System.Threading.Tasks.Task<OperationResult> ExcelImportAsync<T>(T viewModel, string InitialDirectory,
             string fileName, string localization)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            string path = System.IO.Path.Combine(InitialDirectory, fileName);
            HSSFWorkbook hssfworkbook = null;
            XSSFWorkbook xssfworkbook = null;
            try
            {
                using (FileStream file = System.IO.File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    string ext = System.IO.Path.GetExtension(fileName);
                    // The format is chosen by the extension of fileName alone; an unrecognized
                    // extension leaves both workbooks null and ends in the Error result.
                    if (ext.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        xssfworkbook = new XSSFWorkbook(file);
                    }
                    if (ext.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                    {
                        hssfworkbook = new HSSFWorkbook(file);
                    }
                    file.Close();
                }
                ISheet sheet = null;
                if (hssfworkbook == null)
                {
                    sheet = xssfworkbook.GetSheetAt(0);
                }
                else
                {
                    sheet = hssfworkbook.GetSheetAt(0);
                }
                var columns = new Dictionary<string, string>();
                DataTable table = GetDataTableFromSheet(sheet, 0);
                Type myViewModel = viewModel.GetType();
                foreach (PropertyInfo property in myViewModel.GetProperties())
                {
                    // The key SplitOrder::<localization>:<PropertyName> must localize to the exact
                    // header text. A property whose header is absent keeps its default. Two
                    // properties sharing one header text make Dictionary.Add throw, which fails
                    // the import.
                    columns.Add(L["SplitOrder::" + localization + ":" + property.Name], property.Name);
                }
                var exportTable = new List<T>();
                foreach (DataRow tableRow in table.Rows)
                {
                    var row = new ExpandoObject() as IDictionary<string, object>;
                    var item = (T)Activator.CreateInstance(myViewModel);
                    foreach (var column in columns)
                    {
                        if (!row.Keys.Contains(column.Key) && table.Columns.Contains(column.Key))
                        {
                            var value = tableRow[column.Key];
                            if (value == null || value.GetType() == typeof(DBNull))
                            {
                                value = string.Empty;
                            }
                            row.Add(column.Value, value);
                            foreach (PropertyInfo property in myViewModel.GetProperties())
                            {
                                if (property.Name.Equals(column.Value))
                                {
                                    Type targetType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                                    // Blank text for a non-string type is replaced instead of
                                    // parsed. A plain value type such as float gets its default 0.
                                    // A nullable such as float?, whose underlying type differs
                                    // from the declared type, or a reference type gets null. Other
                                    // text goes through Convert.ChangeType, so "3" becomes 3f, and
                                    // unparseable text fails the whole import.
                                    if (value is string text && string.IsNullOrWhiteSpace(text) && targetType != typeof(string))
                                    {
                                        value = targetType == property.PropertyType && targetType.IsValueType ? Activator.CreateInstance(targetType) : null;
                                    }
                                    else
                                    {
                                        value = Convert.ChangeType(value, targetType);
                                    }
                                    property.SetValue(item, value);
                                    break;
                                }
                            }
                        }
                    }
                    exportTable.Add(item);
                }
                result.Data = exportTable;
            }
            catch (Exception ex)
            {

                result.ResultType = OperationResultType.Error;
                result.Message = ex.Message;
            }
            return await System.Threading.Tasks.Task.FromResult(result);
        }

        /// <summary>
        /// Encrypts UTF-8 text with AES. Aes.Create supplies a fresh random 16-byte IV, which is
        /// also the salt for Rfc2898DeriveBytes, deriving a 32-byte key from encryptKey over 10000
        /// iterations. The same text and key therefore give different output on each call. The
        /// result is Base64 of the IV followed by ciphertext in the default CBC mode with PKCS7
        /// padding. For 5 bytes of text that is 16 + 16 = 32 bytes, or 44 characters. Failures
        /// inside the try return an empty string.
        /// </summary>
        public string MD5Encrypt(string strText, string encryptKey)
        {
            String result = "";
            byte[] rgbIV = null;
            // encryptKey must not be null: this line runs before the try, so a null key throws to
            // the caller instead of returning empty.
            byte[] key = Encoding.Default.GetBytes(encryptKey);

            try
            {
                Aes des = Aes.Create();
                rgbIV = des.IV;
                key = new Rfc2898DeriveBytes(encryptKey, rgbIV, 10000).GetBytes(32);

                byte[] inputByteArray = Encoding.UTF8.GetBytes(strText);
                MemoryStream ms = new MemoryStream();
                // The IV goes in clear ahead of the ciphertext, because MD5Decrypt reads it back
                // to rebuild both the IV and the key.
                ms.Write(rgbIV, 0, rgbIV.Length);
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, rgbIV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                result = Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception)
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// AES解密: MD5Encrypt writes a random IV, then the text under a key derived from the key string and that IV
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="decryptKey"></param>
        /// <returns></returns>
        public String MD5Decrypt(String strText, string decryptKey)
        {
            String result = "";
            byte[] rgbIV = null;
            byte[] key = Encoding.Default.GetBytes(decryptKey);
            // strText must not be null: its Length is read outside the try, so null throws to the
            // caller.
            byte[] byteTemp = new byte[strText.Length];
            try
            {
                byteTemp = Convert.FromBase64String(strText);
                Aes des = Aes.Create();
                // The leading 16 bytes, the size IV.Length reports, are the stored IV and salt.
                // Deriving again with the same key string and iteration count reproduces the
                // encryption key, and only the bytes after the IV are decrypted.
                rgbIV = byteTemp.Take(des.IV.Length).ToArray();
                key = new Rfc2898DeriveBytes(decryptKey, rgbIV, 10000).GetBytes(32);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, rgbIV), CryptoStreamMode.Write);
                cs.Write(byteTemp, rgbIV.Length, byteTemp.Length - rgbIV.Length);
                cs.FlushFinalBlock();
                result = new UTF8Encoding().GetString(ms.ToArray());
            }
            catch (Exception)
            {
                // Any failure, such as text that is not Base64 or a padding check that fails under
                // the wrong key, yields an empty string. That result looks the same as an
                // encrypted empty string decrypted correctly.
                result = "";
            }
            return result;
        }
    }
}
