/*
 * Copies each object of a list into a new row of a caller-supplied DataTable by reflection,
 * writing each public property into the column with the same name.
 */
using System.Collections.Generic;
using System.Data;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;

public class ModelHandler<T> where T : new()
{
    #region Model转换成DataTable
    /// <summary>  
    /// Model转换成DataTable  
    /// </summary>  
    /// <param name="modelList">Model列表</param>  
    /// <returns>datatable</returns>  
    public static DataTable FillDataTable(List<T> modelList, DataTable dt)
    {
        if (modelList == null || modelList.Count == 0)
        {
            // A null or empty list yields null, not the passed table, so callers must check for
            // it.
            return null;
        }

        foreach (T model in modelList)
        {
            DataRow dataRow = dt.NewRow();
            foreach (System.Reflection.PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                // Null property values are skipped, so that cell keeps the column default.
                if(propertyInfo.GetValue(model, null) != null)
                {
                    // Each non-null property of T needs a same-named column in dt, or the row
                    // indexer throws.
                    dataRow[propertyInfo.Name] = propertyInfo.GetValue(model, null);
                }
                
            }
            dt.Rows.Add(dataRow);
        }
        return dt;
    }
    #endregion
}
