/*
 * Binds the three grids to the section of the dynamic `result.Data` that matches the `_orderType`
 * field, or clears them when that section is missing. If the stack grid then has rows, gridView2
 * is grouped by stack sequence and given custom group and footer summaries, and its stack and
 * material sequence columns get custom ascending sorting. Column widths are fitted at the end in
 * every case.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ELTATO;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElneLio
{
    public partial class VirtualStorageBuildForm :DevExpress.XtraEditors.XtraUserControl ,Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Reads the `result` and `_orderType` fields, so both must be set before this is called.
        /// </summary>
        private void Reload()
        {

            // With no data the method returns early, so the grids keep whatever they were bound to
            // before.
            if (result.Data == null)
            {
                return;
            }

            //板件补码
            if (_orderType == OrderType.fentavan)
            {
                // The cast lets the code test for the key before any dynamic member access, which
                // would fail at run time if the member were absent; if Data does not implement
                // this dictionary interface, the cast throws.
                if (((IDictionary<string, dynamic>)result.Data).ContainsKey("fentavanResult"))
                {
                    gridControl1.DataSource = result.Data.fentavanResult.LoadMaterialDatas;
                    gridControl2.DataSource = result.Data.fentavanResult.StackDatas;
                    gridControl3.DataSource = result.Data.fentavanResult.colors;
                }
                else
                {
                    // Clearing all three grids stops rows from another order type from staying on
                    // screen.
                    gridControl1.DataSource = null;
                    gridControl2.DataSource = null;
                    gridControl3.DataSource = null;
                }
            }

            //顶部盖板1
            if (_orderType == OrderType.topStorage1)
            {
                if (((IDictionary<string, dynamic>)result.Data).ContainsKey("topStorageResult1"))
                {
                    gridControl1.DataSource = result.Data.topStorageResult1.LoadMaterialDatas;
                    gridControl2.DataSource = result.Data.topStorageResult1.StackDatas;
                    gridControl3.DataSource = result.Data.topStorageResult1.colors;
                }
                else
                {
                    gridControl1.DataSource = null;
                    gridControl2.DataSource = null;
                    gridControl3.DataSource = null;
                }
            }

            //顶部盖板2
            if (_orderType == OrderType.topStorage2)
            {
                if (((IDictionary<string, dynamic>)result.Data).ContainsKey("topStorageResult2"))
                {
                    gridControl1.DataSource = result.Data.topStorageResult2.LoadMaterialDatas;
                    gridControl2.DataSource = result.Data.topStorageResult2.StackDatas;
                    gridControl3.DataSource = result.Data.topStorageResult2.colors;
                }
                else
                {
                    gridControl1.DataSource = null;
                    gridControl2.DataSource = null;
                    gridControl3.DataSource = null;
                }
            }

            //添加堆垛合计
            if (gridControl2.DataSource != null)
            {
                // Count is resolved dynamically on whatever list was bound; with zero rows the
                // grouping and summaries are skipped.
                if (((dynamic)gridControl2.DataSource).Count> 0)
                {
                    //先将汇总设置为none
                    gridView2.GroupSummary.Clear();
                        // Group summaries are cleared first, so calling Reload again does not
                        // stack duplicate group summary items.
                        gridView2.OptionsView.ShowGroupPanel = false;
                        gridView2.OptionsView.ShowGroupedColumns = true;
                        gridView2.OptionsBehavior.AutoExpandAllGroups = true;
                        var info = new GridGroupSummaryItem();
                        // GroupIndex 0 groups rows by StackSequence, and ShowGroupedColumns keeps
                        // that column visible in the rows.
                        gridView2.Columns["StackSequence"].GroupIndex = 0;
                        info.FieldName = "TotalNum";
                        // The format text embeds the TotalNum summary value as it stands at this
                        // moment.
                        info.SetSummary(SummaryItemType.Custom, string.Format("{0}", gridView2.Columns["TotalNum"].SummaryItem.SummaryValue));
                        info.DisplayFormat = "{0}";
                        // In the DevExpress group format, {2} is the summary text, so group rows
                        // show only the group summary.
                        gridView2.GroupFormat = "{2}";
                        gridView2.GroupSummary.Add(info);
                    gridView2.Columns["TotalNum"].SummaryItem.SummaryType = SummaryItemType.Custom;
                    // The footer text is built from the current summary value, converted to double
                    // first.
                    gridView2.Columns["TotalNum"].SummaryItem.SetSummary(SummaryItemType.Custom, string.Format("{0}", Convert.ToDouble(gridView2.Columns["TotalNum"].SummaryItem.SummaryValue)));
                    gridView2.Columns["MatID"].SummaryItem.SummaryType = SummaryItemType.Custom;
                    gridView2.Columns["MatID"].SummaryItem.SetSummary(SummaryItemType.Custom, string.Format("搬运数量:{0}", gridView2.Columns["MatID"].SummaryItem.SummaryValue));
                    gridView1.Columns["StackSequence"].SummaryItem.SummaryType = SummaryItemType.Custom;
                    // A null summary value falls back to an empty string, so the footer shows only
                    // the label.
                    gridView1.Columns["StackSequence"].SummaryItem.SetSummary(SummaryItemType.Custom, string.Format("堆垛合计:{0}", gridView1.Columns["StackSequence"].SummaryItem.SummaryValue??""));

                    //设置堆垛排序方式
                    gridView2.Columns["StackSequence"].SortMode= DevExpress.XtraGrid.ColumnSortMode.Custom;
                    // Columns in Custom sort mode are ordered by GridView2_CustomColumnSort.
                    gridView2.CustomColumnSort += GridView2_CustomColumnSort;
                    gridView2.Columns["StackSequence"].SortOrder = ColumnSortOrder.Ascending;
                    //板件顺序排序
                    gridView2.Columns["MaterialSeq"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    // MaterialSeq also uses Custom mode, so the same handler orders the material
                    // rows inside each stack group.
                    gridView2.Columns["MaterialSeq"].SortOrder = ColumnSortOrder.Ascending;
                }
            }

            // This runs even after the grids were cleared, so column widths always match the
            // current contents.
            gridView2.BestFitColumns();
        }
    }
}
