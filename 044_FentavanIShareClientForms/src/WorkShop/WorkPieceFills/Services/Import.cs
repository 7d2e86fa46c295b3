/*
 * Reads a delimited text file into a DataTable of string values. Comma is the separator, but
 * semicolon is used when the extension is ".pnx" in any letter case. Leading lines can be skipped,
 * and the first line read fixes the column count. That line gives the header names when
 * haveTitleRow is set; otherwise it is kept as data. Each later line becomes a row covering a
 * chosen column range, and reading stops after at most getRows rows.
 */
using System;
using System.Data;
using System.IO;
using System.Text;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.Services
{
    public sealed class Import
    {
        /// <summary>     
        /// CSV file -> datatable && pnx file -> datatable   
        /// </summary>     
        /// <param name="fullFileName">文件路径</param>     
        /// <param name="firstRow">忽略的行数</param>     
        /// <param name="firstColumn">起始读取的列序号</param>     
        /// <param name="getRows">最多读取的行数</param>     
        /// <param name="getColumns">最多读取的列数</param>     
        /// <returns>DataTable</returns>      
        public static System.Data.DataTable Csv2Dt(string fullFileName, short firstRow = 0, short firstColumn = 0, short getRows = 0, short getColumns = 0, bool haveTitleRow = true)
        {
            string[] strSplit = { "," };

            if (Path.GetExtension(fullFileName).ToLower() == ".pnx")
            {
                strSplit = new string[] { ";" };
            }

            DataTable dtCsv = new DataTable();

            using (FileStream fs = new FileStream(fullFileName, FileMode.Open, FileAccess.Read))
            {
                StreamReader reader = new StreamReader(fs, System.Text.Encoding.Default);
                string readLine = "";

                string[] splited;

                int columnNum = 0;
                bool tag = false;

                // rowNum is incremented after each added row: with getRows = 3, it reaches 4 after
                // the third row, so the loop stops there.
                int rowNum = 1;

                // The skip happens before header detection, so with firstRow = 2 the third line of
                // the file is the header.
                if (firstRow > 0)
                {
                    //忽略无需导入的行
                    for (int i = 0; i < firstRow; i ++)
                    {
                        reader.ReadLine();
                    }
                }

                readLine = reader.ReadLine();

                while (readLine != null)
                {
                    readLine = readLine.Trim();

                    // Empty fields are kept, so "a,,b" yields three entries and later columns stay
                    // aligned.
                    splited = readLine.Split(strSplit, StringSplitOptions.None);

                    if (!tag)
                    {
                        tag = true;

                        // The first line read fixes the column count. Later non-blank lines need at
                        // least that many fields, or indexing them throws.
                        columnNum = splited.Length;
                        // Copies the source fields from firstColumn onward: firstColumn = 1 and
                        // getColumns = 2 read fields 1 and 2 into table columns 0 and 1.
                        for (int i = firstColumn; i < (getColumns == 0 ? columnNum : (firstColumn + getColumns)); ++i)
                        {
                            DataColumn column = new DataColumn(haveTitleRow ? splited[i] : "COL" + (i));
                            // A repeated header name falls back to "COL" plus the field index,
                            // since a DataTable cannot hold two columns with the same name.
                            if (!dtCsv.Columns.Contains(column.ColumnName))
                            {
                                dtCsv.Columns.Add(column);
                            }
                            else
                            {
                                dtCsv.Columns.Add(new DataColumn("COL" + (i)));
                            }
                        }
                        tag = true;
                        // The header line is consumed here and never added as a data row.
                        if (haveTitleRow)
                        {
                            readLine = reader.ReadLine();
                            continue;
                        }
                    }

                    // A trimmed blank line splits into one empty field, so with three columns it
                    // gives 1 < 3 and is skipped.
                    if (readLine.Length == 0 && splited.Length < (getColumns == 0 ? columnNum : (firstColumn + getColumns)))
                    {
                        readLine = reader.ReadLine();
                        continue;
                    }

                    DataRow dataRow = dtCsv.NewRow();
                    for (int j = firstColumn; j < (getColumns == 0 ? columnNum : (firstColumn + getColumns)); ++j)
                    {
                        // Comma-split fields cannot contain commas, so this replacement only
                        // changes values read from ".pnx" files.
                        dataRow[j - firstColumn] = splited[j].Replace(",","_");
                    }

                    dtCsv.Rows.Add(dataRow);
                    rowNum++;
                    if (getRows > 0 && rowNum > getRows)
                    {
                        break;
                    }

                    readLine = reader.ReadLine();
                }

                reader.Close();
                fs.Close();
            }

            return dtCsv;
        }

    }
}
