/*
 * Quartz job that copies a set of tables from a source database into the IMOS database and records
 * the run in a synchronization log. Execute copies connection strings, services and the list of
 * synchronization view models from the merged job data map into instance fields, then runs
 * SlaveDataBaseCleaning, which needs all of them set. That method resolves the source connection,
 * falling back to DataSynchronization.json when none is supplied. It then asks the service for the
 * SQL that lists tables, runs it on the version database, and passes each table name to
 * AddWccModelData. Per-table messages are concatenated and handed to the static
 * SynchronizationCompleteAction once the log entry is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ELTATO.Data;
using Fentavan.Utility.IO;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.SplitOrder.DataSynchronizationLogs;
using Fentavan.SplitOrder.DataSynchronizations;
using Microsoft.Extensions.Logging;
using Quartz;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers
{
    /// <summary>
    /// Quartz will not start a second run of this job definition while one is in progress, and
    /// because Execute awaits the whole sync, that lock spans every table copy.
    /// </summary>
    [DisallowConcurrentExecution]
    public class RegularDataSynchronizationAutoUpdateJob : IJob
    {
        #region service

        private IObjectMapper _objectMapper;
        private IDataSynchronizationsAppService _dataSynchronizationsAppService;
        private IDataSynchronizationLogsAppService _dataSynchronizationLogsAppService;
        private ILogFile _logFile;
        private IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Configured synchronization targets, searched by DSName only when no server connection
        /// string was supplied.
        /// </summary>
        private List<DataSynchronizationViewModel> _dsViewModel;

        #endregion

        /// <summary>
        /// Static, so one subscriber set on the class receives the results of every run. It is
        /// invoked only when a run reaches its end without an exception, and gets an empty string
        /// when no table reported a problem.
        /// </summary>
        public static Action<string> SynchronizationCompleteAction;

        #region 属性

        /// <summary>
        /// These fields are overwritten from the job data map at the start of each Execute. The
        /// version connection lists the tables, the server connection is the copy source, and the
        /// IMOS connection is the copy target.
        /// </summary>
        private string _versionConnection = string.Empty;
        private string _servernameConnection = string.Empty;
        private string _imosConnectionString = string.Empty;
        private string _servername = string.Empty;
        private string _localdatabase = string.Empty;

        #endregion

        #region Execute

        public async Task Execute(IJobExecutionContext context)
        {
            // The merged map combines the job's data with the trigger's data, and the trigger's
            // value wins when both hold the same key.
            _versionConnection = context.MergedJobDataMap["versionConnection"].ToString();
            _servernameConnection = context.MergedJobDataMap["servernameConnection"].ToString();
            _imosConnectionString = context.MergedJobDataMap["imosConnectionString"].ToString();
            _servername = context.MergedJobDataMap["servername"].ToString();
            _localdatabase = context.MergedJobDataMap["localdatabase"].ToString();
            // Services and the list are cast with as, so an entry of another type leaves the field
            // null.
            _dataSynchronizationLogsAppService = (context.MergedJobDataMap["dataSynchronizationLogsAppService"] as IDataSynchronizationLogsAppService);
            _dataSynchronizationsAppService = (context.MergedJobDataMap["dataSynchronizationsAppService"] as IDataSynchronizationsAppService);
            _jsonSerializer = (context.MergedJobDataMap["jsonSerializer"] as IJsonSerializer);
            _logFile = (context.MergedJobDataMap["logFile"] as ILogFile);
            _dsViewModel = (context.MergedJobDataMap["dsViewModel"] as List<DataSynchronizationViewModel>);
            // SlaveDataBaseCleaning catches its own exceptions, so a failed sync still ends this
            // Quartz run normally.
            await SlaveDataBaseCleaning();
        }

        #endregion

        #region 奴隶库定时清理

        private async Task SlaveDataBaseCleaning()
        {
            try
            {
                // Logs the inputs with passwords masked by HidePassword before any work starts.
                _logFile.WriteFeedBackLogsFile(HidePassword(_servernameConnection)+"|;"+_servername+"|;"+HidePassword(_imosConnectionString),true);
                var results = string.Empty;

                // The source is the supplied server connection. When that is empty, it is built
                // from the first entry in DataBase/DataSynchronization.json that has a DSName,
                // matched by that name against _dsViewModel.
                var connectionStr = _servernameConnection;
                if (string.IsNullOrEmpty(connectionStr))
                {
                  
                    var dataSynchronization = FileHelper.ReadFile(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory,
                        "DataBase", "DataSynchronization.json"));

                    if (!string.IsNullOrEmpty(dataSynchronization))
                    {
                        var dataBaseViewModel = _jsonSerializer
                            .Deserialize<List<DataBaseViewModel>>(dataSynchronization)
                            .Where(t => !string.IsNullOrEmpty(t.DSName))
                            .FirstOrDefault();
                        if (dataBaseViewModel != null)
                        {
                            var dataSynchronizationViewModel = _dsViewModel.Where(w => w.DSName == dataBaseViewModel.DSName).FirstOrDefault();
                            // Every value is wrapped in single quotes; for example, ServerName S1
                            // and DataBase D1 give server='S1';database='D1';uid='...';pwd='...'.
                            connectionStr =
                                $"server='{dataSynchronizationViewModel.ServerName}';database='{dataSynchronizationViewModel.DataBase}';uid='{dataSynchronizationViewModel.UserName}';pwd='{dataSynchronizationViewModel.Password}'";

                            _logFile.WriteFeedBackLogsFile(HidePassword(connectionStr), true);
                        }
                    }
                }

                // The service supplies only the SQL text, which runs on the version database. Each
                // row's Name becomes one table to copy, in row order.
                var input = await _dataSynchronizationsAppService.GetImportWccModelDataSQLAsync();
                var importWccModelDatas = await FreeSqlHelper.GetFreeSql(_versionConnection).Ado
                    .QueryAsync<LocalDataBaseViewModel>(input);
                //同步日志
                var guid = new DataSynchronizationLogCreateDto
                {
                    ServerName = _servername,
                    DataBase = _localdatabase,
                    PublishContent = "自动更新"
                };
                // The log entry is created before copying and gets CompleteDate only after the
                // loop, so a run that throws leaves an entry with no completion time.
                var dto = await _dataSynchronizationLogsAppService.CreateAsync(guid);
                _logFile.WriteFeedBackLogsFile("自动执行同步开始", true);
                // Per-table failures are caught inside AddWccModelData, so one bad table does not
                // stop the others. Only errors outside it, such as in the log service calls, end
                // the loop.
                for (int i = 0; i < importWccModelDatas.Count; i++)
                {
                    _logFile.WriteFeedBackLogsFile(
                        "自动执行第" + i.ToString() + "个开始;表名" + importWccModelDatas[i].Name + ";本地" + HidePassword(connectionStr) +
                        ";服务器" + HidePassword(_versionConnection), true);
                    var result = await AddWccModelData(importWccModelDatas[i].Name, connectionStr);
                    // Messages are joined without a separator; for example, "A:timeout" followed
                    // by "B行数不一致" becomes "A:timeoutB行数不一致".
                    results += result;
                    _logFile.WriteFeedBackLogsFile("自动执行第" + i.ToString() + "个结束;", true);
                }

                _logFile.WriteFeedBackLogsFile("自动执行同步结束", true);
                //同步日志
                var updateDto = new DataSynchronizationLogUpdateDto
                {
                    ServerName = dto.ServerName,
                    DataBase = dto.DataBase,
                    Handler = dto.Handler,
                    CompleteDate = DateTime.Now,
                    PublishContent = "自动更新"
                };
                await _dataSynchronizationLogsAppService.UpdateAsync(dto.Id, updateDto);
                // With no subscriber, the collected results are dropped.
                SynchronizationCompleteAction?.Invoke(results);
            }
            catch (Exception ex)
            {
                // Only the message is logged, and neither the log update nor the callback happens
                // for this run.
                _logFile.WriteFeedBackLogsFile("异常信息" + ex.Message, true);
            }
        }

        /// <summary>
        /// Masks pwd or password values, whether quoted or not, matching the key in any case while
        /// keeping it as written. For example, "uid=sa;Password = 'a;b';x=1" becomes
        /// "uid=sa;Password=***;x=1". Null or empty input is returned unchanged.
        /// </summary>
        private static string HidePassword(string connection)
        {
            return string.IsNullOrEmpty(connection)
                ? connection
                : Regex.Replace(connection, @"(pwd|password)\s*=\s*('[^']*'|[^;]*)", "$1=***", RegexOptions.IgnoreCase);
        }

        #endregion

        #region lock方法

        /// <summary>
        /// 添加生产BOM到本地工业库中
        /// </summary>
        /// <returns></returns>
        private async Task<string> AddWccModelData(string tableName, string connect)
        {
            // The result is empty on success or for a skipped table. It is "<table>行数不一致" when the
            // row counts differ, and "<table>:<message>" when an exception is caught.
            string result = string.Empty;
            try
            {
                // The IMOS table gets the ORDERID='' condition in the SQL request, and its copy is
                // not counted back afterwards.
                if (tableName == "IMOS")
                {
                    var input = new GetTableNamesInput { TableName = tableName, Condition = "where ORDERID=''" };
                    var getTableNameDataSql = await _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input);
                    // The source rows are read before the target rows are deleted, then inserted
                    // with their identity values kept, so a failed read leaves the target
                    // untouched.
                    var dt = DataProvider.Instance(connect).GetDataTable(getTableNameDataSql);
                    var deleteTableNameDataSql =
                        await _dataSynchronizationsAppService.GetDeleteTableNameDataSqlAsync(input);
                    DataProvider.Instance(_imosConnectionString).ExecuteNonQuery(deleteTableNameDataSql);
              
                    DataProvider.Instance(_imosConnectionString).BatchInsertKeepIdentityData(tableName, dt);
                }
                else
                {
                    // Skips names containing idb or proadmin in any case, plus the listed names
                    // compared case-insensitively. A skipped table returns an empty result.
                    if (!tableName.ToLower().Contains("idb") && !tableName.ToLower().Contains("proadmin") &&
                        tableName.ToUpper() != "CAMNCNOINFO" && tableName.ToUpper() != "HCORDERIMPORTLOG"
                        && tableName.ToUpper() != "CAMPARTINFO" && tableName.ToUpper() != "DRAWREF" &&
                        tableName.ToUpper() != "ORDERLOG" &&
                        tableName.ToUpper() != "ORDERLOGGING" && tableName.ToUpper() != "IMORDFOLDER" &&
                        tableName.ToUpper() != "FAVORITES"
                        && tableName.ToLower() !="hraster" && tableName.ToUpper() != "IMORDFOLDER" && tableName.ToUpper() != "OBJECT" && tableName.ToUpper() != "WORKPLAN")
                    {
                        var input = new GetTableNamesInput { TableName = tableName };
                        var getTableNameDataSql = await _dataSynchronizationsAppService.GetTableNameDataSqlAsync(input);
                        var dt = DataProvider.Instance(connect).GetDataTable(getTableNameDataSql);
                        var deleteTableNameDataSql =
                            await _dataSynchronizationsAppService.GetDeleteTableNameDataSqlAsync(input);
                        DataProvider.Instance(_imosConnectionString).ExecuteNonQuery(deleteTableNameDataSql);
                        DataProvider.Instance(_imosConnectionString).BatchInsertKeepIdentityData(tableName, dt);
                        // Reads the target back with the same select and compares only row counts;
                        // for example, 120 source rows against 118 target rows produces the
                        // mismatch message.
                        var dtTest = DataProvider.Instance(_imosConnectionString).GetDataTable(getTableNameDataSql);
                        if (dt.Rows.Count != dtTest.Rows.Count)
                        {
                            result = tableName + "行数不一致";
                        }
                    }
                }
              
            }
            catch (Exception ex)
            {
                result += tableName + ":" + ex.Message;
            }

            return result;
        }

        #endregion
    }
}
