/*
 * Schema provider for the DevExpress SQL data source that lists tables from the data-permission
 * service rather than reading the connection's schema. Construction first makes sure a local
 * Access file, Localization\fms.mdb under the application folder, exists, and lets XPO create the
 * database and schema when it is absent. The table list is fetched once as JSON and kept in a
 * static string, so every instance shares it for the life of the process.
 */
using DevExpress.DataAccess.Sql;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Fentavan.Utility.IO;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.iShare.Client.Forms.Shared;
using Newtonsoft.Json;
using System;
using System.IO;
using Volo.Abp;
using Volo.Abp.DependencyInjection;


namespace Fentavan.iShare.Client.Forms.Report.Report.SchemaProvider
{
    /// <summary>
    /// 报表自定义的数据库架构提供程序。
    /// </summary>
    public class SynonymDBSchemaProvider : DBSchemaProviderEx, ITransientDependency
    {
        private readonly IDataPermissionAppService _dataPermissionAppService;

        /// <summary>
        /// Empty means not yet fetched; once a non-empty result is stored, it is never refreshed.
        /// </summary>
        private static string _tableResults = string.Empty;


        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="dataPermissionAppService"></param>
        public SynonymDBSchemaProvider(IDataPermissionAppService dataPermissionAppService)
        {
            _dataPermissionAppService = dataPermissionAppService;

            InitDatabase();
        }


        /// <summary>
        /// 初始化访问数据库
        /// </summary>
        private void InitDatabase()
        {
            // Any failure while creating the file is caught, so construction still succeeds
            // without it.
            try
            {
                if (!FileHelper.IsExistFile(GetMdbFile))
                {
                    UnitOfWork unitOfWork = new UnitOfWork(XpoDefault.GetDataLayer(GetConnectionString, AutoCreateOption.DatabaseAndSchema));
                    (unitOfWork as Session).TrackPropertiesModifications = true;
                    (unitOfWork as Session).LockingOption = LockingOption.Optimistic;
                    (unitOfWork as Session).OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.MergeCollisionThrowException;
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// 获取所有的表明
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="tableList"></param>
        /// <returns></returns>
        public override DBTable[] GetTables(SqlDataConnection connection, params string[] tableList)
        {
            if (_tableResults.IsNullOrEmpty())
            {
                // Blocks the calling thread until the service answers; an empty answer leaves the
                // cache empty, and the next call fetches again.
                _tableResults = _dataPermissionAppService.GetAllBusinessTablesAsync().Result;
            }

            // Deserialized anew on each call, so each caller gets its own array; tableList does
            // not narrow the result.
            return JsonConvert.DeserializeObject<DBTable[]>(_tableResults);
        }


        /// <summary>
        /// 返回访问数据库的连接地址
        /// </summary>
        public string GetConnectionString => OleConnectionProvider.GetOleConnectionString(GetMdbFile);


        /// <summary>
        /// 数据库的访问连接地址
        /// </summary>
        private string GetMdbFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localization", $"fms.mdb");
    }
}
