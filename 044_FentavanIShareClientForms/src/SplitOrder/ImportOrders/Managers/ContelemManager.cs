using ELTATO.Version;
using Fentavan.iShare.Client.Forms.Shared;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    /// <summary>
    /// The design program's contour library in its database (the version's connection): the
    /// contours (CONTELEM) and their folders (CONTELEMFOLDER, the top folder being the one without
    /// a parent). Rows added to the tables read here are written back by SetContelemTable.
    /// </summary>
    public class ContelemManager : ITransientDependency
    {
        private const string ContelemTableName = "CONTELEM";
        private const string ContelemFolderTableName = "CONTELEMFOLDER";

        public DataTable GetContelemTable(IJudgeVersion version)
        {
            return Query(version, "SELECT * FROM " + ContelemTableName, null);
        }

        public DataTable GetContelemfolderTable(IJudgeVersion version)
        {
            return Query(version, "SELECT * FROM " + ContelemFolderTableName, null);
        }

        public object GetCONTELEMFOLDERTop(IJudgeVersion version)
        {
            return FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado
                .ExecuteScalar("SELECT TOP 1 ID FROM " + ContelemFolderTableName + " WHERE PARENTID IS NULL OR PARENTID = 0 ORDER BY ID");
        }

        public DataRow GetContelemfolderbyId(object id, IJudgeVersion version)
        {
            var table = Query(version, "SELECT * FROM " + ContelemFolderTableName + " WHERE ID = @id", new Dictionary<string, object> { ["id"] = id });
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>
        /// Writes the rows added to the two tables (new contours and folders) into the library;
        /// rows that were read from it stay as they are.
        /// </summary>
        public void SetContelemTable(DataTable contelem, DataTable contelemFolder, List<string> contelemList, IJudgeVersion version)
        {
            var ado = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado;
            InsertAdded(ado, ContelemFolderTableName, contelemFolder);
            InsertAdded(ado, ContelemTableName, contelem);
        }

        /// <summary>
        /// Empties the library before it is filled from an order's own tables.
        /// </summary>
        public void ClearContelem(IJudgeVersion version)
        {
            var ado = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado;
            ado.ExecuteNonQuery("DELETE FROM " + ContelemTableName);
            ado.ExecuteNonQuery("DELETE FROM " + ContelemFolderTableName);
        }

        private static DataTable Query(IJudgeVersion version, string sql, IDictionary parms)
        {
            var dataSet = FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection).Ado.ExecuteDataSet(sql, parms);
            return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
        }

        private static void InsertAdded(FreeSql.IAdo ado, string tableName, DataTable table)
        {
            if (table == null)
            {
                return;
            }
            var columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var sql = "INSERT INTO " + tableName + " (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", columns.Select((c, i) => "@p" + i)) + ")";
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Added)
                {
                    continue;
                }
                var parms = new Dictionary<string, object>();
                for (var i = 0; i < columns.Count; i++)
                {
                    parms["p" + i] = row[i];
                }
                ado.ExecuteNonQuery(sql, parms);
            }
        }
    }
}
