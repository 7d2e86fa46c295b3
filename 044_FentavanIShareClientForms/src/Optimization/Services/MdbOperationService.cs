/*
 * Copies the report tables of a saw optimization .mdb file, read over OleDb, into SQL Server
 * tables named CR_Optimize*, and creates those tables when they are missing.
 * OptimizeWorkorderMaterial loads the empty server schemas of twelve tables into one DataSet. It
 * then runs one reader per report, which appends that report's columns and rows together with
 * CreatedTime and PlanNo. Next it deletes the plan's old server rows, adds missing columns to each
 * server table and bulk inserts. The batch report must be read first, because every other reader
 * takes PlanNo from its rows. The connection string is fetched once and cached in a field that
 * both public methods and AddField use.
 */
using ELTATO.Data;
using ELTATO.Utility;
using ELTATO.Utility.Drawing;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.QuoteTypeDataSources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    /// <summary>
    /// Registered with ABP dependency injection as a transient service, so each resolved instance
    /// starts with an empty connection string cache and fetches the string on first use.
    /// </summary>
    public class MdbOperationService : ITransientDependency
    {
        
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Source of the SQL Server connection string, asked for lazily by both public methods.
        /// </summary>
        private readonly IQuoteTypeDataSourcesAppService _quoteTypeDataSourcesAppService;
        /// <summary>
        /// Cached SQL Server connection string, null until OptimizeWorkorderMaterial or
        /// CreateSawPreviewTable fetches it. AddField reads it without fetching, so it is only
        /// called after OptimizeWorkorderMaterial has filled it.
        /// </summary>
        private string connectionString;

        public MdbOperationService(IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, IQuoteTypeDataSourcesAppService quoteTypeDataSourcesAppService)
        {
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _quoteTypeDataSourcesAppService = quoteTypeDataSourcesAppService;
        }
        /// <summary>
        /// Builds the select for a report that may be stored in the .mdb under either of two table
        /// names. The first name is tried before the second, and an empty string tells the caller
        /// that neither table exists.
        /// </summary>
        private string CheckMultipTable(OleDbConnection conn,string cnString,string enString)
        {
            // The first name is used without brackets, which works for the single-word Chinese
            // names passed here.
            if (CheckTable(conn, cnString))
            {
                return "select * from {0}".FormatWith(cnString);
            }
            else if (CheckTable(conn,enString))
            {
                // The second name is bracketed because the English names contain spaces: "Batch
                // summary" gives "select * from [Batch summary]".
                return "select * from [{0}]".FormatWith(enString);
            }
            return string.Empty;
        }
        /// <summary>
        /// Imports one .mdb optimization result into SQL Server. planNo is only a fallback: it is
        /// replaced by the plan number of the first batch report row whenever that report has rows.
        /// CreateSawPreviewTable must have created the twelve tables first, because the opening
        /// query selects from each of them.
        /// </summary>
        public void OptimizeWorkorderMaterial(string planNo, string mdbFilePath)
        {
            try
            {
                // GetConnectionStringAsync is waited on synchronously through .Result. The value
                // is kept so that later calls, and the AddField calls below, skip the lookup.
                if (string.IsNullOrEmpty(connectionString))
                {
                    connectionString = _quoteTypeDataSourcesAppService.GetConnectionStringAsync().Result;
                }
                // Twelve zero-row selects in one batch return twelve result sets, so the DataSet
                // holds the server column schemas as Tables[0] to Tables[11] in this order. Every
                // reader, AddField call and collec entry below addresses them by these indexes, so
                // the order here and the indexes there must stay in step.
                string sql = @"select top(0) * from CR_OptimizeMaterial  
                        select top(0) * from CR_OptimizeBoard
                        select top(0) * from CR_OptimizeMachineRunningTime
                        select top(0) * from CR_OptimizePart
                        select top(0) * from CR_OptimizeBatchBrowse
                        select top(0) * from CR_OptimizeSawPictureBrowse
                        select top(0) * from CR_OptimizePartsSawPicture 
                        select top(0) * from CR_OptimizeRemainingMaterial
                        select top(0) * from CR_OptimizeStackingPlatform 
                        select top(0) * from CR_OptimizeStackingSummary
                        select top(0) * from CR_OptimizeMaterialLoad
                        select top(0) * from CR_OptimizeStackingList
                        ";
                var outDs = DataProvider.Instance(connectionString).GetDataSet(sql);

                // The .mdb connection is only needed while the readers fill outDs. Every later
                // step works on the in-memory DataSet and the SQL Server connection.
                using (OleDbConnection conn = OleConnectionProvider.GetOleConnection(mdbFilePath))
                {
                    // Once the connection is open, the readers run in a fixed order with
                    // BatchBrowseReader first. Each other reader sets PlanNo by searching the rows
                    // of Tables[4], which would still be empty if the batch report were read
                    // later.
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    //批量浏览 订单号
                    BatchBrowseReader(outDs, conn);

                    //材料报表  
                    MaterialReader(outDs, conn);

                    //板材报表
                    BoardReader(outDs, conn);

                    //机器的加工时间
                    MachineRunningTimeReader(outDs, conn);

                    //工件报表
                    PartReader(outDs, conn);

                    //锯切图案纵览
                    SawPictureBrowseReader(outDs, conn, mdbFilePath);

                    //分配报表
                    PartsSawPictureReader(outDs, conn);

                    //余料报表
                    RemainingMaterialReader(outDs, conn);

                    //堆垛台报表
                    StackingPlatformReader(outDs, conn);

                    //堆垛总结
                    StackingSummaryReader(outDs, conn);

                    //上料报表
                    MaterialLoadReader(outDs, conn);

                    //堆垛清单
                    StackingListReader(outDs, conn);

                    // Closing here frees the .mdb file before the slower SQL Server steps run,
                    // instead of keeping it open until the end of the using block.
                    conn.Close();
                    conn.Dispose();
                    // If the first batch row holds "P-01" at position 3, that value replaces the
                    // planNo argument; with no batch rows the argument is kept. Position 3 is
                    // counted in outDs.Tables[4], so it is the same column BatchBrowseReader
                    // copied into that row's PlanNo.
                    if (outDs.Tables[4].Rows.Count > 0)
                    {
                        planNo = outDs.Tables[4].Rows[0].ItemArray[3].ToString();
                    }
                    //保存优化数据
                    sql = @"delete from CR_OptimizeMaterial where PlanNo=@PlanNo 
                               delete from CR_OptimizeBoard where PlanNo=@PlanNo 
                               delete from CR_OptimizeMachineRunningTime where PlanNo=@PlanNo 
                               delete from CR_OptimizePart where PlanNo=@PlanNo
                               delete from CR_OptimizeBatchBrowse where PlanNo=@PlanNo
                               delete from CR_OptimizeSawPictureBrowse where PlanNo=@PlanNo
                               delete from CR_OptimizePartsSawPicture where PlanNo=@PlanNo
                               delete from CR_OptimizeRemainingMaterial where PlanNo=@PlanNo
                               delete from CR_OptimizeStackingPlatform where PlanNo=@PlanNo 
                               delete from CR_OptimizeStackingSummary where PlanNo=@PlanNo
                               delete from CR_OptimizeMaterialLoad where PlanNo=@PlanNo
                               delete from CR_PartSawPicture where PlanNo=@PlanNo
                               delete from CR_OptimizeStackingList where PlanNo=@PlanNo
                                ";
                    // Deletes this plan's earlier rows from all twelve import tables and from
                    // CR_PartSawPicture before inserting, so importing the same plan again
                    // replaces its data instead of duplicating it. A null planNo is sent as an
                    // empty string.
                    DataProvider.Instance(connectionString).ExecuteNonQuery(sql, new { PlanNo = planNo ?? string.Empty });

                    // Maps each server table name to the outDs table whose rows BatchInsertData
                    // writes into it.
                    Dictionary<string, DataTable> collec = new Dictionary<string, DataTable>();
                    // AddField has to run for every table before BatchInsertData. The .mdb
                    // columns, CreatedTime and SawPhoto were added only to the in-memory tables,
                    // so the server tables do not have them yet.
                    AddField("CR_OptimizeMaterial", outDs.Tables[0]);
                    AddField("CR_OptimizeBoard", outDs.Tables[1]);
                    AddField("CR_OptimizeMachineRunningTime", outDs.Tables[2]);
                    AddField("CR_OptimizePart", outDs.Tables[3]);
                    AddField("CR_OptimizeBatchBrowse", outDs.Tables[4]);
                    AddField("CR_OptimizeSawPictureBrowse", outDs.Tables[5]);
                    AddField("CR_OptimizePartsSawPicture", outDs.Tables[6]);
                    AddField("CR_OptimizeRemainingMaterial", outDs.Tables[7]);
                    AddField("CR_OptimizeStackingPlatform", outDs.Tables[8]);
                    AddField("CR_OptimizeStackingSummary", outDs.Tables[9]);
                    AddField("CR_OptimizeMaterialLoad", outDs.Tables[10]);
                    AddField("CR_OptimizeStackingList", outDs.Tables[11]);
                    collec.Add("CR_OptimizeMaterial", outDs.Tables[0]);
                    collec.Add("CR_OptimizeBoard", outDs.Tables[1]);
                    collec.Add("CR_OptimizeMachineRunningTime", outDs.Tables[2]);
                    collec.Add("CR_OptimizePart", outDs.Tables[3]);
                    collec.Add("CR_OptimizeBatchBrowse", outDs.Tables[4]);
                    collec.Add("CR_OptimizeSawPictureBrowse", outDs.Tables[5]);
                    collec.Add("CR_OptimizePartsSawPicture", outDs.Tables[6]);
                    collec.Add("CR_OptimizeRemainingMaterial", outDs.Tables[7]);
                    collec.Add("CR_OptimizeStackingPlatform", outDs.Tables[8]);
                    collec.Add("CR_OptimizeStackingSummary", outDs.Tables[9]);
                    collec.Add("CR_OptimizeMaterialLoad", outDs.Tables[10]);
                    collec.Add("CR_OptimizeStackingList", outDs.Tables[11]);
                    // collec holds all twelve tables, including any left with no rows because
                    // their report was absent from the .mdb.
                    DataProvider.Instance(connectionString).BatchInsertData(collec);

                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Adds to the server table tabName every column of dt that the table lacks, each as a
        /// nullable column whose SQL type follows the .NET type. DateTime becomes datetime, Int16
        /// and Int32 become int, String becomes nvarchar(200), Single becomes real and byte[]
        /// becomes varbinary(max). Every other type becomes nvarchar(200). Columns the server
        /// already has are never altered.
        /// </summary>
        private void AddField(string tabName, DataTable dt)
        {
            // The server columns are read again here instead of being taken from dt, because dt
            // has meanwhile gained the columns added by the readers.
            DataTable dt1 = DataProvider.Instance(connectionString).GetDataTable(string.Format(" select top(0) * from {0}", tabName));
            string sql = "";
            foreach (DataColumn dc in dt.Columns)
            {
                if (!dt1.Columns.Contains(dc.ColumnName))
                {
                    // Closing brackets are doubled so the name stays inside its [ ] delimiters: a
                    // column named "a]b" is written as [a]]b].
                    string columnName = dc.ToString().Replace("]", "]]");
                    // The type is matched on Type.Name, so byte[] appears as "Byte[]". Types such
                    // as Int64, Double, Decimal and Boolean match no branch and fall through to
                    // the final one.
                    if (dc.DataType.Name == "DateTime")
                    {
                        // The IndexOf test skips a statement already appended to the batch, so
                        // each column is added at most once per call.
                        if (sql.IndexOf(string.Format(" ALTER TABLE [{0}] ADD  [{1}] [datetime] null  ", tabName, columnName)) < 0)
                        {
                            sql += string.Format(" ALTER TABLE [{0}] ADD  [{1}] [datetime] null  ", tabName, columnName);
                        }
                    }
                    else if (dc.DataType.Name == "Int16" || dc.DataType.Name == "Int32")
                    {
                        if (sql.IndexOf(string.Format(" ALTER TABLE [{0}] ADD  [{1}] [int]  null  ", tabName, columnName)) < 0)
                        {
                            sql += string.Format(" ALTER TABLE [{0}] ADD  [{1}] [int]  null  ", tabName, columnName);
                        }
                    }
                    else if (dc.DataType.Name == "String")
                    {
                        if (sql.IndexOf(string.Format(" ALTER TABLE [{0}] ADD  [{1}] nvarchar(200) null  ", tabName, columnName)) < 0)
                        {
                            sql += string.Format(" ALTER TABLE [{0}] ADD  [{1}] nvarchar(200) null  ", tabName, columnName);
                        }
                    }
                    else if (dc.DataType.Name == "Single")
                    {
                        if (sql.IndexOf(string.Format(" ALTER TABLE [{0}] ADD  [{1}] real null  ", tabName, columnName)) < 0)
                        {
                            sql += string.Format(" ALTER TABLE [{0}] ADD  [{1}] real null  ", tabName, columnName);
                        }
                    }
                    else if (dc.DataType.Name == "Byte[]")
                    {
                        // SawPhoto, which SawPictureBrowseReader adds as byte[], takes this
                        // branch. varbinary(max) has no fixed length limit for the bitmap bytes.
                        if (sql.IndexOf(string.Format(" ALTER TABLE [{0}] ADD  [{1}] varbinary(max) null  ", tabName, columnName)) < 0)
                        {
                            sql += string.Format(" ALTER TABLE [{0}] ADD  [{1}] varbinary(max) null  ", tabName, columnName);
                        }
                    }
                    else
                    {
                        // Any type without its own branch is given the same nvarchar(200) column
                        // as a string.
                        if (sql.IndexOf(string.Format(" ALTER TABLE [{0}] ADD  [{1}] nvarchar(200) null  ", tabName, columnName)) < 0)
                        {
                            sql += string.Format(" ALTER TABLE [{0}] ADD  [{1}] nvarchar(200) null  ", tabName, columnName);
                        }
                    }
                }
            }
            // All ALTER statements run as one batch, and nothing is sent when no column is
            // missing.
            if (!string.IsNullOrEmpty(sql))
            {
                DataProvider.Instance(connectionString).ExecuteNonQuery(sql);
            }
        }
        /// <summary>
        /// Reports whether the .mdb holds a table with this name. GetSchema("Tables") is fetched
        /// again on every call, and the TABLE_TYPE='TABLE' filter leaves out views and system
        /// tables.
        /// </summary>
        bool CheckTable(OleDbConnection conn, string tableName)
        {
            // The name is compared with TABLE_NAME inside a DataTable.Select filter expression,
            // and any matching row counts as found.
            if (conn.GetSchema("Tables").Select(string.Format("TABLE_TYPE='TABLE' and TABLE_NAME='{0}'", tableName)).Length > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Appends the loading report to Tables[10]. It is looked for under its Chinese name, then
        /// "Machine loading summary", then "Saw loading summary", and the reader returns without
        /// rows when none of them exists.
        /// </summary>
        private void MaterialLoadReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "上料报表", "Machine loading summary");
            if (sql.IsNullOrEmpty())
            {
                // This second call repeats the Chinese-name check before trying the other English
                // name.
                sql = CheckMultipTable(conn, "上料报表", "Saw loading summary");
                if (sql.IsNullOrEmpty())
                {
                    return;
                }
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            // This report has no minimum column count, so any shape of table is accepted.
            dbAdapter.Fill(dt);
            //获取所有的列
            if (!ds.Tables[10].Columns.Contains("CreatedTime"))
            {
                // On a table created by CreateSawPreviewTable the server schema holds only PlanNo,
                // so CreatedTime lands at index 1 and the .mdb columns start at index 2. The
                // PlanNo lookup below relies on this layout. Once AddField has stored these
                // columns on the server, later runs load them back in the same order.
                ds.Tables[10].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[10].Columns.Contains(dataColumn.ColumnName))
                {
                    // A column the server table already has keeps its server type; only new
                    // columns take the .mdb type, which AddField later maps to a SQL type.
                    ds.Tables[10].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[10].NewRow();
                // DateTime.Now is local time and is read again for each row.
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    // Values are copied by column name, so a .mdb column whose name matches an
                    // existing server column is written into that column.
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                // Finds the batch row whose index 2 column, the first .mdb column there, equals
                // this row's index 2 value, and copies its PlanNo. A row with 3 at index 2 takes
                // PlanNo from the batch row holding 3 at index 2. A matching batch row must exist,
                // because the result of FirstOrDefault is indexed directly.
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[10].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the destacking summary to Tables[9] the same way as MaterialLoadReader, with no
        /// minimum column count and the same index 2 key lookup in the batch table.
        /// </summary>
        private void StackingSummaryReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "堆垛总结", "Destacking summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            //获取所有的列
            if (!ds.Tables[9].Columns.Contains("CreatedTime"))
            {
                ds.Tables[9].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[9].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[9].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[9].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[9].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the stacking list to Tables[11]. Unlike the other readers, it trims string
        /// values and gives every row the same PlanNo.
        /// </summary>
        private void StackingListReader(DataSet ds, OleDbConnection conn)
        {
            // Both names are the same, so the bracketed fallback only retries that one name.
            string sql = CheckMultipTable(conn, "堆垛清单", "堆垛清单");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            //获取所有的列
            if (!ds.Tables[11].Columns.Contains("CreatedTime"))
            {
                ds.Tables[11].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[11].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[11].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[11].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    // Only values whose runtime type is string are trimmed; DBNull, numbers and
                    // dates are copied unchanged.
                    if (row[dataColumn.ColumnName].GetType() == typeof(string))
                    {
                        newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName].ToString().Trim();
                    } else
                    {
                        newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                    }
                }
                // The key is the literal "1", not a value from this row. Every row therefore takes
                // the PlanNo of the batch row whose index 2 column equals 1.
                newRow["PlanNo"] = ds.Tables[4].Select("{1}='{0}'".FormatWith("1", ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[11].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the station summary to Tables[8]. Rows are copied and keyed to their plan as in
        /// MaterialLoadReader, and a missing report leaves Tables[8] with no rows.
        /// </summary>
        private void StackingPlatformReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "堆垛台报表", "Station summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            //获取所有的列
            if (!ds.Tables[8].Columns.Contains("CreatedTime"))
            {
                ds.Tables[8].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[8].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[8].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[8].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[8].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the offcut report to Tables[7].
        /// </summary>
        private void RemainingMaterialReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "余料报表", "Offcut summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // Fewer than 11 columns is treated as a wrong format.
            if (dt.Columns.Count < 11)
            {
                throw new Exception("CR【余料报表】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[7].Columns.Contains("CreatedTime"))
            {
                ds.Tables[7].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[7].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[7].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[7].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[7].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the material report to Tables[0].
        /// </summary>
        private void MaterialReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "材料报表", "Material summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // 28 columns is only a lower bound. Any extra .mdb columns are accepted and added to
            // the server table by AddField.
            if (dt.Columns.Count < 28)
            {
                throw new Exception("CR【材料报表】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[0].Columns.Contains("CreatedTime"))
            {
                ds.Tables[0].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[0].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[0].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[0].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[0].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the board report to Tables[1].
        /// </summary>
        private void BoardReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "板材报表", "Board summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // Needs at least 15 columns. The check counts columns only and does not look at their
            // names or types.
            if (dt.Columns.Count < 15)
            {
                throw new Exception("CR【板材报表】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[1].Columns.Contains("CreatedTime"))
            {
                ds.Tables[1].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[1].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[1].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[1].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[1].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the machine time report to Tables[2].
        /// </summary>
        private void MachineRunningTimeReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "机器的加工时间", "Machine times");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // At least 7 columns are needed, the smallest minimum among the checked reports.
            if (dt.Columns.Count < 7)
            {
                throw new Exception("CR【机器的加工时间】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[2].Columns.Contains("CreatedTime"))
            {
                ds.Tables[2].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[2].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[2].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[2].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[2].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the part report to Tables[3].
        /// </summary>
        private void PartReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "工件报表", "Part summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // Needs at least 16 columns. A report that has them but no rows passes and adds
            // nothing.
            if (dt.Columns.Count < 16)
            {
                throw new Exception("CR【工件报表】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[3].Columns.Contains("CreatedTime"))
            {
                ds.Tables[3].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[3].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[3].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[3].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[3].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// 分配报表
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="conn"></param>
        private void PartsSawPictureReader(DataSet ds, OleDbConnection conn)
        {
            // Rows go to Tables[6], which is saved to CR_OptimizePartsSawPicture.
            // CR_PartSawPicture is only cleared for the plan and receives nothing from this
            // reader.
            string sql = CheckMultipTable(conn, "分配报表", "Distribution summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // Fewer than 9 columns is treated as a wrong format.
            if (dt.Columns.Count < 9)
            {
                throw new Exception("CR【分配报表】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[6].Columns.Contains("CreatedTime"))
            {
                ds.Tables[6].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[6].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[6].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[6].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[2], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                ds.Tables[6].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Fills Tables[4], the table every other reader searches for PlanNo, which is why it runs
        /// before them. Its own PlanNo is not looked up but copied from each row's index 3 column.
        /// </summary>
        private void BatchBrowseReader(DataSet ds, OleDbConnection conn)
        {
            string sql = CheckMultipTable(conn, "批量浏览", "Batch summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            // A failed column check throws while the readers are still running, before the delete
            // on the server. The plan's stored data is therefore left as it was.
            if (dt.Columns.Count < 13)
            {
                throw new Exception("CR【批量浏览】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[4].Columns.Contains("CreatedTime"))
            {
                ds.Tables[4].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[4].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[4].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                DataRow newRow = ds.Tables[4].NewRow();
                newRow["CreatedTime"] = DateTime.Now;
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                }
                // With PlanNo and CreatedTime first in the table, index 3 is the second .mdb
                // column, and index 2 is the key the other readers match on. A batch row read as
                // (1, "P-01", ...) stores PlanNo "P-01", and report rows with 1 in their key
                // column take "P-01".
                newRow["PlanNo"] = newRow[3];
                ds.Tables[4].Rows.Add(newRow);
            }
        }
        /// <summary>
        /// Appends the pattern summary to Tables[5]. When a matching bitmap is found beside the
        /// .mdb file, its image is stored in SawPhoto.
        /// </summary>
        private void SawPictureBrowseReader(DataSet ds, OleDbConnection conn, string mdbFilePath)
        {
            string sql = CheckMultipTable(conn, "锯切图案纵览", "Pattern summary");
            if (sql.IsNullOrEmpty())
            {
                return;
            }
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter(sql, conn);
            //打开一个行集
            DataTable dt = new DataTable();
            dbAdapter.Fill(dt);
            if (dt.Columns.Count < 18)
            {
                throw new Exception("CR【锯切图案纵览】数据格式有问题！");
            }
            //获取所有的列
            if (!ds.Tables[5].Columns.Contains("CreatedTime"))
            {
                ds.Tables[5].Columns.Add(new DataColumn("CreatedTime", typeof(DateTime)));
            }
            // SawPhoto is added before the .mdb columns, which shifts them one place. The first
            // .mdb column is therefore at index 3 here, which is why the PlanNo lookup below uses
            // newRow[3] instead of newRow[2].
            if (!ds.Tables[5].Columns.Contains("SawPhoto"))
            {
                ds.Tables[5].Columns.Add(new DataColumn("SawPhoto", typeof(byte[])));
            }
            foreach (DataColumn dataColumn in dt.Columns)
            {
                if (!ds.Tables[5].Columns.Contains(dataColumn.ColumnName))
                {
                    ds.Tables[5].Columns.Add(new DataColumn(dataColumn.ColumnName, dataColumn.DataType));
                }
            }
            foreach (DataRow row in dt.Rows)
            {
                // An exception in any row is rethrown and ends the import. Causes include a
                // pattern number that is not an integer or a batch row that cannot be found.
                try
                {
                    DataRow newRow = ds.Tables[5].NewRow();
                    newRow["CreatedTime"] = DateTime.Now;
                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        newRow[dataColumn.ColumnName] = row[dataColumn.ColumnName];
                    }
                    // The bitmap name is the .mdb name, a hyphen, the source row's index 2 value
                    // written as five digits, then "J.bmp". For C:\opt\P1.mdb and a value of 12
                    // the path is C:\opt\P1-00012J.bmp. int.Parse throws if the value is not an
                    // integer.
                    string path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(mdbFilePath), System.IO.Path.GetFileNameWithoutExtension(mdbFilePath) + "-" + int.Parse(row[2].ToString()).ToString("00000") + "J.bmp");
                    // Without the bitmap file SawPhoto stays DBNull and the row is still added.
                    if (System.IO.File.Exists(path))
                    {
                        newRow["SawPhoto"] = ImageUntil.ReadImage(path);
                    }
                    newRow["PlanNo"] = ds.Tables[4].Select("[{1}]='{0}'".FormatWith(newRow[3], ds.Tables[4].Columns[2].ColumnName)).FirstOrDefault()["PlanNo"];
                    ds.Tables[5].Rows.Add(newRow);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// Creates, when absent, the SQL Server tables this service reads and writes, plus a log
        /// table and a stored procedure. Every step checks for existence first, so calling it again
        /// changes nothing. It has to run before OptimizeWorkorderMaterial, whose first query
        /// selects from these tables.
        /// </summary>
        public void CreateSawPreviewTable()
        {
            // Each import table starts with only PlanNo and a nonclustered index on it, and
            // AddField adds the report columns on the first import. CR_SawDataAnalysisLog and
            // CR_PartSawPicture are created with full column lists. type = 'U' limits each
            // sysobjects check to user tables.
            string sql = @"    
                        if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_SawDataAnalysisLog')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_SawDataAnalysisLog(
                                    [Id]  uniqueidentifier NOT NULL DEFAULT (newid()), 
									[PlanNo] [nvarchar](200) NOT NULL, 
									[SawFileName] [nvarchar](200) NULL,
									[MdbFileName] [nvarchar](200) NULL,  
									[CreatedTime] [datetime] NOT NULL,
									[Status] [nvarchar](20) NULL,
									[ExceptionMsg] [nvarchar](Max) NULL,
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_SawDataAnalysisLog-PlanNo] ON [dbo].CR_SawDataAnalysisLog
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_SawDataAnalysisLog-CRCode] ON [dbo].[CR_SawDataAnalysisLog]
								(
									[Status] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
                            if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeMaterial')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeMaterial(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeMaterial-PlanNo] ON [dbo].CR_OptimizeMaterial
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
                            if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_PartSawPicture')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_PartSawPicture(
									[PlanNo] [nvarchar](200) NOT NULL,  
									[CreatedTime] datetime NOT NULL,   
									[Picture] [nvarchar](20) NOT NULL, 
									[region] [nvarchar](20) NOT NULL,  
									[partNo] [nvarchar](20) NOT NULL,   
									[Incnt] int NOT NULL,    
									[Partcnt] int NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_PartSawPicture-PlanNo] ON [dbo].CR_PartSawPicture
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeBoard')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeBoard(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeBoard-PlanNo] ON [dbo].CR_OptimizeBoard
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeMachineRunningTime')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeMachineRunningTime(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeMachineRunningTime-PlanNo] ON [dbo].CR_OptimizeMachineRunningTime
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizePart')  and   type = 'U')
							begin
								CREATE TABLE [dbo]. CR_OptimizePart(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizePart-PlanNo] ON [dbo].CR_OptimizePart
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeBatchBrowse')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeBatchBrowse(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeBatchBrowse-PlanNo] ON [dbo].CR_OptimizeBatchBrowse
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeSawPictureBrowse')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeSawPictureBrowse(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeSawPictureBrowse-PlanNo] ON [dbo].CR_OptimizeSawPictureBrowse
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizePartsSawPicture')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizePartsSawPicture(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizePartsSawPicture-PlanNo] ON [dbo].CR_OptimizePartsSawPicture
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeRemainingMaterial')  and   type = 'U')
							begin
								CREATE TABLE [dbo]. CR_OptimizeRemainingMaterial(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeRemainingMaterial-PlanNo] ON [dbo].CR_OptimizeRemainingMaterial
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeStackingPlatform')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeStackingPlatform(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeStackingPlatform-PlanNo] ON [dbo].CR_OptimizeStackingPlatform
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeStackingSummary')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeStackingSummary(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeStackingSummary-PlanNo] ON [dbo].CR_OptimizeStackingSummary
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeMaterialLoad')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeMaterialLoad(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeMaterialLoad-PlanNo] ON [dbo].CR_OptimizeMaterialLoad
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end 
							if not exists (select 1  from  sysobjects  where  id = object_id('dbo.CR_OptimizeStackingList')  and   type = 'U')
							begin
								CREATE TABLE [dbo].CR_OptimizeStackingList(
									[PlanNo] [nvarchar](200) NOT NULL, 
								 ) ON [PRIMARY]
								 CREATE NONCLUSTERED INDEX [NonClusteredIndex-CR_OptimizeStackingList-PlanNo] ON [dbo].CR_OptimizeStackingList
								(
									[PlanNo] ASC
								)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
								
							end 
 
                                ";
            // Same lazy fetch as in OptimizeWorkorderMaterial, so whichever method runs first
            // fills the cache for both.
            if (string.IsNullOrEmpty(connectionString))
            {
                connectionString = _quoteTypeDataSourcesAppService.GetConnectionStringAsync().Result;
            }
            DataProvider.Instance(connectionString).ExecuteNonQuery(sql);

            // Counts objects with this name that OBJECTPROPERTY marks as procedures; zero means
            // the procedure still has to be created.
            sql = @"select count(1) from dbo.sysobjects where id = object_id(N'[dbo].[sp_SawPreviewComplete]') and OBJECTPROPERTY(id, N'IsProcedure') = 1";
            if (Convert.ToInt32(DataProvider.Instance(connectionString).ExecuteScalar(sql)) == 0)
            {
                // CREATE PROCEDURE must be the only statement in its batch, so it is sent in its
                // own ExecuteNonQuery call rather than with the table script. The body only
                // assigns the parameter to itself.
                sql = @"
                 CREATE PROCEDURE [dbo].[sp_SawPreviewComplete] (@Wono nvarchar(30)) AS
                BEGIN
                    SET @Wono =@Wono
                END
                ";
                DataProvider.Instance(connectionString).ExecuteNonQuery(sql);

            }
        }
    }
}
