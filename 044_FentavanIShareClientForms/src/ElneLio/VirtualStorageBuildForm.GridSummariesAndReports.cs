/*
 * Computes custom grid summaries, sets up grid columns and builds reports for the storage-build
 * screen. gridView2's summary handler keeps running totals in the shared fields num1 to num5 as
 * the grid steps each summary item through Start, Calculate and Finalize. The DataSourceChanged
 * handlers rebuild columns, apply captions from resources through localization and hide internal
 * fields. The button handlers reload data through ReloadTranH or return to the first page.
 * ReportManager pairs gridControl2's rows with the matching gridControl4 rows, turns both into
 * captioned DataTables and hands them to a report manager taken from the ABP service provider.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Dynamic;
using ReportDesign.Report;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp;

namespace ElneLio
{
    /// <summary>
    /// 客户化界面收集器
    /// </summary>
    public partial class VirtualStorageBuildForm : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region 分析界面设计器

        /// <summary>
        /// The grid calls this for each summary item in three phases, so Start must reset the field
        /// that the later phases add to. Group TotalNum example: rows with TotalNum 5 and 3 and
        /// CarryNum 2 and 1 give num1 = 8 and num2 = 3, and Finalize returns "  堆垛合计:8" padded to
        /// 12 characters, then "搬运数:3" padded to 8, then the group's stack type description.
        /// </summary>
        private void gridView2_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsGroupSummary)
            {
                if ((e.Item as GridSummaryItem).FieldName == "TotalNum")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;
                        num1 = 0;
                        num2 = 0;
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        // Values are read from the cell display text, not the raw value, so a
                        // display text that is not numeric makes Convert.ToDecimal throw
                        // FormatException.
                        num1 = num1 + Convert.ToDecimal(gridView2.GetRowCellDisplayText(e.RowHandle, "TotalNum"));
                        num2 = num2 + Convert.ToDecimal(gridView2.GetRowCellDisplayText(e.RowHandle, "CarryNum"));
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        // e.Row is used dynamically, so the row must have a StackTypeDesc member,
                        // and it must be a string at runtime for PadRight to bind.
                        dynamic row = e.Row;
                        var _StackType = row.StackTypeDesc;
                        string s = "";
                        // PadRight only pads shorter text; longer parts are not cut, so columns
                        // line up only while each part fits its width.
                        s = $"  堆垛合计:{num1}".PadRight(12, ' ') + $"搬运数:{num2}".PadRight(8, ' ') + _StackType.PadRight(8, ' ');
                        e.TotalValue = s;
                    }
                }
            }
            else if (e.IsTotalSummary)
            {
                // Total summaries are chosen by the summary item's FieldName; each name has its
                // own accumulator, so items do not affect each other's totals.
                if ((e.Item as GridSummaryItem).FieldName == "TotalNum")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;
                        num3 = 0;
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        num3 = num3 + Convert.ToDecimal(gridView2.GetRowCellDisplayText(e.RowHandle, "TotalNum"));
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = $"{num3}";
                    }
                }

                // This item has no Calculate step: Finalize counts distinct ID values across the
                // whole data source list, ignoring grid filtering, and num4 starts at 0, so the
                // result is just that count.
                if ((e.Item as GridSummaryItem).FieldName == "StackSequence")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;
                        num4 = 0;
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        var groupResult = ((gridControl2.DataSource as List<dynamic>).GroupBy(x => x.ID)).Count();
                        num4 = num4 + Convert.ToDecimal(groupResult);
                        e.TotalValue = $"{num4}";
                    }
                }

                // Although the item is bound to MatID, it shows the sum of the CarryNum display
                // values.
                if ((e.Item as GridSummaryItem).FieldName == "MatID")
                {
                    if (e.SummaryProcess == CustomSummaryProcess.Start)
                    {
                        e.TotalValue = 0;
                        num5 = 0;
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                    {
                        num5 = num5 + Convert.ToDecimal(gridView2.GetRowCellDisplayText(e.RowHandle, "CarryNum"));
                    }

                    if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                    {
                        e.TotalValue = $"{num5}";
                    }
                }
            }
        }

        /// <summary>
        /// Returns to the first navigation page and disables printing and the report manager until
        /// they are enabled again.
        /// </summary>
        private void btnBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            navigationFrame1.SelectedPageIndex = 0;
            btnPrint.Enabled = false;
            btnReportManager.Enabled = false;
        }

        public void localization(GridView gridView)
        {
            // PopulateColumns rebuilds the columns from the current data source, so any earlier
            // visibility or order settings are replaced.
            gridView.PopulateColumns();
            // With auto width off, every column keeps the fixed 100-pixel width and the grid
            // scrolls horizontally instead of squeezing columns.
            gridView.OptionsView.ColumnAutoWidth = false;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].Width = 100;
                ComponentResourceManager resManager = new ComponentResourceManager(typeof(VirtualStorageBuildForm));
                // The caption comes from the resource string keyed by the column's FieldName; a
                // missing or blank entry leaves the default caption.
                if (!string.IsNullOrWhiteSpace(resManager.GetString(gridView.Columns[i].FieldName)))
                {
                    gridView.Columns[i].Caption = resManager.GetString(gridView.Columns[i].FieldName);
                }
            }

            gridView.RefreshData();
        }


        private void gridView2_DataSourceChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            localization(gridView);

            // Columns are hidden only when the view has no column named "Column"; otherwise only
            // localization is applied.
            if (gridView.Columns["Column"] == null)
            {
                // ExceptionMsg and MatGroup are checked first and may be absent, while the other
                // columns named below are used directly and must exist.
                if (gridView.Columns["ExceptionMsg"] != null)
                {
                    gridView.Columns["ExceptionMsg"].Visible = false;
                }

                gridView.Columns["ID"].Visible = false;
                gridView.Columns["ModificationDate"].Visible = false;

                gridView.Columns["Status"].Visible = false;
                gridView.Columns["Status2"].Visible = false;
                gridView.Columns["Status3"].Visible = false;
                gridView.Columns["Color0SumNum"].Visible = false;
                gridView.Columns["Color1SumNum"].Visible = false;
                gridView.Columns["TotalCarryNum"].Visible = false;
                gridView.Columns["StackType"].Visible = false;
                gridView.Columns["StackTypeDesc"].Visible = false;
                gridView.Columns["OriginStack"].Visible = false;
                // Moves StackSequence to the first visible position after the other columns are
                // hidden.
                gridView.Columns["StackSequence"].VisibleIndex = 0;

                if (gridView.Columns["MatGroup"] != null)
                {
                    gridView.Columns["MatGroup"].Visible = false;
                }

                // This test uses the column Name, not the FieldName, and matches any name
                // containing either text.
                foreach (GridColumn item in gridView.Columns)
                {
                    if (item.Name.Contains("Color0SumHeight") || item.Name.Contains("Color1SumHeight"))
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        private void gridView3_DataSourceChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            localization(gridView);

            if (gridView.Columns["Column"] == null)
            {
                // Unlike gridView2, this view requires ExceptionMsg to exist, along with every
                // other column named here.
                gridView.Columns["ExceptionMsg"].Visible = false;
                gridView.Columns["Id"].Visible = false;
                gridView.Columns["MatId"].Visible = false;
                gridView.Columns["ModificationDate"].Visible = false;
                gridView.Columns["TransferState"].Visible = false;
                gridView.Columns["BoardStackTypeId"].Visible = false;

                gridView.Columns["Status"].Visible = false;
                gridView.Columns["Status2"].Visible = false;
                gridView.Columns["Status3"].Visible = false;

                foreach (GridColumn item in gridView.Columns)
                {
                    if (item.Name.Contains("Color0SumHeight") || item.Name.Contains("Color1SumHeight"))
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        private void gridView4_DataSourceChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            localization(gridView);
            // Same pattern as the other views; here buBaoHe is among the required, hidden columns.
            if (gridView.Columns["Column"] == null)
            {
                gridView.Columns["ExceptionMsg"].Visible = false;
                gridView.Columns["Id"].Visible = false;
                gridView.Columns["buBaoHe"].Visible = false;
                gridView.Columns["Status"].Visible = false;
                gridView.Columns["Status2"].Visible = false;
                gridView.Columns["Status3"].Visible = false;

                foreach (GridColumn item in gridView.Columns)
                {
                    if (item.Name.Contains("Color0SumHeight") || item.Name.Contains("Color1SumHeight"))
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        private void btn_showAll_Click(object sender, EventArgs e)
        {
            // Sets showAll before ReloadTranH runs; the empty argument is passed as the filter
            // text.
            showAll = true;
            ReloadTranH("");
        }

        private void btn_show30_Click(object sender, EventArgs e)
        {
            // Clears showAll and reloads with the same empty filter text.
            showAll = false;
            ReloadTranH("");
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Reloads using the text typed into txt_OptimizationRun as the argument.
            ReloadTranH(txt_OptimizationRun.Text);
        }

        private void btn_print_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btn_ReportManager_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// mode selects the output: "ShowDialog" opens the report manager and "Print" prints; any
        /// other value builds the tables and then does nothing. Nothing happens when gridControl2
        /// holds no List&lt;ExpandoObject&gt; or the list is empty.
        /// </summary>
        private void ReportManager(string mode)
        {
            string stackParam;
            List<ExpandoObject> tran_I = gridControl2.DataSource as List<ExpandoObject>;
            if (tran_I != null && tran_I.Count > 0)
            {
                try
                {
                    DataTable dataTable1 = new DataTable();
                    List<ExpandoObject> tran_H = gridControl4.DataSource as List<ExpandoObject>;
                    // The label that tran_H rows must match depends on _orderType: topStorage2
                    // gives one label and every other order type gives the other.
                    stackParam = _orderType == OrderType.topStorage2 ? "最高可堆垛层数优先" : "来料层数优先";
                    // Keeps only the gridControl4 rows whose StackParam equals that label and
                    // whose OptimizationRun equals that of the first gridControl2 row; for
                    // example, if that row's run is 7, only run-7 rows with the matching label
                    // remain.
                    tran_H = tran_H.Where(x => ((dynamic)x).StackParam.Equals(stackParam) && ((dynamic)x).OptimizationRun.Equals(((dynamic)tran_I[0]).OptimizationRun)).ToList();

                    dataTable1 = ModelHandler<dynamic>.FilldynamicDataTable(elneLioBll.ConvertExpandoListToDynamicList(tran_H), "", "");

                    DataTable dataTable2 = new DataTable();
                    dataTable2 = ModelHandler<dynamic>.FilldynamicDataTable(elneLioBll.ConvertExpandoListToDynamicList(tran_I), "", "");

                    // Gives the report the same resource-based captions as the grids, keyed by
                    // column name, and keeps the default caption when no entry exists.
                    for (int i = 0; i < dataTable1.Columns.Count; i++)
                    {
                        ComponentResourceManager resManager = new ComponentResourceManager(typeof(VirtualStorageBuildForm));
                        if (!string.IsNullOrWhiteSpace(resManager.GetString(dataTable1.Columns[i].ColumnName)))
                        {
                            dataTable1.Columns[i].Caption = resManager.GetString(dataTable1.Columns[i].ColumnName);
                        }
                    }

                    for (int i = 0; i < dataTable2.Columns.Count; i++)
                    {
                        ComponentResourceManager resManager = new ComponentResourceManager(typeof(VirtualStorageBuildForm));
                        if (!string.IsNullOrWhiteSpace(resManager.GetString(dataTable2.Columns[i].ColumnName)))
                        {
                            dataTable2.Columns[i].Caption = resManager.GetString(dataTable2.Columns[i].ColumnName);
                        }
                    }

                    // A new report manager is taken from the ABP service provider on each call,
                    // then filled with this form's type name, the filtered header table and the
                    // detail table.
                    var reportManager = ServiceProviderServiceExtensions.GetRequiredService<VirtualStorageReportManager>(_abpApplicationWithInternalServiceProvider.ServiceProvider);
                    reportManager.Init(GetType().FullName, dataTable1, dataTable2, null);

                    switch (mode)
                    {
                        case "ShowDialog":
                            reportManager.ShowDialog();
                            break;
                        case "Print":
                            reportManager.Print();
                            break;
                    }
                }
                catch (Exception er)
                {
                    XtraMessageBox.Show(
                        er.Message + "\r\n" +
                        er.InnerException?.Message);
                }
            }
        }

        private async void btn_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion
    }
}
