/*
 * Runs as a Quartz job that purges order data older than a set number of days from a SQL Server
 * database, optionally copying it to a backup database first. Execute stores the settings object
 * from the job data map in _model and calls SlaveDataBaseCleaning. That method tests both
 * connections, then, when a backup is set, walks a fixed list of table names, builds a select of
 * rows tied to old Proadmin records, and passes any rows found to the backup provider. Then one
 * script deletes the matching rows from the source database, child tables first and Proadmin last.
 * Exceptions in these phases are caught, so the job returns normally either way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using ELTATO.Data;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Quartz;
using Tasks = System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers
{
    /// <summary>
    /// Quartz will not start a second run of the same job key while one is still running, so a slow
    /// purge cannot overlap the next trigger.
    /// </summary>
    [DisallowConcurrentExecution]
    public class RegularCleaningDataBaseJob : IJob
    {
        /// <summary>
        /// Assigned at the start of each Execute, before SlaveDataBaseCleaning reads the connection
        /// and retention settings from it.
        /// </summary>
        private DataSynchronizationInfoViewModel _model;

        /// <summary>
        /// Contains no await, so all the cleaning runs on the calling thread before the returned
        /// task completes.
        /// </summary>
        public async Tasks.Task Execute(IJobExecutionContext context)
        {
            // MergedJobDataMap combines the job's and the trigger's data maps. The cast throws
            // InvalidCastException if the stored value has another type, and that exception is not
            // caught here.
            _model = (DataSynchronizationInfoViewModel)context.MergedJobDataMap["DataSynchronizationInfoViewModel"];
            // Runs synchronously. Its own exceptions are caught inside, apart from the connection
            // tests, which catch their own.
            SlaveDataBaseCleaning();
        }

        private void SlaveDataBaseCleaning()
        {
            // Source connection string built from the model, with each value wrapped in single
            // quotes.
            string connectString = "server='" + _model.ServerName + "';database='" + _model.DataBase + "';uid='" + _model.UserName + "';pwd='" + _model.Password + "'";
            // A failed open of the source database ends the run before anything is read or
            // deleted.
            if (!ConnectTest(connectString))
            {
                return;
            }
            // Stays empty unless all four backup settings are present. An empty value later means
            // the copy phase is skipped and only the delete runs.
            var connectStringBackup = string.Empty;
            // A backup is used only if server, database, user name and password are all non-empty.
            // If any one is missing, the job runs without a backup rather than failing.
            if (!string.IsNullOrEmpty(_model.RegularCleaningBackupService) && !string.IsNullOrEmpty(_model.RegularCleaningBackupDataBase) && !string.IsNullOrEmpty(_model.RegularCleaningBackupUserName) && !string.IsNullOrEmpty(_model.RegularCleaningBackupPassWord))
            {
                connectStringBackup = "server='" + _model.RegularCleaningBackupService + "';database='" + _model.RegularCleaningBackupDataBase + "';uid='" + _model.RegularCleaningBackupUserName + "';pwd='" + _model.RegularCleaningBackupPassWord + "'";
                // When a backup is set but cannot be reached, the whole run stops, so no rows are
                // deleted without a place to copy them.
                if (!ConnectTest(connectStringBackup))
                {
                    return;
                }
            }

            // Holds the name of the table being processed. It is declared outside the try so it is
            // still in scope inside the catch block.
            var table = string.Empty;
            // Copy and delete share one try. An exception while copying, such as a non-numeric
            // retention setting in int.Parse, skips the delete for the whole run.
            try
            {
                // Copy phase. It finishes for every listed table before the delete script runs, so
                // the Proadmin rows that the child selects join against still exist while copying.
                if (!string.IsNullOrEmpty(connectStringBackup))
                {
                    // The name list is produced by the source server from literal values, so it
                    // does not depend on which tables exist there.
                    string queryWccTable = QueryWccTableData();
                    DataTable dataTable = DataProvider.Instance(connectString).GetDataTable(queryWccTable);

                    // Table order follows whatever order the server returns from the UNION. Row
                    // selection does not depend on that order, because nothing is deleted until
                    // the loop ends.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Column 0 holds the literal table name from QueryWccTableData.
                        table = dataTable.Rows[i][0].ToString();
                        string isWccTableNumSql = IsWccTable(table);
                        // ?.ToString() yields null for a null scalar. Only the exact string "1"
                        // counts as the table existing in the backup database.
                        string value = DataProvider.Instance(connectStringBackup).ExecuteScalar(isWccTableNumSql)?.ToString();
                        // Tables missing from the backup database are not copied, but their rows
                        // are still removed by the delete script later.
                        if (value == "1")
                        {
                            // Cutoff is now minus RegularCleaningRetentionDays, worked out fresh
                            // for each table. For example, "30" gives the moment exactly 30 days
                            // before the current local time, and "-2" would move the cutoff two
                            // days into the future.
                            var tableQuerySyncDateBase = table;
                            var startTimeStr = DateTime.Now;
                            startTimeStr = startTimeStr.AddDays(-int.Parse(_model.RegularCleaningRetentionDays));
                            // The cutoff is formatted in ISO 8601 with the invariant culture and
                            // then compared as a string literal in SQL, so the database parses it
                            // the same way whatever its date format.
                            var querySql = QueryWccDataRegularCleaning(tableQuerySyncDateBase, startTimeStr.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
                            // Runs the per-table select on the source database and loads the
                            // matching rows into memory.
                            DataTable DataTableExistsData = DataProvider.Instance(connectString).GetDataTable(querySql);
                            // Tables with no rows older than the cutoff are skipped without any
                            // call to the backup.
                            if (DataTableExistsData.Rows.Count > 0)
                            {
                                // Checks again that the table exists in the backup database just
                                // before inserting the rows.
                                isWccTableNumSql = IsWccTable(table);
                                value = DataProvider.Instance(connectStringBackup).ExecuteScalar(isWccTableNumSql)?.ToString();
                                if (value == "1")
                                {
                                    // Hands the table name and the fetched rows to the backup
                                    // provider's BatchInsertKeepIdentityData, which writes them
                                    // into the backup database.
                                    DataProvider.Instance(connectStringBackup).BatchInsertKeepIdentityData(table, DataTableExistsData);
                                }
                            }
                        }
                    }
                }

                // Delete phase. It runs whether or not a backup was set, using a cutoff computed
                // the same way as in the copy phase.
                var startTime = DateTime.Now;
                startTime = startTime.AddDays(-int.Parse(_model.RegularCleaningRetentionDays));
                // Same invariant-culture ISO 8601 text as the copy phase, so both phases' SQL
                // parses the cutoff in the same way.
                string deleteDataSql = DeleteWccDataRegularCleaning(startTime.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
                // Sends the whole multi-statement delete script in one call.
                DataProvider.Instance(connectString).ExecuteNonQuery(deleteDataSql);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 连接测试
        /// </summary>
        /// <param name="strConnect">连接字符串</param>
        /// <returns></returns>
        public bool ConnectTest(string strConnect)
        {
            // Starts false, so any path that fails to open the connection reports failure.
            bool isOpen = false;
            //连接数据库
            SqlConnection sqlCon = new SqlConnection(strConnect);
            // Only a successful Open counts as a working connection. A bad connection string,
            // login error or unreachable server all fall into the catch.
            try
            {
                sqlCon.Open();
                // Opened a connection only to check it, and closes it again right away.
                if (sqlCon.State == ConnectionState.Open)
                {
                    isOpen = true;
                }
                else
                    isOpen = false;
            }
            catch
            {
                // Every exception is turned into false, so callers see a plain yes or no and never
                // an exception from this check.
                isOpen = false;
            }
            finally
            {
                // Runs on both success and failure. SqlConnection.Close may be called on a
                // connection that never opened.
                sqlCon.Close();
            }
            return isOpen;
        }

        //是否存在表名，返回1则存在表
        public string IsWccTable(string table)
        {
            // OBJECT_ID returns non-null when any schema object with that name exists, so the
            // batch returns a single 1 or 0 that ExecuteScalar can read. The name is placed into
            // the SQL text as given.
            string ss = string.Format(" IF OBJECT_ID(N'{0}') IS NOT NULL BEGIN  select 1 END else  BEGIN  select 0 END", table);
            return ss;
        }

        /// <summary>
        /// Builds the select of rows to copy for one table name from QueryWccTableData, with the
        /// cutoff in start. Names are compared in upper case, so "cmscalc" and "CMSCALC" both
        /// match. A name that fits no branch gives an empty string.
        /// </summary>
        public string QueryWccDataRegularCleaning(string table, string start)
        {
            var whereStr = string.Empty;
            // Proadmin is the parent table: only rows of types 173, 351, 673 and 1000001 created
            // before the cutoff are selected. This matches the four Proadmin deletes at the end of
            // DeleteWccDataRegularCleaning.
            if (table.ToUpper() == "PROADMIN")
            {
                whereStr = string.Format("select * from proadmin where type in (173,351,673,1000001) and DATECREATE<'{0}' ; ", start);
            }
            else if (table.ToUpper() == "CMSINCIDENTTEXT" || table.ToUpper() == "CMSINCIDENTPRICE" || table.ToUpper() == "CMSINCIDENTCALCDEF" || table.ToUpper() == "CMSINCIDENTCON" || table.ToUpper() == "CMSINCIDENTADRESS" || table.ToUpper() == "CMSINCIDENT" || table.ToUpper() == "CMSPRODUCTIONPART" || table.ToUpper() == "CMSINCIDENTATTACHMENTS")
            {
                // Incident tables link to Proadmin through ORDERNAME. Applying the collation to
                // both sides of IN avoids a collation conflict error when the two columns use
                // different collations, and compares case-insensitively.
                whereStr = string.Format("IF OBJECT_ID(N'{0}') IS NOT NULL BEGIN select * from {0} where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{1}') END ", table, start);
            }
            else if (table.ToUpper() == "CMSCALC" || table.ToUpper() == "IDBGEOM" || table.ToUpper() == "IDBCAMPP" || table.ToUpper() == "IDBPRF" || table.ToUpper() == "IDBEXT" || table.ToUpper() == "IDBATT" || table.ToUpper() == "IDBVERSO" || table.ToUpper() == "IDBINFO" || table.ToUpper() == "IDBSPP" || table.ToUpper() == "IDBPATTERN" || table.ToUpper() == "IDBREFS" || table.ToUpper() == "IDBDRAWREFERENCE" || table.ToUpper() == "IDBGEOM" || table.ToUpper() == "IDBCALC" || table.ToUpper() == "IDBGPL" || table.ToUpper() == "IDBGRPS" || table.ToUpper() == "IDBPURCH" || table.ToUpper() == "IDBVAR" || table.ToUpper() == "IDBWG" || table.ToUpper() == "IDBCAMPROGRAM" || table.ToUpper() == "DRAWREF" || table.ToUpper() == "ORDERLOG" || table.ToUpper() == "ORDERLOGGING" || table.ToUpper() == "CAMPARTINFO" || table.ToUpper() == "CMSINCIDENTDATE")
            {
                // These tables link through orderid. Child tables match any Proadmin row older
                // than the cutoff, whatever its type.
                whereStr = string.Format("IF OBJECT_ID(N'{0}') IS NOT NULL BEGIN select * from {0} where orderid in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{1}') END ", table, start);
            }
            else if (table.ToUpper() == "IMOS")
            {
                // Rows in imos with an empty or NULL orderid are left out before the Proadmin
                // match.
                whereStr = string.Format("IF OBJECT_ID(N'imos') IS NOT NULL BEGIN select * from imos where orderid !='' and orderid is not null and ORDERID collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END", start);
            }
            else if (table.ToUpper() == "IDBCAMATTRVALUE" || table.ToUpper() == "IDBCAMOPERATION")
            {
                // These tables have no order column. They are reached through IDBCAMPROGRAM by
                // ATTRSETID, so IDBCAMPROGRAM must still hold its rows while this select runs.
                whereStr = string.Format(" IF OBJECT_ID(N'{0}') IS NOT NULL BEGIN select * from {0} where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID from Proadmin join IDBCAMPROGRAM on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS = IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{1}')  END ", table, start);
            }
            else if (table.ToUpper() == "DATACHANGELOG" || table == "favorites")
            {
                // DATACHANGELOG is compared in upper case, but "favorites" only when the name is
                // in lower case, as QueryWccTableData returns it.
                whereStr = string.Format("IF OBJECT_ID(N'{0}') IS NOT NULL BEGIN select * from {0} where[NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{1}') END", table, start);
            }
            else if (table.ToUpper() == "CAMNCNOINFO")
            {
                // CAMNCNOINFO is reached through CAMPARTINFO by PARTINFOID, so it depends on
                // CAMPARTINFO rows that are still present.
                whereStr = string.Format("IF OBJECT_ID(N'CAMNCNOINFO') IS NOT NULL BEGIN select* from CAMNCNOINFO where PARTINFOID in (select CAMPARTINFO.PARTINFOID from Proadmin join CAMPARTINFO on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS = CAMPARTINFO.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{0}') END", start);
            }
            // An empty string here means the table name fit none of the branches.
            return whereStr;
        }

        /// <summary>
        /// Returns one T-SQL batch that removes, from the source database, the same rows that
        /// QueryWccDataRegularCleaning selects for copying. Each table is guarded by OBJECT_ID, so
        /// missing tables are skipped.
        /// </summary>
        public string DeleteWccDataRegularCleaning(string start)
        {
            // Order matters. Child rows are found through Proadmin, so every child delete comes
            // before the Proadmin deletes. IDBCAMATTRVALUE and IDBCAMOPERATION come before
            // IDBCAMPROGRAM, and CAMNCNOINFO before CAMPARTINFO, because they are matched through
            // those tables. Reordering would leave child rows whose links no longer match.
            var sql = string.Format(@"IF OBJECT_ID(N'CMSINCIDENTTEXT') IS NOT NULL BEGIN delete CMSINCIDENTTEXT where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}' ) END
                    IF OBJECT_ID(N'CMSINCIDENTPRICE') IS NOT NULL BEGIN delete CMSINCIDENTPRICE where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'CMSINCIDENTCALCDEF') IS NOT NULL BEGIN delete CMSINCIDENTCALCDEF where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'CMSINCIDENTCON') IS NOT NULL BEGIN delete CMSINCIDENTCON where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'CMSINCIDENTADRESS') IS NOT NULL BEGIN delete CMSINCIDENTADRESS where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    
                    IF OBJECT_ID(N'CMSINCIDENTDATE') IS NOT NULL BEGIN delete CMSINCIDENTDATE where ORDERID  in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
 
                    IF OBJECT_ID(N'CMSINCIDENT') IS NOT NULL BEGIN delete CMSINCIDENT where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'CMSPRODUCTIONPART') IS NOT NULL BEGIN delete CMSPRODUCTIONPART where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'cmscalc') IS NOT NULL BEGIN delete cmscalc where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}')   END
                    IF OBJECT_ID(N'IDBGEOM') IS NOT NULL BEGIN delete IDBGEOM where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}')   END
                    IF OBJECT_ID(N'IDBCAMPP')  IS NOT NULL BEGIN delete IDBCAMPP where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}')   END
                    IF OBJECT_ID(N'IDBPRF') IS NOT NULL BEGIN delete IDBPRF where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBATT')  IS NOT NULL BEGIN delete IDBATT where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBVERSO') IS NOT NULL BEGIN delete IDBVERSO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBINFO') IS NOT NULL BEGIN delete IDBINFO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBSPP') IS NOT NULL BEGIN delete IDBSPP where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBPATTERN') IS NOT NULL BEGIN delete IDBPATTERN where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBREFS') IS NOT NULL BEGIN delete IDBREFS where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBDRAWREFERENCE') IS NOT NULL BEGIN delete IDBDRAWREFERENCE where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBCALC') IS NOT NULL BEGIN delete IDBCALC where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBGPL') IS NOT NULL BEGIN delete IDBGPL where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBGRPS') IS NOT NULL BEGIN delete IDBGRPS where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBPURCH') IS NOT NULL BEGIN delete IDBPURCH where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBVAR') IS NOT NULL BEGIN delete IDBVAR where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBWG') IS NOT NULL BEGIN delete IDBWG where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBCAMATTRVALUE') IS NOT NULL BEGIN delete IDBCAMATTRVALUE where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID  from Proadmin  join IDBCAMPROGRAM  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBCAMOPERATION') IS NOT NULL BEGIN delete IDBCAMOPERATION where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID  from Proadmin  join IDBCAMPROGRAM  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{0}')  END	 
                    IF OBJECT_ID(N'IDBCAMPROGRAM') IS NOT NULL BEGIN delete IDBCAMPROGRAM where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END		 					
                    IF OBJECT_ID(N'DRAWREF') IS NOT NULL BEGIN delete DRAWREF where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'ORDERLOG') IS NOT NULL BEGIN delete ORDERLOG where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'ORDERLOGGING') IS NOT NULL BEGIN delete ORDERLOGGING where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END	
                    IF OBJECT_ID(N'DATACHANGELOG') IS NOT NULL BEGIN delete DATACHANGELOG where [NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'CAMNCNOINFO') IS NOT NULL BEGIN delete CAMNCNOINFO where PARTINFOID in (select CAMPARTINFO.PARTINFOID  from Proadmin  join CAMPARTINFO  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=CAMPARTINFO.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{0}') END			
                    IF OBJECT_ID(N'CAMPARTINFO') IS NOT NULL BEGIN delete CAMPARTINFO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'IDBEXT') IS NOT NULL BEGIN delete IDBEXT where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'CMSINCIDENTATTACHMENTS') IS NOT NULL BEGIN delete CMSINCIDENTATTACHMENTS where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'favorites') IS NOT NULL BEGIN delete favorites where [NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
                    IF OBJECT_ID(N'imos') IS NOT NULL BEGIN delete imos where orderid !='' and orderid is not null and ORDERID collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{0}') END
     
                    delete from proadmin where type = 173 and DATECREATE<'{0}';
                    delete from proadmin where type = 351 and DATECREATE<'{0}';
                    delete from proadmin where type = 673 and DATECREATE<'{0}' ;
                    delete from proadmin where type = 1000001 and DATECREATE<'{0}' ; ", start);
            // start is inserted into every statement through the single {0} placeholder.
            return sql;
        }

        /// <summary>
        /// Lists the table names processed in the copy phase; the name of each row is matched by
        /// the branches of QueryWccDataRegularCleaning.
        /// </summary>
        public string QueryWccTableData()
        {
            // The string has no placeholders, so string.Format returns it unchanged. UNION removes
            // duplicate names and makes no promise about the order of rows.
            return string.Format($@"select 'proadmin' 
                                        union
                                        select 'CMSINCIDENTTEXT' 
                                        union
                                        select 'CMSINCIDENTPRICE' 
                                        union
                                        select 'CMSINCIDENTCALCDEF' 
                                        union
                                        select 'CMSINCIDENTCON' 
                                        union
                                        select 'CMSINCIDENTADRESS' 
                                        union
                                        select 'CMSINCIDENTDATE' 
                                        union
                                        select 'CMSINCIDENT' 
                                        union
                                        select 'CMSPRODUCTIONPART' 
                                        union
                                        select 'cmscalc' 
                                        union
                                        select 'IDBGEOM' 
                                        union
                                        select 'IDBCAMPP' 
                                        union
                                        select 'IDBPRF' 
                                        union
                                        select 'IDBATT' 
                                        union
                                        select 'IDBVERSO' 
                                        union
                                        select 'IDBINFO' 
                                        union
                                        select 'IDBSPP' 
                                        union
                                        select 'IDBPATTERN' 
                                        union
                                        select 'IDBREFS' 
                                        union
                                        select 'IDBDRAWREFERENCE' 
                                        union
                                        select 'IDBCALC' 
                                        union
                                        select 'IDBGPL' 
                                        union
                                        select 'IDBGRPS' 
                                        union
                                        select 'IDBPURCH' 
                                        union
                                        select 'IDBVAR' 
                                        union
                                        select 'IDBWG' 
                                        union
                                        select 'IDBCAMATTRVALUE' 
                                        union
                                        select 'IDBCAMOPERATION' 
                                        union
                                        select 'IDBCAMPROGRAM' 
                                        union
                                        select 'DRAWREF' 
                                        union
                                        select 'ORDERLOG' 
                                        union
                                        select 'ORDERLOGGING' 
                                        union
                                        select 'DATACHANGELOG' 
                                        union
                                        select 'CAMNCNOINFO' 
                                        union
                                        select 'CAMPARTINFO' 
                                        union
                                        select 'IDBEXT' 
                                        union
                                        select 'CMSINCIDENTATTACHMENTS' 
                                        union
                                        select 'favorites' 
                                        union
                                        select 'imos'  ");
        }


    }
}
