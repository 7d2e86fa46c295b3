/*
 * Imports the first sheet of an .xls or .xlsx workbook into a list of view-model objects, and
 * turns strings into and out of AES-encrypted Base64. GetDataTableFromSheet flattens the sheet
 * into a DataTable whose columns are the header row's titles. ExcelImportAsync then matches those
 * titles against localized names of the view model's properties and converts each cell to the
 * property's type. Import errors come back in the returned OperationResult rather than being
 * thrown. The encrypt and decrypt methods share one format: a random IV followed by ciphertext,
 * under a key derived from the key string with that IV as salt.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate.Contracts;
using Fentavan.SplitOrder.EdgeMachiningSequences;
using Fentavan.SplitOrder.EdgeProcessTemplates;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate.Services
{
    public class EdgeProcessTemplateService: IEdgeProcessTemplateService,ITransientDependency
    {
        /// <summary>
        /// Indexed by resource key to get localized text; ExcelImportAsync uses it to turn property
        /// names into the column titles expected in the sheet.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper; //AutoMapper: map object to another object


        private readonly IEdgeProcessTemplatesAppService _edgeProcessTemplateAppService;
        private readonly IEdgeMachiningSequencesAppService _edgeMachiningSequencesAppService;

        public EdgeProcessTemplateService(IEdgeMachiningSequencesAppService edgeMachiningSequencesAppService,IEdgeProcessTemplatesAppService edgeProcessTemplateAppService,ILocalizationConfiguration l,IObjectMapper objectMapper)
        {
            L = l;
            _objectMapper = objectMapper;
            _edgeMachiningSequencesAppService= edgeMachiningSequencesAppService;
            _edgeProcessTemplateAppService= edgeProcessTemplateAppService;
        }
        /// <summary>
        /// Builds the table in two passes: the header row fixes the column count, then each later
        /// row fills cells by position up to that count.
        /// </summary>
        public static DataTable GetDataTableFromSheet(NPOI.SS.UserModel.ISheet sheet, int headerRowIndex)
        {
            DataTable dtTable = new DataTable();
            //建立标题
            NPOI.SS.UserModel.IRow headerRow = sheet.GetRow(headerRowIndex);
            int cellCount = 0;
            if (headerRow != null)
            {
                cellCount = headerRow.LastCellNum;
                for (int j = headerRow.FirstCellNum; j < cellCount; j++)
                {
                    if (headerRow.GetCell(j) == null || headerRow.GetCell(j).StringCellValue.Trim() == "")
                    {
                        // The header ends at the first missing or blank title, and cellCount
                        // shrinks to match, so data to its right is never read; titles A, B,
                        // blank, D give two columns and D's data is dropped.
                        cellCount = j;
                        break;
                    }
                    DataColumn column = new DataColumn(headerRow.GetCell(j).StringCellValue);
                    dtTable.Columns.Add(column);
                }
            }
            else
            {
                // With no header row, columns are named Column0, Column1 and so on, counted from
                // the row just below.
                cellCount = sheet.GetRow(headerRowIndex + 1).LastCellNum;
                for (int j = sheet.GetRow(headerRowIndex + 1).FirstCellNum; j < cellCount; j++)
                {
                    DataColumn column = new DataColumn("Column" + j.ToString());
                    dtTable.Columns.Add(column);
                }
            }
            for (int i = (headerRowIndex + 1); i <= sheet.LastRowNum; i++)
            {
                NPOI.SS.UserModel.IRow row = sheet.GetRow(i);
                // Rows whose first cell is missing or renders empty are skipped, so blank lines in
                // the sheet produce no records.
                if (row != null && (row.GetCell(0) != null && !string.IsNullOrEmpty(row.GetCell(0).ToString())))
                {
                    DataRow dataRow = dtTable.NewRow();
                    for (int j = row.FirstCellNum; j < cellCount; j++)
                    {
                        if (row.GetCell(j) != null)
                        {
                            // Every cell is stored as its ToString text, so numbers and dates
                            // reach the caller as strings and are converted later.
                            dataRow[j] = row.GetCell(j).ToString();
                        }
                        else
                        {
                            dataRow[j] = string.Empty;
                        }
                    }
                    dtTable.Rows.Add(dataRow);
                }
            }
            return dtTable;
        }
        public void Match()
        {
        }
        public async Task<Fentavan.Utility.Data.OperationResult> ExcelImportAsync<T>(T viewModel,string InitialDirectory,string fileName,string localization)
        {

            Fentavan.Utility.Data.OperationResult operationResult = new Fentavan.Utility.Data.OperationResult(Fentavan.Utility.Data.OperationResultType.Success);

            string InitialPath = System.IO.Path.Combine(InitialDirectory, fileName);
            HSSFWorkbook hssfwork = null;
            XSSFWorkbook xssfworkbook = null;

            try
            {
                // FileShare.ReadWrite lets the file open even while another handle has it open for
                // writing.
                using (FileStream stream = File.Open(InitialPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    //获取文件名后缀 判断是那种格式的excel
                    string fileExtension = Path.GetExtension(fileName);
                    //excel2007 +
                    if (fileExtension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        xssfworkbook = new XSSFWorkbook(stream);
                    }
                    //excel97-2003
                    if (fileExtension.Equals(".xls", StringComparison.OrdinalIgnoreCase))
                    {
                        hssfwork = new HSSFWorkbook(stream);
                    }
                    stream.Close();
                }

                NPOI.SS.UserModel.ISheet sheet = null;

                // The extension alone picks the reader; any other extension leaves both workbooks
                // null, and the resulting exception is caught below as an Error result.
                if (hssfwork == null)
                {
                    sheet = xssfworkbook.GetSheetAt(0);
                }
                else
                {
                    sheet = hssfwork.GetSheetAt(0);
                }
                Dictionary<string, string> titleAndProperties = new Dictionary<string, string>();
                DataTable dt = GetDataTableFromSheet(sheet, 0);

                var type = viewModel.GetType();
                foreach (var properties in type.GetProperties())
                {
                    // Maps each localized title to its property name; two properties with the same
                    // localized title make Add throw, which fails the whole import.
                    titleAndProperties.Add(L[$"SplitOrder::{localization}:{properties.Name}"], properties.Name);
                }
                List<T> list = new List<T>();
                foreach (DataRow dr in dt.Rows)
                {
                    // 匿名对象 varient类型
                    IDictionary<string, Object> expando = new System.Dynamic.ExpandoObject() as IDictionary<string, Object>;
                    // Uses the runtime type of viewModel, which needs a public parameterless
                    // constructor; one new object is made per data row.
                    T model = (T)Activator.CreateInstance(type);
                    foreach (var item in titleAndProperties)
                    {
                        if (!((IDictionary<string, Object>)expando).Keys.Contains(item.Key) && dt.Columns.Contains(item.Key))
                        {
                            Object value = dr[item.Key];
                            // Missing cells come back from the DataTable as DBNull and are treated
                            // as empty text.
                            if (value == null || value.GetType() == typeof(DBNull))
                            {
                                value = String.Empty;
                            }
                            expando.Add(item.Value, value);

                            foreach (var properties in type.GetProperties())
                            {
                                if (properties.Name.Equals(item.Value))
                                {
                                    // A blank cell for a non-string property is skipped, leaving
                                    // the property at its default, because converting empty text
                                    // to a number would throw.
                                    if (properties.PropertyType != typeof(string) && value is string text && text.Trim().Length == 0)
                                    {
                                        break;
                                    }
                                    // Converts the cell text to the property type, for example "3"
                                    // to int 3; text like "abc" for an int throws and turns the
                                    // whole import into an Error with that message.
                                    value = Convert.ChangeType(value, properties.PropertyType);
                                    properties.SetValue(model, value);
                                    break;
                                }
                            }
                        }
                    }
                    list.Add(model);
                }
                operationResult.Data = list;
            }
            catch (Exception ex)
            {
                operationResult.ResultType = Fentavan.Utility.Data.OperationResultType.Error;
                operationResult.Message = ex.Message;
            }

            // All work above runs synchronously; the task is already complete when returned.
            return await Task.FromResult(operationResult);
        }

        //加密
        public string MD5Encrypt(string strText, string encryptKey)
        {
            string strEncrypt = "";
            byte[] byIV = null;
            byte[] ByKey = System.Text.Encoding.Default.GetBytes(encryptKey);

            try
            {
                var DCSP = System.Security.Cryptography.Aes.Create();

                // A fresh random IV on each call means the same text and key give different output
                // each time.
                byIV = DCSP.IV;

                // PBKDF2 with the IV as salt and 10000 iterations yields 32 bytes, an AES-256 key;
                // decryption must repeat exactly these parameters.
                ByKey = new System.Security.Cryptography.Rfc2898DeriveBytes(encryptKey, byIV, 10000).GetBytes(32);


                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(strText);
                using (MemoryStream mStream = new MemoryStream())
                {
                    // The IV (16 bytes for AES) is written unencrypted ahead of the ciphertext so
                    // decryption can recover it.
                    mStream.Write(byIV, 0, byIV.Length);
                    using (System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, DCSP.CreateEncryptor(ByKey, byIV), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cStream.Write(inputByteArray, 0, inputByteArray.Length);
                        cStream.FlushFinalBlock();
                        // Read after FlushFinalBlock, which writes the padded last block; with
                        // PKCS7 padding, a 5-byte text becomes 16 ciphertext bytes, 32 with the
                        // IV, so 44 Base64 characters.
                        strEncrypt = Convert.ToBase64String(mStream.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                // Any failure returns an empty string instead of throwing.
                strEncrypt = "";
            }

            return strEncrypt;
        }

      //  解密 (AES): MD5Encrypt writes a random IV, then the text under a key derived from the key string and that IV
        public string MD5Decrypt(string strText, string decryptKey)
        {
            string sDecrypt = "";
            byte[] byIV = null;
            byte[] ByKey = System.Text.Encoding.Default.GetBytes(decryptKey);
            byte[] inputByteArray = new byte[strText.Length];
            try
            {
                inputByteArray = Convert.FromBase64String(strText);

                var DCSP = System.Security.Cryptography.Aes.Create();

                // The leading IV-length bytes are the IV written by MD5Encrypt; they also salt the
                // key derivation.
                byIV = inputByteArray.Take(DCSP.IV.Length).ToArray();

                ByKey = new System.Security.Cryptography.Rfc2898DeriveBytes(decryptKey, byIV, 10000).GetBytes(32);
                using (MemoryStream mStream = new MemoryStream())
                {


                    using (System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, DCSP.CreateDecryptor(ByKey, byIV), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        // Only the bytes after the IV are decrypted; in the 44-character example,
                        // 32 decoded bytes split into 16 of IV and 16 of ciphertext.
                        cStream.Write(inputByteArray, byIV.Length, inputByteArray.Length - byIV.Length);
                        cStream.FlushFinalBlock();
                        sDecrypt = new System.Text.UTF8Encoding().GetString(mStream.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                // Invalid Base64, truncated input, or a wrong key (usually seen as a padding
                // error) all give an empty string, the same result as decrypting an empty text.
                sDecrypt = "";
            }

            return sDecrypt;
        }
    }
}
