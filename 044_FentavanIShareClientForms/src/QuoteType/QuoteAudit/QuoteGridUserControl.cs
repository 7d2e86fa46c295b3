/*
 * Shows an order's quote result table in a DevExpress grid, lets the user edit it, and writes the
 * edits back through the quote application services. BindQuoteDatas loads the column layout from
 * the quote type and fetches the freshly computed quote table. It then merges in the rows saved as
 * JSON on the result DTO and applies per-column edit and visibility settings from a second JSON
 * string, which it keeps in gridView.Tag. While the user edits, event handlers back editable
 * unbound columns with hidden "*u*"-prefixed DataTable columns, record edited row handles into the
 * Tag JSON, and color deleted rows, SumPrice cells and edited cells. DeleteRow marks rows and
 * queues the ids of stored ones in allDataIds. SaveAsync turns each grid's visible rows into JSON,
 * totals SumPrice, updates the result, and then passes the queued deletions on to package, order
 * item and production solution order services, so binding must happen before saving.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageDetails;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.QuoteTypes;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    /// <summary>
    /// Registered with ABP as a transient dependency, so each resolve gives a separate grid with
    /// its own allDataIds, Tag and column configuration.
    /// </summary>
    public class QuoteGridUserControl : XtraUserControl, ITransientDependency
    {
       
        /// <summary>
        /// Public because several methods of this class take another QuoteGridUserControl and work
        /// on its grid instead of their own.
        /// </summary>
        public GridControl gridControl;
        public GridView gridView;
        /// <summary>
        /// Ids of stored rows that DeleteRow marked as deleted; SaveAsync reads them on the same
        /// instance and sends them to the deletion services.
        /// </summary>
        public List<System.Guid> allDataIds = new List<Guid>();
        /// <summary>
        /// Filled by BindQuoteDatas only when the saved configuration is not empty; otherwise it
        /// keeps its earlier contents, an empty list at first.
        /// </summary>
        private List<QuoteResultExtraFields2ViewModel> quoteResultExtraFields2ViewModels1 = new List<QuoteResultExtraFields2ViewModel>();//used to restore default table headers
        /// <summary>
        /// Checked at the end of BindQuoteDatas to decide whether the bound grid is made editable.
        /// </summary>
        public bool IsEdit = true;

        private System.ComponentModel.IContainer components = null;

        private readonly ILocalizationConfiguration L;

        public QuoteTypeResultDto _quoteTypeResultDto;

        private readonly IQuoteTypesAppService _quoteTypeAppService;

        private readonly IJsonSerializer _jsonSerializer;

        private readonly IObjectMapper _objectMapper;

        private readonly IOrderQuoteService _orderQuoteService;

        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;

        private readonly IOrderItemDetailAppService _orderItemDetailAppService;

        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;

        private readonly IPackageDetailAppService _packageDetailAppService;

        private readonly IPackageAppService _packageAppService;

        public QuoteGridUserControl(
           ILocalizationConfiguration l,
           IQuoteTypesAppService quoteTypesAppService,
           IJsonSerializer jsonSerializer,
           IObjectMapper objectMapper,
           IOrderQuoteService orderQuoteService,
           IQuoteTypeResultsAppService quoteTypeResultsAppService,
           IOrderItemDetailAppService orderItemDetailAppService,
           IProductionSolutionOrderAppService productionSolutionOrderAppService,
           IPackageDetailAppService packageDetailAppService,
           IPackageAppService packageAppService
           )
        {
            L = l;

            _quoteTypeAppService = quoteTypesAppService;

            _jsonSerializer = jsonSerializer;

            _objectMapper = objectMapper;

            _orderQuoteService = orderQuoteService;

            _quoteTypeResultsAppService = quoteTypeResultsAppService;

            _orderItemDetailAppService = orderItemDetailAppService;

            _productionSolutionOrderAppService = productionSolutionOrderAppService;

            _packageDetailAppService = packageDetailAppService;

            _packageAppService = packageAppService;
            // Creates the grid and view and wires the four view event handlers, so the services
            // must already be assigned before it runs.
            InitializeComponent();

        }

        /// <summary>
        /// Works on the view of the control passed in, not on this instance's view; the new row
        /// starts without a DataId.
        /// </summary>
        public void AddNewRow(QuoteGridUserControl quoteGridUserControl)
        {
            var gridView = quoteGridUserControl.gridView;

            gridView.AddNewRow();
        }

        public void DeleteRow(QuoteGridUserControl quoteGridUserControl)
        {
            var gridView = quoteGridUserControl.gridView;
            // Row handles come from the checkbox multi-select set up in InitializeComponent.
            var selectedRows = gridView.GetSelectedRows();
            // Goes from the highest handle to the lowest, so physically deleting one row never
            // shifts the handles still to be visited.
            foreach (var item in selectedRows.OrderByDescending(r => r))
            {
                var currentRow = gridView.GetDataRow(item);
                // Status 1 marks the row as deleted; it stays in the grid, RowStyle paints it
                // YellowGreen, and SaveAsync leaves it out of the price total.
                currentRow.SetField<int>("DataRowStatus", 1);
                // Field<object> turns DBNull into null, so a row that has never been saved reaches
                // the else branch.
                var dataId = currentRow.Field<object>("DataId");

                // A row with an id exists on the server, so it is kept and its id is queued; an
                // unsaved row is simply removed from the grid.
                if (dataId != null)
                {
                    var dataIdGuid = Guid.Parse(dataId.ToString());
                    allDataIds.Add(dataIdGuid);
                }
                else
                {
                    gridView.DeleteRow(item);
                }
            }
        }
        /// <summary>
        /// Saves every grid in the view model one after another, then applies the deletions queued
        /// in this instance's allDataIds; each early return stops all grids after it and the
        /// deletion step as well.
        /// </summary>
        public async Task SaveAsync(string orderId, QuoteTypeGridUserViewModel quoteTypeGridUserViewModel)
        {
            foreach (var quoteGridUserControl in quoteTypeGridUserViewModel.QuoteTypeGridUserModels)
            {
                var gridView = quoteGridUserControl.QuoteGridUserControl.gridView;
                var gridControl = quoteGridUserControl.QuoteGridUserControl.gridControl;

                // DataRowStatus and SumPrice are read per row further down, so the quote rule
                // layout must define both columns.
                if (gridView.Columns.FirstOrDefault(t => t.FieldName == "DataRowStatus") == null)
                {
                    XtraMessageBox.Show(L["SplitOrder::SetDataRowStatusHint"], L["iShare::Actions"]);
                    return;
                }
                if (gridView.Columns.FirstOrDefault(t => t.FieldName == "SumPrice") == null)
                {
                    XtraMessageBox.Show(L["SplitOrder::SetSumPriceHint"], L["iShare::Actions"]);
                    return;
                }

                DataTable dt = gridControl.DataSource as DataTable;
                if (dt != null)
                {
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        var currentRow = gridView.GetDataRow(i);
                        // Empty ids become Guid.Empty so the (Guid) cast below does not fail and
                        // new rows can be told apart from stored ones.
                        if (currentRow != null && currentRow.Field<object>("DataId") == null)
                        {
                            currentRow.SetField<Guid>("DataId", Guid.Empty);
                        }
                    }
                    if (string.IsNullOrEmpty(quoteGridUserControl.QuoteTypeResultDto.QuoteResultExtraFields2))
                    {
                        XtraMessageBox.Show(L["SplitOrder::QuoteResultFieldNoConfigHint"], L["iShare::Actions"]);
                        return;
                    }
                    // Throws if QuoteTypeId is null; the quote type supplies both the data source
                    // check and the layout string.
                    var quoateType = await _quoteTypeAppService.GetAsync((Guid)quoteGridUserControl.QuoteTypeResultDto.QuoteTypeId);
                    if (!quoateType.QuoteTypeDataSourceId.HasValue)
                    {
                        XtraMessageBox.Show(L["SplitOrder::SettingQuoteTypeQuoteTypeDataSourceIdHint"], L["iShare::Actions"]);
                        gridControl.DataSource = null;
                        return;
                    }
                    gridView.Columns.Clear();
                    // Tag holds the column configuration JSON set by BindQuoteDatas and extended
                    // with Updates lists by CellValueChanged; it is written back as
                    // QuoteResultExtraFields2 below.
                    var header = gridView.Tag;//恢复报价规则中的表头
                    // After the columns are cleared, the quote type's layout decides which columns
                    // are visible, and so which columns are copied next.
                    gridView.LoadLayoutString(quoateType.QuoteResultHeaderName);

                    DataTable grid2DataTable = new DataTable();

                    //找出表格显示的列记录在新的DataTable中
                    foreach (GridColumn gridColumn in gridView.VisibleColumns)
                    {
                        // Only visible columns that also exist in the source table are kept; every
                        // new column is string-typed.
                        if (dt.Columns.Contains(gridColumn.FieldName))
                        {
                            grid2DataTable.Columns.Add(gridColumn.FieldName);
                        }
                    }
                    //将数据复制到DataTable中
                    for (int i = 0; i < gridView.DataRowCount; i++)
                    {
                        DataRow newRow = grid2DataTable.NewRow();
                        foreach (GridColumn gridColumn in gridView.VisibleColumns)
                        {
                            if (grid2DataTable.Columns.Contains(gridColumn.FieldName))
                            {
                                // Stores the formatted display text, not the raw value, so numbers
                                // and dates are saved as they appear on screen.
                                newRow[gridColumn.FieldName] = gridView.GetRowCellDisplayText(i, gridColumn);
                            }
                        }
                        grid2DataTable.Rows.Add(newRow);
                    }
                    //主数据表加上这些字段
                    DealDTColumnAdd(grid2DataTable);

                    // Example: rows with SumPrice 10, 20 and 5, the last one deleted (status 1),
                    // give a QuotationTypePrice of 30.
                    decimal decQuotationTypePrice = 0;
                    //遍历每一行，加上*u*前缀
                    for (int i = 0; i < gridView.DataRowCount; i++)
                    {
                        // Rows added in this session (DataId Guid.Empty) are forced to status 0 so
                        // they are counted as live.
                        if ((Guid)gridView.GetRowCellValue(i, "DataId") == Guid.Empty)
                        {
                            gridView.SetRowCellValue(i, "DataRowStatus", 0);
                        }
                        // Row i of grid2DataTable matches visible row i because both were filled
                        // in the same visible order.
                        if (gridView.GetRowCellValue(i, "DataRowStatus").ToString() == "0")
                        {
                            // Live rows: their SumPrice is stored and added to the total, with
                            // null or DBNull counting as 0.
                            DealGridData(grid2DataTable, i, gridView);
                            var obj = gridView.GetRowCellValue(i, "SumPrice");
                            grid2DataTable.Rows[i]["*u*SumPrice"] = (null == obj) ? 0 : obj;
                            decQuotationTypePrice += (null == obj || obj is DBNull) ? 0m : System.Convert.ToDecimal(obj);
                        }
                        else
                        {
                            // Deleted rows are still serialized with their prices, but they add 0
                            // to the total.
                            DealGridData(grid2DataTable, i, gridView);
                            var obj = gridView.GetRowCellValue(i, "SumPrice");
                            grid2DataTable.Rows[i]["*u*SumPrice"] = (null == obj) ? 0 : obj;
                            obj = 0;
                            decQuotationTypePrice += System.Convert.ToDecimal(obj);
                        }
                    }
                    //去掉*u*前缀
                    foreach (DataColumn cloumn in grid2DataTable.Columns)
                    {
                        // A prefixed column is renamed only when its plain name is free; for
                        // example, *u*SumPrice becomes SumPrice only when the layout did not show
                        // SumPrice, which avoids a duplicate column name.
                        string columnName1 = cloumn.ColumnName.Replace("*u*", "");//SumPrice
                        if (!grid2DataTable.Columns.Contains(columnName1))
                        {
                            cloumn.ColumnName = cloumn.ColumnName.Replace("*u*", "");
                        }
                    }
                    // Adds back any *u* columns that were just renamed away, so the copy loop
                    // below has a target for every prefixed column.
                    DealDTColumnAdd(grid2DataTable);
                    for (int i = 0; i < gridView.DataRowCount; i++)
                    {
                        // Maps the visible row to its DataTable row, for example visible row 0 to
                        // source row 2, so the prefixed values that CustomUnboundColumnData stored
                        // for edited unbound cells are copied from the right row.
                        int rowIndex = gridView.GetDataSourceRowIndex(i);
                        foreach (DataColumn column in dt.Columns)
                        {
                            if (column.ColumnName.Contains("*u*"))
                            {
                                grid2DataTable.Rows[i][column.ColumnName] = dt.Rows[rowIndex][column.ColumnName];
                            }
                        }
                    }
                    // Stores one dictionary per row, keyed by column name; BindQuoteDatas reads
                    // this back as QuoteResultExtraFields.
                    string newExtraFields = DataTableToJson(grid2DataTable);//数据字符串

                    quoteGridUserControl.QuoteTypeResultDto.QuoteResultExtraFields = newExtraFields;
                    quoteGridUserControl.QuoteTypeResultDto.QuotationTypePrice = decQuotationTypePrice;
                    quoteGridUserControl.QuoteTypeResultDto.QuoteResultExtraFields2 = header.ToString();//报价规则中的表头
                    // The result is first updated through UpdateAsync and then sent again through
                    // BulkInsertAsync with OperationType.Update.
                    var quoteTypeResultUpdateDto = _objectMapper.Map<QuoteTypeResultDto, QuoteTypeResultUpdateDto>(quoteGridUserControl.QuoteTypeResultDto);
                    await _quoteTypeResultsAppService.UpdateAsync(quoteGridUserControl.QuoteTypeResultDto.Id, quoteTypeResultUpdateDto);

                    await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto()
                    {
                        QuoteResultContents = new List<QuoteTypeResultDto>() { quoteGridUserControl.QuoteTypeResultDto },
                        OperationType = OperationType.Update
                    });

                    // After saving, the grid stays read-only until it is bound again.
                    gridView.OptionsBehavior.ReadOnly = true;
                    gridView.OptionsBehavior.Editable = false;
                }
            }
            if (allDataIds.Count > 0)
            {
                //订单物料清单是否删除并将对应价格为0
                var solutionConfigCodes = await _orderItemDetailAppService.GetQuoteOrderItemDetailSolutionConfigCodeAsync(orderId, allDataIds);
                // The true argument is passed to both deletion calls for the same order and ids.
                await _packageDetailAppService.UpdateQuoteDeletePackageDetailAsync(orderId, allDataIds, true);
                await _orderItemDetailAppService.UpdateQuoteDeleteOrderItemDetailAsync(orderId, allDataIds, true);
                //将订单下的分类id的数据全部删除就把订单分组表的数据进行删除
                foreach (var item in solutionConfigCodes)
                {
                    // A production solution order is marked deleted only when every order item
                    // detail with that config code is now deleted.
                    if (await _orderItemDetailAppService.GetQuoteIsAllDeleteOrderItemDetailAsync(orderId, item))
                    {
                        await _productionSolutionOrderAppService.UpdateProductionSolutionOrderIsDeleteAsync(new GetProductionSolutionOrdersInput()
                        {
                            OrderName = orderId,
                            SolutionConfigCode = item,
                            IsDelete = true
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Binds the merged quote data to the view of the control passed in. Saved rows replace the
        /// matching computed rows except for the price and element columns, which keep their
        /// computed values; saved rows without an id are appended.
        /// </summary>
        public async Task BindQuoteDatas(QuoteTypeResultDto _quoteTypeResultDto, string orderId, QuoteGridUserControl quoteGridUserControl)
        {
            //绑定报价结果
            try
            {
                var gridView = quoteGridUserControl.gridView;

                // A null result means the order has no computed data yet, so a hint is shown and
                // the grid is left unchanged.
                if (_quoteTypeResultDto == null)//没有计算后的数据
                {
                    XtraMessageBox.Show(string.Format(L["SplitOrder::OrderNoQuoteResultDataHint"], orderId));
                    return;
                }

                var quoateType = await _quoteTypeAppService.GetAsync(_quoteTypeResultDto.QuoteTypeId.Value);
                if (!quoateType.QuoteTypeDataSourceId.HasValue)
                {
                    XtraMessageBox.Show(L["SplitOrder::SettingQuoteTypeQuoteTypeDataSourceIdHint"], L["iShare::Actions"]);
                    gridControl.DataSource = null;
                    return;
                }

                // With auto-population and layout column adding or removing turned off, the
                // columns come only from the quote type's layout string, not from the DataTable
                // bound later.
                gridView.OptionsBehavior.AutoPopulateColumns = false;

                gridView.OptionsLayout.Columns.AddNewColumns = false;
                gridView.OptionsLayout.Columns.RemoveOldColumns = false;
                gridView.OptionsLayout.Columns.StoreAllOptions = true;
                gridView.OptionsLayout.StoreAllOptions = true;

                gridView.Columns.Clear();

                gridView.LoadLayoutString(quoateType.QuoteResultHeaderName);
                JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
                // Saved JSON can be large, and the default JavaScriptSerializer length limit would
                // reject it.
                jsSerializer.MaxJsonLength = Int32.MaxValue;

                //报价汇总表
                DataTable outPutDataTable = await _orderQuoteService.GetOrderQuoteResultAsync(orderId, quoateType, false);

                // With no computed rows the method returns before binding, so the previous data
                // source stays in place.
                if (outPutDataTable.Rows.Count == 0)
                    return;

                Dictionary<string, object>[] rows = jsSerializer.Deserialize(_quoteTypeResultDto.QuoteResultExtraFields, typeof(Dictionary<string, object>[])) as Dictionary<string, object>[];

                // An empty string, or the JSON string value "[]", means there is no column
                // configuration, so the earlier list is kept.
                if (!string.IsNullOrEmpty(_quoteTypeResultDto.QuoteResultExtraFields2) && _quoteTypeResultDto.QuoteResultExtraFields2 != "\"[]\"")
                {
                    quoteResultExtraFields2ViewModels1 = _jsonSerializer.Deserialize<List<QuoteResultExtraFields2ViewModel>>(_quoteTypeResultDto.QuoteResultExtraFields2);
                }
                object objDataValue = null;
                object objDataId = null;
                foreach (var dict in rows)
                {
                    // Throws KeyNotFoundException if a saved row has no DataId key; an empty id
                    // skips the row.
                    if ("" == dict["DataId"].ToString())
                    {
                        continue;
                    }
                    dict.TryGetValue("DataId", out objDataId);
                    //获取datatable中dataid和当前字典里的dataid相同的数据列
                    if (objDataId != null && Guid.Parse(objDataId.ToString()) != Guid.Empty)
                    {
                        // Finds the computed row with the same DataId.
                        DataRow[] changeRows = outPutDataTable.Select(string.Format("DataId = '{0}'", objDataId));
                        if (changeRows.Count() == 0)
                        {
                            // A saved id with no computed row stops the merge for all later saved
                            // rows, but the table is still bound below.
                            XtraMessageBox.Show(string.Format(L["SplitOrder::QuoteDataCheck"], objDataId), L["iShare::Actions"]);
                            break;
                        }
                        foreach (var key in dict.Keys)
                        {
                            // Keys such as UPrice3, SumPrice or ElementInfo12 are skipped so the
                            // computed values win; ElementInfo1 to ElementInfo3, other fields, and
                            // every "*u*" key such as *u*UPrice3 are copied from the saved row.
                            if (!(key.Contains("UPrice") || key == "SumPrice" ||
                                (key.Contains("ElementInfo") && key != "ElementInfo1" && key != "ElementInfo2" && key != "ElementInfo3")) || key.Contains("*u*"))
                            {
                                if (dict.TryGetValue(key, out objDataValue))
                                {
                                    // Empty saved values are stored as DBNull, so typed columns do
                                    // not have to parse an empty string.
                                    if (objDataValue == null || string.IsNullOrEmpty(objDataValue.ToString()))
                                    {
                                        objDataValue = System.DBNull.Value;
                                    }
                                }
                                // A saved key that is not a column of the computed table throws
                                // here; the catch below handles that case.
                                changeRows[0][key] = objDataValue;
                            }
                        }
                    }
                    else
                    {
                        // Rows added by hand have no computed counterpart, so they are appended
                        // from the saved values alone.
                        DataRow newRow = outPutDataTable.NewRow();
                        foreach (var key in dict.Keys)
                        {
                            if (!(key.Contains("UPrice") || key == "SumPrice" ||
                                (key.Contains("ElementInfo") && key != "ElementInfo1" && key != "ElementInfo2" && key != "ElementInfo3")) || key.Contains("*u*"))
                            {
                                if (dict.TryGetValue(key, out objDataValue))
                                {
                                    if (objDataValue == null || string.IsNullOrEmpty(objDataValue.ToString()))
                                    {
                                        objDataValue = System.DBNull.Value;
                                    }
                                }
                                newRow[key] = objDataValue;
                            }
                        }
                        outPutDataTable.Rows.Add(newRow);
                    }
                }
                int i = 0;

                //对hearder设置样式
                foreach (GridColumn column in gridView.Columns)
                {
                    i++;
                    GridColumn gridColumn = column;

                    // Configured columns take AllowEdit and Visible from their configuration
                    // entry; columns without an entry are made editable and keep the visibility
                    // set by the layout.
                    var quoteResultExtraFields2ViewModel = quoteResultExtraFields2ViewModels1.FirstOrDefault(t => t.FieldName == gridColumn.FieldName);
                    if (quoteResultExtraFields2ViewModel != null)
                    {//存在-设置是否允许编辑,设置是否可见：列
                        gridColumn.ShowUnboundExpressionMenu = true;

                        gridColumn.OptionsColumn.AllowEdit = quoteResultExtraFields2ViewModel.IsEdit;
                        gridColumn.Visible = quoteResultExtraFields2ViewModel.IsShow;
                    }
                    else
                    { //设置为可编辑
                        gridColumn.ShowUnboundExpressionMenu = true;
                        gridColumn.OptionsColumn.AllowEdit = true;
                    }
                    // Matches SumPrice1 to SumPrice50 (for example, "SumPrice5" through "50?",
                    // "SumPrice37" through "[1-4][0-9]"), but not plain SumPrice; the matched
                    // columns lose the expression menu.
                    var regex = new Regex("^SumPrice([1-9]|[1-4][0-9]|50?)$");
                    if (regex.IsMatch(gridColumn.FieldName))
                    {
                        gridColumn.ShowUnboundExpressionMenu = false;
                    }
                }
                gridView.OptionsCustomization.AllowSort = false;
                // The configuration JSON is parked in Tag for CellValueChanged, RowCellStyle and
                // SaveAsync to read and update.
                gridView.Tag = _quoteTypeResultDto.QuoteResultExtraFields2;
                quoteGridUserControl.gridView.OptionsView.ColumnAutoWidth = false;
                quoteGridUserControl.gridControl.DataSource = outPutDataTable;
                if (IsEdit)
                {
                    gridView.OptionsBehavior.ReadOnly = false;
                    gridView.OptionsBehavior.Editable = true;
                    // Keeps an edited row where it is instead of moving it as soon as a value
                    // changes.
                    gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
                }
                //设置字符串为空时，修改Grid的布局
                gridView.LoadLayoutString("");
            }
            catch (Exception ex)
            {
                // Catches the DataTable error raised when a saved key names a column the computed
                // table lacks, recognized by the localized text of its message, and shows a quote
                // rule hint; any other exception is rethrown.
                if (ex.Message.Contains("不属于表"))
                {
                    XtraMessageBox.Show(L["SplitOrder::QuoteRuleHint"], L["iShare::Actions"]);
                    return;
                }
                throw;
            }
        }
        /// <summary>
        /// Turns each row into a column-name-to-value dictionary and serializes the list as a JSON
        /// array; a table without rows gives "[]".
        /// </summary>
        public static string DataTableToJson(DataTable dt)
        {
            var list = new List<Dictionary<string, object>>();
            foreach (DataRow dr in dt.Rows)
            {
                var dic = new Dictionary<string, object>();
                foreach (DataColumn dc in dt.Columns)
                {
                    dic.Add(dc.ColumnName, dr[dc]);
                }
                list.Add(dic);
            }
            var jSearialier = new System.Web.Script.Serialization.JavaScriptSerializer();
            //设置为“2147483647”，即2G，应该大于dt的长度了。
            jSearialier.RecursionLimit = 100;
            jSearialier.MaxJsonLength = Int32.MaxValue;
            var json = jSearialier.Serialize(list);
            return json;
        }

        /// <summary>
        /// Idempotent: only missing columns are added, at most 101 of them (50 UPrice, 50
        /// ElementInfo, one SumPrice), all string-typed.
        /// </summary>
        private static void DealDTColumnAdd(DataTable dt)
        {
            for (int i = 1; i <= 50; i++)
            {
                if (!dt.Columns.Contains("*u*UPrice" + i.ToString()))
                {
                    dt.Columns.Add("*u*UPrice" + i.ToString());
                }
                if (!dt.Columns.Contains("*u*ElementInfo" + i.ToString()))
                {
                    dt.Columns.Add("*u*ElementInfo" + i.ToString());
                }
            }

            if (!dt.Columns.Contains("*u*SumPrice"))
            {
                dt.Columns.Add("*u*SumPrice");
            }
        }

        /// <summary>
        /// 获取每一行的数据信息
        /// </summary>
        /// <param name="grid2DataTable">列表数据</param>
        /// <param name="i"></param>
        /// <param name="gridView">表头</param>
        private void DealGridData(DataTable grid2DataTable, int i, GridView gridView)
        {
            // Row i of the grid must already be row i of grid2DataTable. A grid column that is
            // missing makes GetRowCellValue return null, which is stored as 0 for prices and as an
            // empty string for element info.
            for (int j = 1; j <= 50; j++)
            {
                var uPriceObj = gridView.GetRowCellValue(i, "UPrice" + j.ToString());
                grid2DataTable.Rows[i]["*u*UPrice" + j.ToString()] = (null == uPriceObj) ? 0 : uPriceObj;
                var elementInfoObj = gridView.GetRowCellValue(i, "ElementInfo" + j.ToString());
                grid2DataTable.Rows[i]["*u*ElementInfo" + j.ToString()] = (null == elementInfoObj) ? "" : elementInfoObj;
            }
        }

        /// <summary>
        /// Keeps an editable unbound grid column, such as UPrice3, in the hidden DataTable column
        /// *u*UPrice3. Columns without such a backing column, and read-only columns, are left to
        /// the grid.
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Copy an edited unbound column to the underlying DataTable.
            if (!e.Column.OptionsColumn.AllowEdit)
                return;

            var tableView = gridControl.DataSource as DataTable;
            if (tableView == null)
                return;
            string boundDataFieldName = "*u*" + e.Column.FieldName;
            if (!tableView.Columns.Contains(boundDataFieldName))
                return;
            var row = e.Row as DataRowView;
            if (e.IsSetData)
            {
                // A cleared cell is stored as DBNull, so the read branch below then leaves the
                // grid's own value in place.
                row[boundDataFieldName] = e.Value ?? DBNull.Value;
            }
            // Return the column value for specified row handle from 
            // the underlying DataTable.
            if (e.IsGetData && !Convert.IsDBNull(row[boundDataFieldName]))
            {
                e.Value = row[boundDataFieldName];
            }
        }

        /// <summary>
        /// Records the row handle of each edited cell in the Updates list of the column's
        /// configuration entry, so RowCellStyle can highlight it and SaveAsync can store it.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            if (string.IsNullOrWhiteSpace(e.Column.FieldName))
            {
                return;
            }

            // Views[0] is the main view set up in InitializeComponent, the one whose Tag
            // BindQuoteDatas filled.
            var sv = ((BaseView)sender).GridControl.Views[0];

            if (sv.Tag != null && !string.IsNullOrWhiteSpace(sv.Tag.ToString()) && sv.Tag.ToString() != "\"[]\"")
            {
                var quoteResultExtraFields2ViewModels1 = _jsonSerializer.Deserialize<List<QuoteResultExtraFields2ViewModel>>(sv.Tag.ToString());

                var quoteResultExtraFields2ViewModel = quoteResultExtraFields2ViewModels1.FirstOrDefault(t => t.FieldName == e.Column.FieldName);
                if (quoteResultExtraFields2ViewModel != null)
                {
                    if (quoteResultExtraFields2ViewModel.Updates == null)
                    {
                        quoteResultExtraFields2ViewModel.Updates = new List<int>();
                    }

                    // Duplicates are skipped, so editing the same cell twice leaves one entry.
                    if (!quoteResultExtraFields2ViewModel.Updates.Contains(e.RowHandle))
                    {
                        quoteResultExtraFields2ViewModel.Updates.Add(e.RowHandle);
                    }
                }

                // Written back even when the column has no entry, in which case the configuration
                // is serialized again unchanged.
                sv.Tag = _jsonSerializer.Serialize(quoteResultExtraFields2ViewModels1);
            }
        }

        /// <summary>
        /// Paints rows with a truthy DataRowStatus, such as 1 set by DeleteRow, YellowGreen;
        /// negative row handles and DBNull statuses are skipped.
        /// </summary>
        private void gridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                if (view.Columns.FirstOrDefault(t => t.FieldName == "DataRowStatus") != null)
                {
                    object cellValue = view.GetRowCellValue(e.RowHandle, view.Columns["DataRowStatus"]);
                    if (cellValue is System.DBNull) return;
                    if (Convert.ToBoolean(cellValue))
                    {
                        e.Appearance.BackColor = Color.YellowGreen;
                    }
                }

            }
        }
        /// <summary>
        /// Colors cells only when gridView.Tag holds a non-empty configuration, which is parsed
        /// again for every cell painted. Zero or empty SumPrice cells turn red and other SumPrice
        /// cells AntiqueWhite; recorded edits turn MediumPurple.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var sv = ((BaseView)sender).GridControl.Views[0];

            if (sv.Tag != null && !string.IsNullOrWhiteSpace(sv.Tag.ToString()) && sv.Tag.ToString() != "\"[]\"")
            {
                var quoteResultExtraFields2ViewModelLists = _jsonSerializer.Deserialize<List<QuoteResultExtraFields2ViewModel>>(sv.Tag.ToString());

                // The SumPrice check repeats for every configuration entry but gives the same
                // color each time.
                foreach (var item in quoteResultExtraFields2ViewModelLists)
                {
                    if (e.Column.FieldName == "SumPrice")
                    {
                        // Convert.ToDecimal treats null as 0, so an empty SumPrice also shows red;
                        // DBNull is treated the same way.
                        if (e.CellValue is DBNull || Convert.ToDecimal(e.CellValue) == 0)
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                        else
                        {
                            e.Appearance.BackColor = Color.AntiqueWhite;
                        }
                    }
                    // A recorded cell is highlighted only while it has a value, and its column's
                    // Tag is then set to "update".
                    if (e.Column.FieldName == item.FieldName && (e.CellValue != null && !string.IsNullOrEmpty(e.CellValue.ToString())) && item.Updates != null && item.Updates.Count() > 0)
                    {
                        foreach (var rowIndex in item.Updates)
                        {
                            if (e.RowHandle == rowIndex)
                            {
                                e.Appearance.BackColor = Color.MediumPurple;
                                e.Column.Tag = "update";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid fills the control, checkbox multi-select gives DeleteRow its
        /// selected rows, and the footer is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(832, 572);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView2_RowStyle);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView2_CustomUnboundColumnData);
            // 
            // QuoteGridUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "QuoteGridUserControl";
            this.Size = new System.Drawing.Size(832, 572);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }


}
