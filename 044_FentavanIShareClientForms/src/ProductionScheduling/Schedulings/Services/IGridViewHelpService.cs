/*
 * Contract of helpers for a DevExpress GridView: reading selected rows as typed objects, setting
 * up columns from a DataTable, filter handling and row heights.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// 封装GridView
    /// </summary>
    public interface IGridViewHelpService : ITransientDependency
    {
        List<T> GetSelectRows<T>(GridView gridView) where T : class;
        void InitAutoColumn(GridView gridView);
        void BindFilterChangeAsync(GridView gridView);

        /// <summary>
        /// type and dic are optional and are 0 and null when omitted.
        /// </summary>
        void AddColumn(GridView gridView, string columnName, DataTable dataTable, int type = 0,
            Dictionary<string, string> dic = null);

        void InitColumn(GridView gridview, DataTable dt);
        void SetRowHeight(GridView gridview, int headHeight,int rowHeight);
    }
}
