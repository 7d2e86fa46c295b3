/*
 * Loads tabular data through the DevExpress ExcelDataSource, from one named worksheet or from a
 * CSV file, and copies it into a plain DataTable whose columns take the names and types of the
 * source's columns. Both readers follow the same path: they set the source options, call Fill,
 * take the column descriptors of the resulting view, then copy each row's values through those
 * descriptors. A path that does not exist yields an empty DataTable with no columns rather than an
 * error.
 */
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Excel;

using Fentavan.Utility.IO;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class ExcelHelper
    {
        /// <summary>
        /// EXCEL=Excel工作表
        /// </summary>
        /// <param name="xlsFile"></param>
        /// <param name="sheetName"></param>
        /// <returns></returns>
        public static DataTable ReadExcelFile(string xlsFile, string sheetName)
        {
            if (FileHelper.IsExistFile(xlsFile))
            {
                ExcelDataSource exceds = new ExcelDataSource { FileName = xlsFile };
                ExcelWorksheetSettings worksheetSettings = new ExcelWorksheetSettings { WorksheetName = sheetName };

                // Hidden rows and columns are kept, so the table holds every cell of the sheet and
                // not just the visible ones.
                ExcelSourceOptions opts = new ExcelSourceOptions(worksheetSettings);
                opts.SkipHiddenRows = false;
                opts.SkipHiddenColumns = false;
                exceds.SourceOptions = opts;
                exceds.Fill();
                IList data = ((IListSource)exceds).GetList();
                // The list from GetList is cast to the DevExpress DataView to reach its column
                // descriptors; each descriptor later reads one cell from a row.
                List<PropertyDescriptor> props = ((DevExpress.DataAccess.Native.Excel.DataView)data).Columns.ToList();

                System.Data.DataTable dt = new System.Data.DataTable();
                for (int i = 0; i < props.Count; i++)
                {
                    PropertyDescriptor prop = props[i];
                    dt.Columns.Add(prop.Name, prop.PropertyType);
                }

                // One buffer is reused for all rows; Rows.Add copies the values into the new row,
                // so overwriting the buffer for the next row leaves earlier rows unchanged.
                object[] values = new object[props.Count];
                foreach (ViewRow item in data)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = props[i].GetValue(item);
                    }
                    dt.Rows.Add(values);
                }
                return dt;
            }
            else
            {
                return new System.Data.DataTable();
            }
        }

        /// <summary>
        /// CSV variant of ReadExcelFile: the file is read with detection of encoding, newline type
        /// and value separator switched on, and the given separator is also set as the value
        /// separator.
        /// </summary>
        public static System.Data.DataTable ReadCSVFile(string csvFile, char separator = ',')
        {
            if (FileHelper.IsExistFile(csvFile))
            {
                ExcelDataSource exceds = new ExcelDataSource { FileName = csvFile };
                ExcelWorksheetSettings worksheetSettings = new ExcelWorksheetSettings();

                CsvSourceOptions opts = new CsvSourceOptions();
                opts.DetectEncoding = true;
                opts.DetectNewlineType = true;
                opts.DetectValueSeparator = true;
                opts.ValueSeparator = separator;
                exceds.SourceOptions = opts;
                exceds.Fill();
                IList data = ((IListSource)exceds).GetList();
                List<PropertyDescriptor> props = ((DevExpress.DataAccess.Native.Excel.DataView)data).Columns.ToList();

                System.Data.DataTable dt = new System.Data.DataTable();
                for (int i = 0; i < props.Count; i++)
                {
                    PropertyDescriptor prop = props[i];
                    dt.Columns.Add(prop.Name, prop.PropertyType);
                }

                object[] values = new object[props.Count];
                foreach (ViewRow item in data)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = props[i].GetValue(item);
                    }
                    dt.Rows.Add(values);
                }
                return dt;
            }
            else
            {
                return new System.Data.DataTable();
            }
        }
    }
}
