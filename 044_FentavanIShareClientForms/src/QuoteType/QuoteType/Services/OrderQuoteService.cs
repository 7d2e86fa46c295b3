/*
 * Computes quotation results for regular and after-sales orders. For each enabled quote type, the
 * rows of its data source are loaded into a DataTable, optionally matched to quote elements,
 * passed through the saved DevExpress grid layout of that quote type, extended with expression
 * prices and marketing discounts, and serialized into QuoteTypeResultDto records. Offscreen
 * GridControl/GridView instances choose the layout columns, format cell text, apply filter strings
 * and evaluate unbound expressions, so layouts and formulas stored in quote type and settings
 * records decide the computed values. The entry points share GetOrderDataTable and the private
 * table-preparing overload, then write totals back to orders and their sales order, or to
 * after-sales judgments. CalcSumPrice1_50 reads the *u*UPrice columns that DealDTColumnAdd adds,
 * so that step has to run first.
 */
using System.Linq.Dynamic.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.SplitOrder.MarketingDiscountDealers;
using Fentavan.SplitOrder.MarketingDiscountRules;
using Fentavan.SplitOrder.MarketingDiscounts;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeDataSources;
using Fentavan.SplitOrder.QuoteTypeElements;
using Fentavan.SplitOrder.QuoteTypeExpressionDetails;
using Fentavan.SplitOrder.QuoteTypeExpressions;
using Fentavan.SplitOrder.QuoteTypeGroupNames;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.SplitOrder.Settings;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Services
{
    /// <summary>
    /// Registered through ABP's ITransientDependency, so the container creates a new instance for
    /// each resolution; methods keep their working data in locals and share only the injected
    /// services.
    /// </summary>
    public class OrderQuoteService:IOrderQuoteService, ITransientDependency
    {
        private readonly IQuoteTypesAppService _quoteTypesAppService;
        private readonly IQuoteTypeElementsAppService _quoteTypeElementsAppService;
        private readonly IQuoteTypeDataSourcesAppService _quoteTypeDataSourcesAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        private readonly IAfterSalesOrderJudgmentsAppService _afterSalesOrderJudgmentsAppService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly IQuoteTypeGroupNamesAppService _quoteTypeGroupNamesAppService;
        /// <summary>
        /// Localization lookup used as an indexer to build the messages of the exceptions thrown by
        /// the DataId check and the expression errors.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        private readonly IQuoteTypeExpressionsAppService _quoteTypeExpressionsAppService;
        private readonly IQuoteTypeExpressionDetailsAppService _quoteTypeExpressionDetailsAppService;
        /// <summary>
        /// Does the non-accelerated element matching inside the private table-preparing overload.
        /// </summary>
        private readonly IQuoteProcessorService _quoteProcessorService;
        private readonly IMarketingDiscountsAppService _marketingDiscountsAppService;
        private readonly IMarketingDiscountRulesAppService _marketingDiscountRulesAppService;
        private readonly IMarketingDiscountDealersAppService _marketingDiscountDealersAppService;

        /// <summary>
        /// Dependencies are stored as given, with no null checks.
        /// </summary>
        public OrderQuoteService(IQuoteTypeDataSourcesAppService quoteTypeDataSourcesAppService, IQuoteTypesAppService quoteTypesAppService, IOrderAppService orderAppService, Volo.Abp.ObjectMapping.IObjectMapper objectMapper, IAfterSalesOrderJudgmentsAppService afterSalesOrderJudgmentsAppService, IQuoteTypeElementsAppService quoteTypeElementsAppService, ISalesOrderAppService salesOrderAppService, IQuoteTypeGroupNamesAppService quoteTypeGroupNamesAppService, ILocalizationConfiguration l, IQuoteTypeResultsAppService quoteTypeResultsAppService, IQuoteSettingsAppService quoteSettingsAppService, IQuoteTypeExpressionsAppService quoteTypeExpressionsAppService, IQuoteTypeExpressionDetailsAppService quoteTypeExpressionDetailsAppService, IQuoteProcessorService quoteProcessorService, IMarketingDiscountsAppService marketingDiscountsAppService, IMarketingDiscountRulesAppService marketingDiscountRulesAppService, IMarketingDiscountDealersAppService marketingDiscountDealersAppService)
        {
            _quoteTypesAppService = quoteTypesAppService;
            _quoteTypeElementsAppService = quoteTypeElementsAppService;
            _quoteTypeDataSourcesAppService = quoteTypeDataSourcesAppService;
            _orderAppService = orderAppService;
            _objectMapper = objectMapper;
            _afterSalesOrderJudgmentsAppService = afterSalesOrderJudgmentsAppService;
            _salesOrderAppService = salesOrderAppService;
            _quoteTypeGroupNamesAppService = quoteTypeGroupNamesAppService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            _quoteSettingsAppService = quoteSettingsAppService;
            _quoteTypeExpressionsAppService = quoteTypeExpressionsAppService;
            _quoteTypeExpressionDetailsAppService = quoteTypeExpressionDetailsAppService;
            _quoteProcessorService = quoteProcessorService;
            L = l;
            _marketingDiscountsAppService = marketingDiscountsAppService;
            _marketingDiscountRulesAppService = marketingDiscountRulesAppService;
            _marketingDiscountDealersAppService = marketingDiscountDealersAppService;
        }


        /// <summary>
        /// Single-quote-type entry point: loads the data source rows for the order and runs them
        /// through the private preparation and matching overload. It returns that prepared table
        /// without grid projection, discounts or any persistence.
        /// </summary>
        public async Task<DataTable> GetOrderQuoteResultAsync(string orderId,
                                                    QuoteTypeDto quoteTypeDto, bool isMatchQuote)
        {
            orderId.CheckNotNull(nameof(orderId));
            quoteTypeDto.CheckNotNull(nameof(quoteTypeDto));

            // QuoteTypeDataSourceId.Value throws InvalidOperationException when the quote type has
            // no data source; the batch methods below check HasValue first instead.
            var dt = await GetOrderDataTable(orderId, quoteTypeDto.QuoteTypeDataSourceId.Value, quoteTypeDto.Id);
            return await GetOrderQuoteResultAsync(dt, quoteTypeDto, isMatchQuote, orderId);
        }

        /// <summary>
        /// Main entry point for regular orders: quotes every enabled non-after-sales quote type
        /// whose OrderSourceType is not "1", builds one QuoteTypeResultDto per quote type, then
        /// stores the grand total on the orders and a recomputed total on their sales order. A
        /// non-null heavyLoadQuoteModel switches to partial re-quoting, where only the listed
        /// DataIds are matched again and stored results supply the rest.
        /// </summary>
        public async Task<List<QuoteTypeResultDto>> GetOrderQuoteResultAsync(string orderId, HeavyLoadQuoteModel heavyLoadQuoteModel)
        {
            try
            {
                OrderDto orderDto = new OrderDto();
                orderId.CheckNotNull(nameof(orderId));

                List<QuoteTypeResultDto> resultDto = new List<QuoteTypeResultDto>();
                // MaxResultCount of 999 limits how many quote types are considered; quote types
                // beyond that page are not quoted.
                var quoteTypeResults = await _quoteTypesAppService.GetListAsync(new GetQuoteTypesInput()
                {
                    MaxResultCount = 999
                });

                if (quoteTypeResults.Items.Count > 0)
                {
                    // Settings are read once here and passed to CalcSumPrice1_50; the private
                    // preparation overload reads them again for each table it prepares.
                    var settings = await _quoteSettingsAppService.GetAsync();
                    // Grand total across all quote types of this call; written to every fetched
                    // order after the loop.
                    decimal allSumPriceData = 0;
                    // Fetched before the loop because the first order feeds the marketing discount
                    // filter and supplies SalesOrderNo for each result.
                    List<OrderDto> orderDtos = await _orderAppService.GetListOrderAsync(new List<string>() { orderId });
                    decimal sumPriceData;

                    // After-sales quote types (IsAfter true) are handled by
                    // GetAfterOrderQuoteResultAsync, and OrderSourceType "1" types by
                    // GetKJLOrderQuoteResultAsync.
                    foreach (var quoteTypeDto in quoteTypeResults.Items.Where(t => t.IsAfter == false).ToList())
                    {
                        // Per-quote-type total, reset for each type and stored as
                        // QuotationTypePrice.
                        sumPriceData = 0;
                        if (quoteTypeDto.QuoteTypeDataSourceId.HasValue
                           && quoteTypeDto.OrderSourceType != "1" && quoteTypeDto.IsEnable == true
                           )
                        {
                            var dt = await GetOrderDataTable(orderId, quoteTypeDto.QuoteTypeDataSourceId.Value, quoteTypeDto.Id);
                            // Matching runs only for a full quote. In heavy-load mode the table
                            // comes back prepared but unmatched, and matched rows come from stored
                            // results or from the targeted re-match below.
                            var dtQuoteType = await GetOrderQuoteResultAsync(dt, quoteTypeDto, heavyLoadQuoteModel == null ? true : false, orderId);

                            // Partial re-quoting applies only when at least one DataId is listed;
                            // a model with no DataIds leaves every quote type with its prepared
                            // but unmatched table.
                            if (heavyLoadQuoteModel != null && heavyLoadQuoteModel.DataIds != null && heavyLoadQuoteModel.DataIds.Count() > 0)
                            {
                                // Stored results are fetched per qualifying quote type for the
                                // same order, so this query repeats once for each such type.
                                var heavyLoadQuoteModel1 = await _quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput()
                                {
                                    OrderId = orderId
                                });

                                // Because only stored results of the current quote type's code
                                // remain, the comparison below amounts to asking whether this
                                // quote type is the one being re-quoted.
                                var heavyLoadQuoteModel2 = heavyLoadQuoteModel1.Items.Where(t => t.QuoteTypeCode == quoteTypeDto.QuoteTypeCode);

                                foreach (var item in heavyLoadQuoteModel2)
                                {
                                    // Example: with heavyLoadQuoteModel.QuoteTypeCode "A", quote
                                    // type "B" takes its stored table whole, while quote type "A"
                                    // goes through the row replacement in the else branch.
                                    if (item.QuoteTypeCode != heavyLoadQuoteModel.QuoteTypeCode)
                                    {
                                        // An empty stored payload leaves the unmatched prepared
                                        // table in place for this quote type.
                                        if (!string.IsNullOrWhiteSpace(item.QuoteResultExtraFields))
                                        {
                                            dtQuoteType = JsonConvert.DeserializeObject<DataTable>(item.QuoteResultExtraFields);
                                        }
                                    }
                                    else
                                    {
                                        // Stored result of the targeted quote type; rows for the
                                        // listed DataIds are taken out of it and replaced with
                                        // freshly matched rows.
                                        DataTable newDT = JsonConvert.DeserializeObject<DataTable>(item.QuoteResultExtraFields);
                                        newDT.Copy();

                                        // Collects the fresh, unmatched rows for the listed
                                        // DataIds under the stored table's column names. Columns
                                        // added by name only are string-typed, and the private
                                        // overload recreates its own typed columns when it
                                        // prepares this table.
                                        DataTable dtTemp = new DataTable();
                                        foreach (DataColumn column in newDT.Columns)
                                        {
                                            dtTemp.Columns.Add(column.ColumnName);
                                        }
                                        foreach (var dataid in heavyLoadQuoteModel.DataIds)
                                        {
                                            // Each listed DataId has to exist in both the stored
                                            // table and the fresh table; rows[0] throws
                                            // IndexOutOfRangeException when Select finds none.
                                            var rows = newDT.Select($"DataId = '{dataid}'");
                                            newDT.Rows.Remove(rows[0]);

                                            var rows1 = dtQuoteType.Select($"DataId = '{dataid}'");
                                            // ImportRow copies values by column name, so fresh
                                            // columns missing from the stored schema are dropped.
                                            dtTemp.ImportRow(rows1[0]);
                                        }

                                        if (dtTemp.Rows.Count > 0 && dtTemp.Columns.Count > 0)
                                        {
                                            // Only the selected rows are matched, with
                                            // isMatchQuote forced to true; the accelerated path
                                            // still fetches element matches for the whole order
                                            // and picks rows by DataId.
                                            var dt3 = await GetOrderQuoteResultAsync(dtTemp, quoteTypeDto, true, orderId);
                                            foreach (DataRow row in dt3.Rows)
                                            {
                                                // Re-matched rows are appended after the kept stored
                                                // rows, so they move to the end of the table instead
                                                // of keeping their former positions.
                                                newDT.ImportRow(row);
                                            }

                                            dtQuoteType = newDT;
                                        }
                                    }
                                }
                            }

                            // An offscreen grid is bound to the table so that the quote type's
                            // saved layout decides which columns exist and evaluates any unbound
                            // expression columns it defines.
                            GridControl gcData = new GridControl();
                            // A control that is never placed on a form has no BindingContext, so
                            // one is created for data binding to work.
                            gcData.BindingContext = new BindingContext();
                            gcData.DataSource = dtQuoteType;

                            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                            gcData.MainView = gridView1;
                            gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

                            gridView1.GridControl = gcData;
                            gridView1.Name = "gridView1";
                            // With automatic column creation off and layout column adding and
                            // removing disabled, the grid holds only the columns described by the
                            // loaded layout.
                            gridView1.OptionsBehavior.AutoPopulateColumns = false;
                            gridView1.OptionsLayout.Columns.AddNewColumns = false;
                            gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
                            gridView1.OptionsLayout.Columns.StoreAllOptions = true;
                            gridView1.OptionsLayout.StoreAllOptions = true;

                            // Column metadata saved as QuoteResultExtraFields2; IsShow takes its
                            // value from the ShowUnboundExpressionMenu flag of each grid column.
                            List<QuoteResultExtraFields2ViewModel> gridColumns = new List<QuoteResultExtraFields2ViewModel>();
                            // QuoteResultHeaderName holds a serialized grid layout string, not a
                            // plain list of header names.
                            gridView1.LoadLayoutString(quoteTypeDto.QuoteResultHeaderName);

                            // Result table with one column per visible layout column that also
                            // exists in the data. Columns added by name only are string-typed,
                            // which matches the display text copied into them.
                            DataTable dtCopy = new DataTable();
                            foreach (GridColumn item in gridView1.VisibleColumns)
                            {
                                var data = new QuoteResultExtraFields2ViewModel()
                                {
                                    Caption = item.Caption,
                                    FieldName = item.FieldName,
                                    DataType = item.UnboundType,
                                    IsEdit = item.OptionsColumn.AllowEdit,
                                    IsShow = item.ShowUnboundExpressionMenu
                                };
                                gridColumns.Add(data);
                                // Visible columns that are absent from the table, such as unbound
                                // expression columns, stay in gridColumns but get no dtCopy
                                // column, although their grid values still feed SumPrice, UPrice
                                // and ElementInfo below.
                                if (dtQuoteType.Columns.Contains(item.FieldName))
                                {
                                    dtCopy.Columns.Add(item.FieldName);
                                }
                            }

                            // QuoteTypeElementId is kept with its Guid type even when the layout
                            // hides it, so the matched element ids reach the result.
                            if (!dtCopy.Columns.Contains("QuoteTypeElementId"))
                            {
                                dtCopy.Columns.Add(new DataColumn()
                                {
                                    ColumnName = "QuoteTypeElementId",
                                    DataType = typeof(Guid)
                                });
                            }

                            // DataRowCount counts the rows the view exposes after its layout is
                            // applied, so rows the layout filters out are not copied.
                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                DataRow newRow = dtCopy.NewRow();
                                foreach (GridColumn item in gridView1.VisibleColumns)
                                {
                                    if (dtCopy.Columns.Contains(item.FieldName))
                                    {
                                        // Display text is copied, so cells carry the grid's
                                        // formatted strings instead of the raw typed values.
                                        newRow[item.FieldName] = gridView1.GetRowCellDisplayText(i, item);
                                    }
                                }

                                if (dtQuoteType.Columns.Contains("QuoteTypeElementId"))
                                {
                                    // Raw value taken from the underlying row, bypassing display
                                    // formatting so the Guid is kept as it is.
                                    newRow["QuoteTypeElementId"] = gridView1.GetDataRow(i)["QuoteTypeElementId"];
                                }

                                dtCopy.Rows.Add(newRow);
                            }

                            // Adds the string-typed *u*UPrice1..50 and *u*ElementInfo1..50 columns
                            // that DealGridData fills below; CalcSumPrice1_50 later reads their
                            // types.
                            DealDTColumnAdd(dtCopy);

                            if (!dtCopy.Columns.Contains("*u*SumPrice"))
                            {
                                dtCopy.Columns.Add("*u*SumPrice");
                            }

                            #region 重新计算总价
                            // Second pass over the same grid rows fills the price-process columns,
                            // the per-row sum and the per-type and grand totals.
                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                var dataId = gridView1.GetDataRow(i).Field<object>("DataId");
                                // DataId has to be a visible layout column, because without it the
                                // Select expression cannot resolve the column and throws.
                                // Duplicate DataIds all resolve to the first matching row.
                                var dataRow = dtCopy.Select($"DataId = '{dataId}'");

                                // Copies UPrice1..50 and ElementInfo1..50 from the grid cells,
                                // which may hold unbound expression results, into the prefixed
                                // columns.
                                DealGridData(dataRow[0], gridView1, i);

                                // SumPrice is read as a grid value, so it can come from a layout
                                // expression; a missing or DBNull value counts as 0. Example: row
                                // sums 10, null and 5.5 give *u*SumPrice 10, 0 and 5.5 and a type
                                // total of 15.5.
                                var sum = gridView1.GetRowCellValue(i, "SumPrice");
                                if (sum is DBNull || sum == null)
                                {
                                    dataRow[0]["*u*SumPrice"] = 0;
                                    sumPriceData += 0;
                                    allSumPriceData += 0;
                                }
                                else
                                {
                                    dataRow[0]["*u*SumPrice"] = sum;
                                    // Convert.ToDecimal throws when the grid value is not numeric.
                                    sumPriceData += Convert.ToDecimal(sum);
                                    allSumPriceData += Convert.ToDecimal(sum);
                                }
                            }
                            #endregion

                            #region 计算营销折价
                            // Has an effect only when the settings flag is on and the table has a
                            // DataId column; it fills SumPrice1..50 from the configured
                            // expressions.
                            await CalcSumPrice1_50(settings, quoteTypeDto, dtCopy);
                            #endregion

                            #region 计算营销折扣
                            // The first fetched order is mapped into the object that order-level
                            // discount filters run against; First throws InvalidOperationException
                            // when the order query returned nothing.
                            await CalcMarketingDiscount(_objectMapper.Map<OrderDto, MarketingMapExpDto>(orderDtos.First()), quoteTypeDto, dtCopy);
                            #endregion

                            // Replace works on the whole JSON text, so the *u* prefix is stripped
                            // from column names and from any cell value containing it, and
                            // *u*SumPrice is serialized as SumPrice. QuotationTypePrice counts
                            // only the grid SumPrice values; SumPrice1..50 and the discount prices
                            // are not added. The result is added before the DataId check below,
                            // but a thrown check ends the whole call.
                            resultDto.Add(new QuoteTypeResultDto()
                            {
                                OrderId = orderId,
                                SalesOrderNo = orderDtos.FirstOrDefault() != null ? orderDtos.FirstOrDefault().SalesOrderNo : "",
                                QuoteTypeCode = quoteTypeDto.QuoteTypeCode,
                                QuoteTypeId = quoteTypeDto.Id,
                                QuoteResultExtraFields = JsonConvert.SerializeObject(dtCopy).Replace("*u*", ""),
                                QuoteResultExtraFields2 = JsonConvert.SerializeObject(gridColumns),
                                QuotationTypePrice = sumPriceData
                            });

                            #region 强制报价信息
                            // Every DataId of the unfiltered source table has to reach dtCopy;
                            // rows dropped by QuoteTypeExpression or by the layout make this check
                            // throw. Example: source rows a, b and c with result rows a and c give
                            // the message argument "b,".
                            var roundListOld = dt.AsEnumerable().Select(row => row["DataId"]?.ToString() ?? "").ToList();
                            var roundListNew = dtCopy.AsEnumerable().Select(row => row["DataId"]?.ToString() ?? "").ToList();
                            var round = roundListOld.Except(roundListNew).ToList();
                            string error = string.Empty;
                            if (round.Count > 0)
                            {
                                foreach (var item in round)
                                {
                                    error = error + item + ",";
                                }
                                // Throwing here stops the remaining quote types and skips all
                                // order and sales-order updates of this call.
                                throw new Exception(string.Format(L["SplitOrder::QuoteDataCheck"], error));
                            }
                            #endregion
                        }
                    }

                    // Every fetched order gets this call's grand total, which replaces its
                    // previous SplitOrderQuotationPrice.
                    foreach (OrderDto item in orderDtos)
                    {
                        orderDto = item;
                        item.SplitOrderQuotationPrice = allSumPriceData;
                        OrderUpdateDto orderUpdate = _objectMapper.Map<OrderDto, OrderUpdateDto>(item);
                        await _orderAppService.UpdateAsync(item.Id, orderUpdate);
                    }

                    // orderDto is the last order from the loop above. Its sales order's
                    // QuotationPrice becomes the sum over all orders with that SalesOrderNo,
                    // including the values just written.
                    if (!string.IsNullOrWhiteSpace(orderDto.SalesOrderNo))
                    {
                        List<OrderDto> salesOrderList = await _orderAppService.GetBySalesOrderNoToListOrderAsync(new List<string>() { orderDto.SalesOrderNo });
                        sumPriceData = 0;
                        foreach (var order in salesOrderList)
                        {
                            sumPriceData = sumPriceData + order.SplitOrderQuotationPrice;
                        }

                        // SalesOrderId.Value throws InvalidOperationException when the order has a
                        // SalesOrderNo but no SalesOrderId.
                        SalesOrderDto salesOrderDto = await _salesOrderAppService.GetAsync(orderDto.SalesOrderId.Value);
                        if (salesOrderDto != null)
                        {
                            SalesOrderUpdateDto salesOrderUpdateDto = _objectMapper.Map<SalesOrderDto, SalesOrderUpdateDto>(salesOrderDto);
                            salesOrderUpdateDto.QuotationPrice = sumPriceData;
                            await _salesOrderAppService.UpdateAsync(salesOrderDto.Id, salesOrderUpdateDto);
                        }
                    }
                }

                // Empty when no quote types exist or none of them qualifies.
                return resultDto;
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller, and order updates already sent before the failure
                // stay in effect.
                throw ex;
            }
        }

        /// <summary>
        /// 计算价1-价50
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="quoteTypeDto"></param>
        /// <param name="dtCopy"></param>
        /// <returns></returns>
        public async Task CalcSumPrice1_50(QuoteSettingDto settings, QuoteTypeDto quoteTypeDto, DataTable dtCopy)
        {
            // Does nothing unless expression pricing is enabled and rows carry DataId, which links
            // grid rows back to dtCopy. Formulas are evaluated on the copy dtExp, and only the
            // SumPrice1..50 results are written into dtCopy.
            if (settings.IsQuoteTypeExpression && dtCopy.Columns.Contains("DataId"))
            {
                // Copied before the SumPrice columns are reset, so dtExp keeps any SumPrice values
                // dtCopy already had.
                var dtExp = dtCopy.Copy();

                // DataIds that have already received values; the first enabled expression whose
                // filter covers a row decides that row's SumPrice1..50.
                List<string> ids = new List<string>();
                for (int i = 1; i <= 50; i++)
                {
                    var name1 = $"SumPrice{i}";
                    if (dtCopy.Columns.Contains(name1))
                    {
                        // Removing and re-adding clears earlier SumPrice values and makes the
                        // column decimal, so rows that no expression covers end up null.
                        dtCopy.Columns.Remove(name1);
                    }

                    dtCopy.Columns.Add($"SumPrice{i}", typeof(decimal));

                    //价格过程数据转换成没有计算的纯数据
                    var name2 = $"UPrice{i}";
                    // Needs *u*UPrice{i} in dtCopy, added by DealDTColumnAdd; without it
                    // Columns[...] returns null and reading DataType throws. Adding UPrice{i}
                    // throws DuplicateNameException if dtExp already has that column.
                    dtExp.Columns.Add(name2, dtExp.Columns["*u*" + name2].DataType);
                    foreach (DataRow item in dtExp.Rows)
                    {
                        // The unprefixed copy lets filter and calculation expressions refer to
                        // UPrice{i} as stored values.
                        item[name2] = item["*u*" + name2];
                    }
                }

                // Expression headers of this quote type; their details are fetched below only when
                // at least one exists.
                var mainPage = await _quoteTypeExpressionsAppService.GetItemsAsync(new GetQuoteTypeExpressionsInput()
                {
                    QuoteTypeId = quoteTypeDto.Id
                });

                if (mainPage.TotalCount > 0)
                {
                    // Details are requested with an empty input, so all of them come back and are
                    // matched to their header by QuoteTypeExpressionId below.
                    var pageSon = await _quoteTypeExpressionDetailsAppService.GetItemsAsync(new GetQuoteTypeExpressionDetailsInput());

                    if (pageSon.TotalCount > 0)
                    {
                        List<QuoteTypeExpressionDetailDto> dtoSons = pageSon.Items.ToList();

                        // No layout is loaded here; only the 50 unbound SumPrice columns are added
                        // explicitly to this grid.
                        GridControl gcExp = new GridControl();
                        gcExp.BindingContext = new BindingContext();
                        gcExp.DataSource = dtExp;

                        GridView gvExp = new GridView();
                        gcExp.MainView = gvExp;
                        gvExp.GridControl = gcExp;

                        //添加价1-价50列
                        var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(settings.SumPriceColCaption);
                        // SumPriceColCaption has to be a JSON object, or JObject.Parse throws. Its
                        // keys are field names such as SumPrice3, and a missing key makes the
                        // field name the caption.
                        for (int i = 1; i <= 50; i++)
                        {
                            string FieldName = "SumPrice" + i;

                            GridColumn column = new GridColumn();
                            column.FieldName = FieldName;
                            column.Caption = jsonObject.ContainsKey(FieldName) ? jsonObject[FieldName].ToString() : FieldName;
                            column.Visible = true;
                            column.ShowUnboundExpressionMenu = true;
                            // Unbound decimal columns get their values from the UnboundExpression
                            // that each expression detail assigns.
                            column.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                            gvExp.Columns.Add(column);
                        }

                        // Enabled expressions are tried in list order, which gives them precedence
                        // when more than one filter matches a row.
                        foreach (var dto in mainPage.Items.ToList().FindAll(x => x.IsEnable == true))
                        {

                            try
                            {
                                // MapExp is a DevExpress criteria string; a failure to apply it is
                                // rethrown with the expression title and id.
                                gvExp.ActiveFilterString = dto.MapExp;
                            }
                            catch (Exception ex)
                            {
                                //赋值错误
                                throw new Exception(string.Format(L["SplitOrder::QuoteTypeExpressionMapExpError"], dto.Title, dto.Id, ex.Message));
                            }
                            // Used only to skip expressions whose filter matches no row.
                            var datas = gvExp.DataController.GetAllFilteredAndSortedRows();

                            //数据过滤评比
                            if (datas != null && datas.Count != 0)
                            {
                                // An expression with matching rows but no details assigns nothing
                                // and marks no row.
                                var detailList = dtoSons.FindAll(x => x.QuoteTypeExpressionId == dto.Id);
                                if (detailList.Count > 0)
                                {
                                    foreach (var item in detailList)
                                    {
                                        try
                                        {
                                            // Formulas stay on the shared columns, so a SumPrice
                                            // column that this expression's details do not name
                                            // keeps the formula of an earlier expression, or none.
                                            // A FieldName with no grid column makes the lookup
                                            // null and ends in the localized calculation error.
                                            gvExp.Columns[item.FieldName].UnboundExpression = item.CalcExp;
                                        }
                                        catch (Exception ex)
                                        {
                                            //赋值错误
                                            throw new Exception(string.Format(L["SplitOrder::QuoteTypeExpressionCalcExpError"],
                                                item.FieldName, item.Id, ex.Message));
                                        }
                                    }

                                    // RowCount covers only the rows left by the current filter.
                                    for (int i = 0; i < gvExp.RowCount; i++)
                                    {

                                        //求DataId
                                        string id = gvExp.GetRowCellValue(i, "DataId").ToString();
                                        // Rows that an earlier expression already valued are
                                        // skipped. Example: rows a, b and c; expression 1 matches
                                        // a and b and expression 2 matches b and c, so only c
                                        // takes expression 2's values.
                                        if (!ids.Contains(id))
                                        {
                                            ids.Add(id);
                                            // The DataId is quoted inside the Select filter, and
                                            // every dtCopy row with that DataId gets the same
                                            // values.
                                            var rows = dtCopy.Select($"DataId='{id}'");
                                            foreach (DataRow row in rows)
                                            {
                                                for (int j = 1; j <= 50; j++)
                                                {
                                                    var field = "SumPrice" + j;
                                                    // A null grid value becomes DBNull in the decimal
                                                    // column; a value the decimal column cannot convert
                                                    // throws.
                                                    row[field] = gvExp.GetRowCellValue(i, field) ?? DBNull.Value;
                                                }
                                            }
                                        }
                                    }

                                    // Stops once every dtExp row has received values; this check
                                    // runs only after an expression that has details.
                                    if (ids.Count == dtExp.Rows.Count)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算营销折扣
        /// </summary>
        /// <param name="marketingMapExpDto"></param>
        /// <param name="quoteTypeDto"></param>
        /// <param name="dtCopy"></param>
        /// <returns></returns>
        public async Task CalcMarketingDiscount(MarketingMapExpDto marketingMapExpDto, QuoteTypeDto quoteTypeDto, DataTable dtCopy)
        {
            // The three discount columns are recreated empty and decimal, which discards earlier
            // discount values; a null DiscountRate marks a row that is not yet discounted.
            if (dtCopy.Columns.Contains("DiscountPrice1"))
            {
                dtCopy.Columns.Remove("DiscountPrice1");
            }
            dtCopy.Columns.Add("DiscountPrice1", typeof(decimal));

            if (dtCopy.Columns.Contains("DiscountPrice2"))
            {
                dtCopy.Columns.Remove("DiscountPrice2");
            }
            dtCopy.Columns.Add("DiscountPrice2", typeof(decimal));

            if (dtCopy.Columns.Contains("DiscountRate"))
            {
                dtCopy.Columns.Remove("DiscountRate");
            }
            dtCopy.Columns.Add("DiscountRate", typeof(decimal));

            // Bounds of the current local day, 00:00:00 and 23:59:59, built by formatting the date
            // and parsing it back.
            DateTime dateMax = DateTime.Parse(DateTime.Now.Date.ToString("yyyy-MM-dd 23:59:59"));
            DateTime dateMin = DateTime.Parse(DateTime.Now.Date.ToString("yyyy-MM-dd 00:00:00"));

            // Approved discounts are requested with the end of today as StartDateMax and the start
            // of today as EndDateMin; the app service does the date filtering.
            var pageMain = await _marketingDiscountsAppService.GetListAsync(new GetMarketingDiscountsInput()
            {
                IsAudit = true,//只查询审批完成
                StartDateMax = dateMax,
                EndDateMin = dateMin
            });

            List<MarketingDiscountDto> marketingDiscountDtoList = pageMain.Items.ToList();
            // With no discounts, every row keeps null discount columns.
            if (marketingDiscountDtoList.Count > 0)
            {
                //规则
                var pageMarketingDiscountRuleDto = await _marketingDiscountRulesAppService.GetListAsync(new GetMarketingDiscountRulesInput()
                {

                });
                // All rules and all dealer assignments are fetched with empty inputs and then
                // filtered in memory for each discount.
                List<MarketingDiscountRuleDto> marketingDiscountRuleDtoAllList = pageMarketingDiscountRuleDto.Items.ToList();

                //经销商
                var pageMarketingDiscountDealerDto = await _marketingDiscountDealersAppService.GetListAsync(new GetMarketingDiscountDealersInput()
                {

                });
                List<MarketingDiscountDealerDto> marketingDiscountDealerDtoAllList = pageMarketingDiscountDealerDto.Items.ToList();

                // A one-element list, so that an order-level filter can run as a LINQ query over
                // the single order; a count of 1 means the order satisfies it.
                List<MarketingMapExpDto> mapExpDtos = new List<MarketingMapExpDto>();
                if (marketingMapExpDto.SalesOrderId.HasValue)
                {
                    // The sales order is attached so that order filters can refer to its fields.
                    marketingMapExpDto.SalesOrder = await _salesOrderAppService.GetAsync(marketingMapExpDto.SalesOrderId.Value);
                }
                mapExpDtos.Add(marketingMapExpDto);

                // The grid reads a copy of dtCopy: filters and formulas evaluate on the copy,
                // results are written to dtCopy by DataId, and the copy is replaced after each
                // rule.
                GridControl gcExpMD = new GridControl();
                gcExpMD.BindingContext = new BindingContext();
                gcExpMD.DataSource = dtCopy.Copy();

                GridView gvExpMD = new GridView();
                gcExpMD.MainView = gvExpMD;
                gvExpMD.GridControl = gcExpMD;

                //添加Homag营销折价1-2列
                for (int i = 1; i <= 2; i++)
                {
                    // Two unbound decimal columns receive the two price formulas of each rule.
                    string FieldName = "Fentavan_DiscountPrice" + i;

                    GridColumn column = new GridColumn();
                    column.FieldName = FieldName;
                    column.Visible = true;
                    column.ShowUnboundExpressionMenu = true;
                    column.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    gvExpMD.Columns.Add(column);
                }

                // DataIds already discounted, shared by all discounts and rules, so the first rule
                // that reaches a row sets its values.
                List<string> ids = new List<string>();

                // Discounts are processed in the order the service returns them.
                foreach (var marketingDiscountDto in marketingDiscountDtoList)
                {
                    //有对应该经销商的折扣
                    if ((marketingDiscountDto.AllDealer ?? false)
                        || marketingDiscountDealerDtoAllList.FindIndex(x => x.MarketingDiscountId == marketingDiscountDto.Id
                                && x.DealerId == marketingMapExpDto.DealerId) != -1)
                    {
                        //该折扣的规则
                        var dtoSons = marketingDiscountRuleDtoAllList.FindAll(x => x.MarketingDiscountId == marketingDiscountDto.Id);

                        //重排规则的优先级
                        dtoSons.Sort((a, b) =>
                        {
                            //返回每一组数字的差值，自动排序
                            return b.PriorityLevel.GetValueOrDefault() - a.PriorityLevel.GetValueOrDefault();
                        });

                        // Only discounts with AllDealer true or a dealer entry for the order's
                        // DealerId reach this loop. Rules run by descending PriorityLevel, with
                        // null counted as 0. Example: levels 3, null and 5 run as 5, 3, null.
                        foreach (var item in dtoSons)
                        {
                            try
                            {
                                // The default row filter selects rows that are not yet discounted.
                                string mapExp = "DiscountRate is null";

                                if (!string.IsNullOrWhiteSpace(item.FilterStr))
                                {
                                    //获取订单表达式
                                    var filters = JsonConvert.DeserializeObject<List<MarketingDiscountRuleFilterDto>>(item.FilterStr);
                                    // For the discount type tested here, the filter with Id
                                    // "tp_Order" tests the order itself, and the row filter stays
                                    // at its default, so a qualifying order lets the rule cover
                                    // all undiscounted rows.
                                    if (item.DiscountType == Fentavan.SplitOrder.MarketingDiscountRules.DiscountType.DealerToFentavan)
                                    {
                                        // A missing or empty order filter lets the rule apply
                                        // without an order test.
                                        var historyFilterDto = filters.FirstOrDefault(x => x.Id == "tp_Order");
                                        if (!string.IsNullOrWhiteSpace(historyFilterDto?.FilterStr))
                                        {
                                            //查历史订单表达式
                                            //执行该订单的表达式查询,如果有能查出数据表明满足条件
                                            int rowsCount = mapExpDtos.AsQueryable()
                                                .AppendWhere(new CriteriaToEFExpressionConverter(),
                                                    CriteriaOperator.Parse(
                                                        historyFilterDto.FilterStr
                                                    )).Count();

                                            // The DevExpress criteria is converted to a LINQ
                                            // expression and counted over the one-order list; a
                                            // count of zero means the order fails the filter and
                                            // the rule is skipped.
                                            if (rowsCount == 0)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //获取quoteType表达式
                                        var qdtoFilterDto = filters.FirstOrDefault(x => x.Id == quoteTypeDto.Id.ToString());
                                        // Other discount types need a filter keyed by this quote
                                        // type's Id; without one the rule does not apply to this
                                        // quote type.
                                        if (qdtoFilterDto == null || string.IsNullOrWhiteSpace(qdtoFilterDto.FilterStr))
                                        {
                                            //跳过
                                            continue;
                                        }

                                        // This filter replaces the default, so it can also match
                                        // rows that are already discounted; the ids check below
                                        // still keeps their first values.
                                        mapExp = qdtoFilterDto.FilterStr;
                                    }
                                }
                                else
                                {
                                    // When a rule has no filters at all, only the order-level
                                    // discount type applies, and it applies to every undiscounted
                                    // row.
                                    if (item.DiscountType != Fentavan.SplitOrder.MarketingDiscountRules.DiscountType.DealerToFentavan)
                                    {
                                        //评比核价单无表达式则不进行筛选
                                        continue;
                                    }
                                }

                                // Price formulas are stored per quote type as JSON lists keyed by
                                // the quote type Id; a missing entry yields the formula "0".
                                string expId = quoteTypeDto.Id.ToString();
                                //获取表达式计算“Homag营销折价1”
                                var exp1 = JsonConvert.DeserializeObject<List<MarketingDiscountRuleExpDto>>(string.IsNullOrWhiteSpace(item.DiscountPriceExp1) ? "[]" : item.DiscountPriceExp1)
                                    .FirstOrDefault(x => x.Id == expId);

                                //获取表达式计算“Homag营销折价2”
                                var exp2 = JsonConvert.DeserializeObject<List<MarketingDiscountRuleExpDto>>(string.IsNullOrWhiteSpace(item.DiscountPriceExp2) ? "[]" : item.DiscountPriceExp2)
                                    .FirstOrDefault(x => x.Id == expId);

                                //筛选
                                gvExpMD.ActiveFilterString = mapExp;

                                //赋值
                                gvExpMD.Columns["Fentavan_DiscountPrice1"].UnboundExpression = exp1?.ExpStr ?? "0";
                                // The formulas reference columns of the dtCopy snapshot the grid
                                // is bound to.
                                gvExpMD.Columns["Fentavan_DiscountPrice2"].UnboundExpression = exp2?.ExpStr ?? "0";

                                //筛选出数据后，通过dataId赋值折扣源表

                                for (int i = 0; i < gvExpMD.RowCount; i++)
                                {
                                    //求DataId
                                    string id = gvExpMD.GetRowCellValue(i, "DataId").ToString();
                                    //未计算才计算
                                    if (!ids.Contains(id))
                                    {
                                        // The row counts as discounted even when its formula
                                        // result is zero or cannot be parsed.
                                        ids.Add(id);
                                        var rows = dtCopy.Select($"DataId='{id}'");
                                        foreach (DataRow row in rows)
                                        {
                                            // A null rate is stored as 1, so the row no longer
                                            // matches the default filter.
                                            row["DiscountRate"] = item.DiscountRate ?? 1;
                                            // A null or unparsable formula value parses as 0.
                                            decimal.TryParse(gvExpMD.GetRowCellValue(i, "Fentavan_DiscountPrice1")?.ToString() ?? "", out decimal value1);
                                            // The price is the formula value times the rate minus
                                            // the amount, floored at 0. Example: 200 with rate 0.9
                                            // and amount 30 gives 150; 20 gives 18 - 30 = -12,
                                            // which is stored as 0.
                                            value1 = value1 * (item.DiscountRate ?? 1) - (item.Amount ?? 0);
                                            row["DiscountPrice1"] = value1 > 0 ? value1 : 0;

                                            decimal.TryParse(gvExpMD.GetRowCellValue(i, "Fentavan_DiscountPrice2")?.ToString() ?? "", out decimal value2);
                                            value2 = value2 * (item.DiscountRate ?? 1) - (item.Amount ?? 0);
                                            row["DiscountPrice2"] = value2 > 0 ? value2 : 0;
                                        }
                                    }
                                }

                                // Rebinding to a fresh copy lets the next rule's default filter
                                // see the rates just written.
                                gcExpMD.DataSource = dtCopy.Copy();
                            }
                            catch (Exception e)
                            {
                                //格式化赋值错误
                                _ = e.Message;
                            }

                            //所有行都已计算折扣时结束
                            if (dtCopy.Select("DiscountRate is null").Length == 0)
                            {
                                // An exception within a rule, such as a bad filter or formula, is
                                // discarded and the next rule runs, while rows already written
                                // keep their values. The rule loop ends early once no row has a
                                // null DiscountRate.
                                break;
                            }
                        }

                        //所有行都已计算折扣时结束
                        if (dtCopy.Select("DiscountRate is null").Length == 0)
                        {
                            // The same check ends the discount loop, so later discounts are not
                            // examined once every row is discounted.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 补充价格过程列
        /// </summary>
        /// <param name="dt"></param>
        private static void DealDTColumnAdd(DataTable dt)
        {
            // Only missing columns are added, string-typed, so existing prefixed columns and their
            // values are kept; DealDtColumns instead recreates *u*UPrice columns as decimal.
            for (int i = 1; i <= 50; i++)
            {
                if (!dt.Columns.Contains("*u*" + "UPrice" + i))
                {
                    dt.Columns.Add("*u*" + "UPrice" + i);
                }

                if (!dt.Columns.Contains("*u*" + "ElementInfo" + i))
                {
                    dt.Columns.Add("*u*" + "ElementInfo" + i);
                }

            }
        }






        /// <summary>
        /// Variant for quote types with OrderSourceType "1": rows are loaded and passed through the
        /// layout without matching, expression prices or discounts, and the table is serialized
        /// with its own column names.
        /// </summary>
        public async Task<List<QuoteTypeResultDto>> GetKJLOrderQuoteResultAsync(string orderId)
        {
            orderId.CheckNotNull(nameof(orderId));

            List<QuoteTypeResultDto> resultDto = new List<QuoteTypeResultDto>();
            OrderDto orderDto = new OrderDto();
            var quoteTypeResults = await _quoteTypesAppService.GetListAsync(new GetQuoteTypesInput()
            {
                MaxResultCount = 999
            });

            if (quoteTypeResults.Items.Count > 0)
            {
                decimal allSumPriceData = 0;
                decimal sumPriceData;
                // Same IsAfter filter as the main entry point, but only OrderSourceType "1" types
                // qualify.
                foreach (var quoteTypeDto in quoteTypeResults.Items.Where(t => t.IsAfter == false).ToList())
                {
                    if (quoteTypeDto.QuoteTypeDataSourceId.HasValue
                       && quoteTypeDto.OrderSourceType == "1" && quoteTypeDto.IsEnable == true)
                    {
                        sumPriceData = 0;
                        // The raw data source table is used directly; the private preparation
                        // overload is not called, so no price or *u* columns are added.
                        var dt = await GetOrderDataTable(orderId, quoteTypeDto.QuoteTypeDataSourceId.Value, quoteTypeDto.Id);
                        #region 获取表格支持的控件样式控件样式暂时写死
                        GridControl gcData = new GridControl();
                        gcData.BindingContext = new BindingContext();
                        gcData.DataSource = dt;

                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                        gcData.MainView = gridView1;
                        gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

                        gridView1.GridControl = gcData;
                        gridView1.Name = "gridView1";
                        gridView1.OptionsBehavior.AutoPopulateColumns = false;
                        gridView1.OptionsLayout.Columns.AddNewColumns = false;
                        gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
                        gridView1.OptionsLayout.Columns.StoreAllOptions = true;
                        gridView1.OptionsLayout.StoreAllOptions = true;

                        //删除表格信息中不存在的列
                        List<DataColumn> rowsRemove = new List<DataColumn>();
                        List<QuoteResultExtraFields2ViewModel> gridColumns = new List<QuoteResultExtraFields2ViewModel>();
                        gridView1.LoadLayoutString(quoteTypeDto.QuoteResultHeaderName);


                        foreach (GridColumn item in gridView1.VisibleColumns)
                        {
                            var data = new QuoteResultExtraFields2ViewModel()
                            {
                                Caption = item.Caption,
                                FieldName = item.FieldName,
                                DataType = item.UnboundType,
                                IsEdit = item.OptionsColumn.AllowEdit,
                                IsShow = item.ShowUnboundExpressionMenu
                            };
                            gridColumns.Add(data);
                        }
                        // Data columns that are not visible layout columns are dropped from dt, so
                        // the serialized table holds only layout fields. The columns are collected
                        // first and removed afterwards, so the collection does not change while it
                        // is being indexed.
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            var s = gridColumns.FirstOrDefault(t => t.FieldName == dt.Columns[i].ColumnName);
                            if (s == null)
                            {
                                rowsRemove.Add(dt.Columns[i]);
                            }
                        }

                        foreach (var row in rowsRemove)
                        {
                            dt.Columns.Remove(row);
                        }


                        // SumPrice is read through the grid, and missing or DBNull values count as
                        // 0.
                        for (int i = 0; i < gridView1.DataRowCount; i++)
                        {
                            var sum = gridView1.GetRowCellValue(i, "SumPrice");

                            if (sum is DBNull || sum == null)
                            {
                                sumPriceData += 0;
                                allSumPriceData += 0;
                            }
                            else
                            {
                                sumPriceData += Convert.ToDecimal(sum);
                                allSumPriceData += Convert.ToDecimal(sum);
                            }
                        }

                        #endregion


                        // Unlike the main entry point, this result sets no SalesOrderNo and strips
                        // no *u* prefix, because none was added.
                        resultDto.Add(new QuoteTypeResultDto()
                        {
                            OrderId = orderId,
                            QuoteTypeCode = quoteTypeDto.QuoteTypeCode,
                            QuoteTypeId = quoteTypeDto.Id,
                            QuoteResultExtraFields = JsonConvert.SerializeObject(dt),
                            QuoteResultExtraFields2 = JsonConvert.SerializeObject(gridColumns),
                            QuotationTypePrice = sumPriceData
                        });
                    }

                }

                // Orders are fetched after the loop, and the grand total is added to the existing
                // SplitOrderQuotationPrice instead of replacing it, so repeated calls accumulate.
                var orderDtos = await _orderAppService.GetListOrderAsync(new List<string>() { orderId });
                foreach (var item in orderDtos)
                {
                    orderDto = item;
                    item.SplitOrderQuotationPrice += allSumPriceData;
                    OrderUpdateDto orderUpdate = _objectMapper.Map<OrderDto, OrderUpdateDto>(item);
                    await _orderAppService.UpdateAsync(item.Id, orderUpdate);
                }

                // Same sales-order recomputation as the main entry point, based on the last
                // fetched order.
                if (!string.IsNullOrWhiteSpace(orderDto.SalesOrderNo))
                {
                    List<OrderDto> salesOrderList = await _orderAppService.GetBySalesOrderNoToListOrderAsync(new List<string>() { orderDto.SalesOrderNo });
                    sumPriceData = 0M;
                    foreach (var order in salesOrderList)
                    {
                        sumPriceData = sumPriceData + order.SplitOrderQuotationPrice;
                    }

                    // Throws InvalidOperationException when SalesOrderId is null.
                    SalesOrderDto salesOrderDto = await _salesOrderAppService.GetAsync(orderDto.SalesOrderId.Value);
                    if (salesOrderDto != null)
                    {
                        SalesOrderUpdateDto salesOrderUpdateDto = _objectMapper.Map<SalesOrderDto, SalesOrderUpdateDto>(salesOrderDto);
                        salesOrderUpdateDto.QuotationPrice = sumPriceData;
                        await _salesOrderAppService.UpdateAsync(salesOrderDto.Id, salesOrderUpdateDto);
                    }
                }

            }

            return resultDto;
        }

        /// <summary>
        /// 售后订单报价保存
        /// </summary>
        public async Task<List<QuoteTypeResultDto>> GetAfterOrderQuoteResultAsync(Guid? afterSalesOrderId, string afterSalesOrderNo,
                                                    string orderId)
        {
            // Quotes the after-sales quote types (IsAfter true, OrderSourceType "0") against data
            // selected by afterSalesOrderNo, then writes the total into the material cost of the
            // after-sales judgments. orderId is checked and copied into each result but is not
            // used for the data query.
            try
            {
                orderId.CheckNotNull(nameof(orderId));
                List<QuoteTypeResultDto> resultDto = new List<QuoteTypeResultDto>();
                var quoteTypeResults = await _quoteTypesAppService.GetListAsync(new GetQuoteTypesInput()
                {
                    MaxResultCount = 999
                });
                if (quoteTypeResults.Items.Count > 0)
                {
                    decimal allSumPriceData = 0;
                    // Each qualifying quote type is always matched, because isMatchQuote is passed
                    // as true.
                    foreach (var quoteTypeDto in quoteTypeResults.Items.Where(t => t.IsAfter == true).ToList())
                    {
                        decimal sumPriceData = 0;
                        if (quoteTypeDto.QuoteTypeDataSourceId.HasValue
                            && quoteTypeDto.OrderSourceType == "0" && quoteTypeDto.IsEnable == true
                            )
                        {
                            // The after-sales number, not orderId, is passed as the data source
                            // key and as the order id for accelerated matching.
                            var dt = await GetOrderDataTable(afterSalesOrderNo, quoteTypeDto.QuoteTypeDataSourceId.Value, quoteTypeDto.Id);
                            var dtQuoteType = await GetOrderQuoteResultAsync(dt, quoteTypeDto, true, afterSalesOrderNo);

                            GridControl gcData = new GridControl();
                            gcData.BindingContext = new BindingContext();
                            gcData.DataSource = dtQuoteType;

                            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                            gcData.MainView = gridView1;
                            gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

                            gridView1.GridControl = gcData;
                            gridView1.Name = "gridView1";
                            gridView1.OptionsBehavior.AutoPopulateColumns = false;
                            gridView1.OptionsLayout.Columns.AddNewColumns = false;
                            gridView1.OptionsLayout.Columns.RemoveOldColumns = false;
                            gridView1.OptionsLayout.Columns.StoreAllOptions = true;
                            gridView1.OptionsLayout.StoreAllOptions = true;
                            gridView1.LoadLayoutString(quoteTypeDto.QuoteResultHeaderName);

                            // Built like dtCopy in the main entry point, but without the
                            // QuoteTypeElementId column, expression prices, discounts or the
                            // DataId completeness check.
                            DataTable tableDataSource = new DataTable();

                            List<QuoteResultExtraFields2ViewModel> gridColumns = new List<QuoteResultExtraFields2ViewModel>();
                            foreach (GridColumn item in gridView1.VisibleColumns)
                            {
                                var data = new QuoteResultExtraFields2ViewModel()
                                {
                                    Caption = item.Caption,
                                    FieldName = item.FieldName,
                                    DataType = item.UnboundType,
                                    IsEdit = item.OptionsColumn.AllowEdit,
                                    IsShow = item.ShowUnboundExpressionMenu
                                };
                                gridColumns.Add(data);
                                if (dtQuoteType.Columns.Contains(item.FieldName))
                                {
                                    tableDataSource.Columns.Add(item.FieldName);
                                }
                            }

                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                DataRow dataRow = tableDataSource.NewRow();
                                foreach (GridColumn item in gridView1.VisibleColumns)
                                {
                                    if (tableDataSource.Columns.Contains(item.FieldName))
                                    {
                                        dataRow[item.FieldName] = gridView1.GetRowCellDisplayText(i, item);
                                    }
                                }

                                tableDataSource.Rows.Add(dataRow);
                            }

                            DealDTColumnAdd(tableDataSource);

                            if (!tableDataSource.Columns.Contains("*u*SumPrice"))
                            {
                                tableDataSource.Columns.Add("*u*SumPrice");
                            }

                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                var dataId = gridView1.GetDataRow(i).Field<object>("DataId");
                                // DataId has to be a visible layout column here as well, or the
                                // Select throws.
                                var dataRow = tableDataSource.Select($"DataId = '{dataId}'");

                                DealGridData(dataRow[0], gridView1, i);

                                var sum = gridView1.GetRowCellValue(i, "SumPrice");
                                if (sum is DBNull || sum == null)
                                {
                                    dataRow[0]["*u*SumPrice"] = 0;
                                    sumPriceData += 0;
                                    allSumPriceData += 0;
                                }
                                else
                                {
                                    dataRow[0]["*u*SumPrice"] = sum;
                                    sumPriceData += Convert.ToDecimal(sum);
                                    allSumPriceData += Convert.ToDecimal(sum);
                                }
                            }

                            resultDto.Add(new QuoteTypeResultDto()
                            {
                                OrderId = orderId,
                                QuoteTypeCode = quoteTypeDto.QuoteTypeCode,
                                QuoteTypeId = quoteTypeDto.Id,
                                QuoteResultExtraFields = JsonConvert.SerializeObject(tableDataSource).Replace("*u*", ""),
                                QuoteResultExtraFields2 = JsonConvert.SerializeObject(gridColumns),
                                QuotationTypePrice = sumPriceData
                            });
                        }
                    }

                    #region 售后订单报价
                    // Every judgment of the after-sales order gets MaterialCost set to the total
                    // across all after-sales quote types.
                    var list = await this._afterSalesOrderJudgmentsAppService.GetListAsync(new global::Fentavan.Shipment.AfterSalesOrderJudgments.GetAfterSalesOrderJudgmentsInput()
                    {
                        AfterSalesOrderId = afterSalesOrderId
                    });
                    foreach (var item in list.Items.Select(t => t.AfterSalesOrderJudgment))
                    {
                        item.MaterialCost = allSumPriceData;
                        var aa = _objectMapper.Map<global::Fentavan.Shipment.AfterSalesOrderJudgments.AfterSalesOrderJudgmentDto, global::Fentavan.Shipment.AfterSalesOrderJudgments.AfterSalesOrderJudgmentUpdateDto>(item);
                        await _afterSalesOrderJudgmentsAppService.UpdateAsync(item.Id, aa);
                    }

                    #endregion
                }

                // Empty when no quote types exist or none qualifies; the judgments are still
                // updated whenever any quote type exists, with a total of 0 if nothing was quoted.
                return resultDto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the grid's UPrice1..50 and ElementInfo1..50 for view row i into the prefixed
        /// columns of dataRow, writing 0 and an empty string for missing values. GetRowCellValue
        /// returns grid values, so unbound columns defined in the layout are evaluated here. The
        /// target row needs all 100 prefixed columns, which DealDTColumnAdd provides.
        /// </summary>
        private static void DealGridData(DataRow dataRow, DevExpress.XtraGrid.Views.Grid.GridView gridView1, int i)
        {
            for (int j = 1; j <= 50; j++)
            {
                var v = gridView1.GetRowCellValue(i, "UPrice" + j);
                if (v is DBNull || v == null)
                {
                    dataRow["*u*" + "UPrice" + j] = 0;
                }
                else
                {
                    dataRow["*u*" + "UPrice" + j] = v;
                }

                var info = gridView1.GetRowCellValue(i, "ElementInfo" + j);
                if (info is DBNull || info == null)
                {
                    dataRow["*u*" + "ElementInfo" + j] = "";
                }
                else
                {
                    dataRow["*u*" + "ElementInfo" + j] = info;
                }
            }
        }
        /// <summary>
        /// Runs the data source query through the app service and rebuilds its result as a
        /// DataTable from XML. MapDataType pairs a type name (key) with a text (value) found in the
        /// XML, and every occurrence of that text is replaced by the resolved type's
        /// assembly-qualified name before ReadXml runs. A key that Type.GetType cannot resolve
        /// returns null, and reading AssemblyQualifiedName then throws.
        /// </summary>
        private async Task<DataTable> GetOrderDataTable(string orderId, Guid quoteTypeDataSourceId, Guid quoteTypeId)
        {
            var dt = new DataTable();
            var dataTableDto = await _quoteTypeDataSourcesAppService
                       .ExecuteQueryGetXmlAsync(orderId, quoteTypeDataSourceId, quoteTypeId);
            foreach (var pair in dataTableDto.MapDataType)
            {
                Type type = Type.GetType(pair.Key);
                dataTableDto.XmlStr = dataTableDto.XmlStr.Replace(pair.Value, type.AssemblyQualifiedName);
            }

            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(dataTableDto.XmlStr)))
            {
                // ReadXml builds both schema and rows from the XML, so the column types follow the
                // type names written into it.
                dt.ReadXml(stream);
            }

            return dt;
        }

        /// <summary>
        /// Prepares a copy of the source table for quoting. It resets the price, info, status and
        /// discount columns, filters rows by the quote type's expression, then fills prices either
        /// through the quote processor or from element matches generated for the order. The
        /// caller's table stays unchanged.
        /// </summary>
        private async Task<DataTable> GetOrderQuoteResultAsync(DataTable dt,
                                                  QuoteTypeDto quoteTypeDto, bool isMatchQuote, string orderId)
        {
            try
            {
                // Working on a copy keeps the caller's table intact; the main entry point later
                // compares DataIds against that table.
                dt = dt.Copy();
                // Price1..Price30 (the upper bound is exclusive) are recreated as empty decimal
                // columns, which discards source values.
                for (int i = 1; i < 31; i++)
                {
                    if (dt.Columns.Contains("Price" + i))
                    {
                        dt.Columns.Remove("Price" + i);
                    }
                    dt.Columns.Add("Price" + i, typeof(decimal));
                }

                // ElementInfo1..ElementInfo3 are recreated as string columns, separate from the
                // prefixed ElementInfo1..50 columns.
                for (int i = 1; i < 4; i++)
                {
                    if (dt.Columns.Contains("ElementInfo" + i))
                    {
                        dt.Columns.Remove("ElementInfo" + i);
                    }
                    dt.Columns.Add("ElementInfo" + i, typeof(string));
                }

                if (dt.Columns.Contains("DataRowStatus"))
                {
                    dt.Columns.Remove("DataRowStatus");
                }
                dt.Columns.Add(new DataColumn()
                {
                    ColumnName = "DataRowStatus",
                    DataType = typeof(int)
                });

                if (dt.Columns.Contains("*u*SumPrice"))
                {
                    dt.Columns.Remove("*u*SumPrice");
                }
                dt.Columns.Add(new DataColumn()
                {
                    ColumnName = "*u*SumPrice",
                    DataType = typeof(decimal)
                });

                if (dt.Columns.Contains("QuoteTypeElementId"))
                {
                    dt.Columns.Remove("QuoteTypeElementId");
                }
                dt.Columns.Add(new DataColumn()
                {
                    ColumnName = "QuoteTypeElementId",
                    DataType = typeof(Guid)
                });

                // Recreates *u*UPrice1..50 as empty decimal columns and adds *u*ElementInfo1..50
                // where they are missing.
                DealDtColumns(dt);

                //强制要求每次都计算
                if (dt.Columns.Contains("DiscountPrice1"))
                {
                    dt.Columns.Remove("DiscountPrice1");
                }
                dt.Columns.Add("DiscountPrice1", typeof(decimal));

                if (dt.Columns.Contains("DiscountPrice2"))
                {
                    dt.Columns.Remove("DiscountPrice2");
                }
                dt.Columns.Add("DiscountPrice2", typeof(decimal));

                if (dt.Columns.Contains("DiscountRate"))
                {
                    dt.Columns.Remove("DiscountRate");
                }
                dt.Columns.Add("DiscountRate", typeof(decimal));

                //决定是否增加“价1-价50”到Excel/datatable
                var settings = await _quoteSettingsAppService.GetAsync();
                // With expression pricing on, SumPrice1..50 have to exist as decimal; existing
                // decimal columns keep their values, and columns of any other type are recreated
                // empty.
                if (settings.IsQuoteTypeExpression)
                {
                    for (int i = 1; i <= 50; i++)
                    {
                        string cn = "SumPrice" + i;

                        //添加
                        if (!dt.Columns.Contains(cn))
                        {
                            dt.Columns.Add(cn, typeof(decimal));
                        }
                        else if (dt.Columns[cn].DataType != typeof(decimal))
                        {
                            dt.Columns.Remove(cn);
                            dt.Columns.Add(cn, typeof(decimal));
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(quoteTypeDto.QuoteTypeExpression))
                {
                    // QuoteTypeExpression is a DataTable.Select filter, and an invalid expression
                    // throws here.
                    var rows = dt.Select(quoteTypeDto.QuoteTypeExpression);
                    if (rows.Length == 0)
                    {
                        // Clear keeps the schema, so callers get an empty table that still has all
                        // prepared columns.
                        dt.Clear();
                        return dt;
                    }

                    // CopyToDataTable keeps the schema and only the matching rows.
                    dt = rows.CopyToDataTable();
                }

                // Without a header definition no matching happens, and the filtered table is
                // returned without prices.
                if (dt.Rows.Count == 0 || quoteTypeDto.QuoteHeaderName.IsNullOrEmpty())
                {
                    return dt;
                }

                // QuoteHeaderName is a JSON list of ElementViewModel, handed to the quote
                // processor.
                var headerNames = JsonConvert.DeserializeObject<List<ElementViewModel>>(quoteTypeDto.QuoteHeaderName);

                if (isMatchQuote)
                {
                    if (!settings.IsAccelerateQuoteMatch) //非加速评比
                    {
                        // Matching and pricing are delegated, and the returned table replaces dt.
                        dt = await _quoteProcessorService.ProcessQuoteAsync(dt, quoteTypeDto, headerNames);
                    }
                    else //加速评比
                    {
                        # region 
                        //先获取需要计算的数据集
                        var elements = await _quoteTypeElementsAppService.GetAllListAsync(new GetQuoteTypeElementsInput()
                        {
                            QuoteTypeId = quoteTypeDto.Id
                        });

                        // Element records of this quote type, looked up by the ElementId of each
                        // match.
                        List<QuoteTypeElementDto> dtoElements = elements.Select(s => s.QuoteTypeElement).ToList();

                        // Matches are generated by the quote type service for the order id as a
                        // whole, pairing DataId with ElementId.
                        List<QuoteResultDto> queryResult = await _quoteTypesAppService.GenerateQuoteResultAsync(new GetQuoteResultInput()
                        {
                            OrderId = orderId,
                            QuoteTypeId = quoteTypeDto.Id
                        });

                        //排除非表头，将未成功赋值的数据原样输出
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            var row = dt.Rows[i];
                            // DataId has to parse as a Guid; otherwise Guid.Parse throws
                            // FormatException and the whole preparation fails.
                            Guid dataId = Guid.Parse(row["DataId"].ToString());
                            // When several matches share a DataId, the first one returned is used.
                            var pair = queryResult.Where(w => w.DataId == dataId).FirstOrDefault();
                            if (pair != null)
                            {
                                var dtoElemt = dtoElements.Where(w => w.Id == pair.ElementId).FirstOrDefault();
                                if (dtoElemt != null)
                                {
                                    // All 30 element prices, the three info texts and the element
                                    // id are copied into the row.
                                    row["Price1"] = dtoElemt.Price1;
                                    row["Price2"] = dtoElemt.Price2;
                                    row["Price3"] = dtoElemt.Price3;
                                    row["Price4"] = dtoElemt.Price4;
                                    row["Price5"] = dtoElemt.Price5;
                                    row["Price6"] = dtoElemt.Price6;
                                    row["Price7"] = dtoElemt.Price7;
                                    row["Price8"] = dtoElemt.Price8;
                                    row["Price9"] = dtoElemt.Price9;
                                    row["Price10"] = dtoElemt.Price10;
                                    row["Price11"] = dtoElemt.Price11;
                                    row["Price12"] = dtoElemt.Price12;
                                    row["Price13"] = dtoElemt.Price13;
                                    row["Price14"] = dtoElemt.Price14;
                                    row["Price15"] = dtoElemt.Price15;
                                    row["Price16"] = dtoElemt.Price16;
                                    row["Price17"] = dtoElemt.Price17;
                                    row["Price18"] = dtoElemt.Price18;
                                    row["Price19"] = dtoElemt.Price19;
                                    row["Price20"] = dtoElemt.Price20;
                                    row["Price21"] = dtoElemt.Price21;
                                    row["Price22"] = dtoElemt.Price22;
                                    row["Price23"] = dtoElemt.Price23;
                                    row["Price24"] = dtoElemt.Price24;
                                    row["Price25"] = dtoElemt.Price25;
                                    row["Price26"] = dtoElemt.Price26;
                                    row["Price27"] = dtoElemt.Price27;
                                    row["Price28"] = dtoElemt.Price28;
                                    row["Price29"] = dtoElemt.Price29;
                                    row["Price30"] = dtoElemt.Price30;
                                    //新加的电器行结果信息字段
                                    row["ElementInfo1"] = dtoElemt.Info1;
                                    row["ElementInfo2"] = dtoElemt.Info2;
                                    row["ElementInfo3"] = dtoElemt.Info3;

                                    //将配置配件赋值为报价结果
                                    row["QuoteTypeElementId"] = dtoElemt.Id;
                                }
                                else
                                {
                                    // A match whose element is not among this quote type's
                                    // elements is handled like no match and gets the fixed marker
                                    // text in ElementInfo1.
                                    row["ElementInfo1"] = "该数据未配到";
                                }
                            }
                            else
                            {
                                row["ElementInfo1"] = "该数据未配到";
                            }

                            //强制报价的行
                            row["DataRowStatus"] = 0;
                        }
                        #endregion
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Recreates *u*UPrice1..50 as empty decimal columns, discarding their values, while
        /// *u*ElementInfo1..50 are only added when missing and so keep existing text. The string
        /// indexer of DataColumnCollection returns null for a missing name, which the second check
        /// relies on.
        /// </summary>
        private static void DealDtColumns(DataTable dt)
        {
            for (int i = 1; i <= 50; i++)
            {
                if (dt.Columns.Contains("*u*" + "UPrice" + i))
                {
                    dt.Columns.Remove("*u*" + "UPrice" + i);
                }
                dt.Columns.Add(new DataColumn()
                {
                    ColumnName = "*u*" + "UPrice" + i,
                    DataType = typeof(decimal)
                });

                if (dt.Columns["*u*" + "ElementInfo" + i] == null)
                {
                    dt.Columns.Add(new DataColumn()
                    {
                        ColumnName = "*u*" + "ElementInfo" + i,
                        DataType = typeof(string)
                    }); ;
                }
            }
        }


        /// <summary>
        /// Reverses a TripleDES encryption: the Base64 input is decoded, decrypted with a key
        /// derived from the key string, and the resulting bytes are decoded with the given
        /// encoding. Invalid Base64 throws FormatException. The key string becomes bytes through
        /// Encoding.Default, which is the system ANSI code page on .NET Framework and UTF-8 on .NET
        /// Core, so the same key can give different bytes on different machines or runtimes.
        /// </summary>
        public string MD5Decrypt(string encrypted, string key, Encoding encoding)
        {
            byte[] inputByteArray = Convert.FromBase64String(encrypted);
            byte[] pw = System.Text.Encoding.Default.GetBytes(key);
            byte[] resultByteArray = Decrypt(inputByteArray, pw);
            return encoding.GetString(resultByteArray);
        }

        /// <summary>
        /// The key is the 16-byte MD5 digest of the given bytes, used as a two-key TripleDES key in
        /// ECB mode with the provider's default PKCS7 padding, so no IV is involved. A wrong key
        /// usually fails the padding check and throws CryptographicException.
        /// </summary>
        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            TripleDESCryptoServiceProvider tdsp = new TripleDESCryptoServiceProvider();
            tdsp.Key = MakeMD5(key);
            tdsp.Mode = CipherMode.ECB;
            ICryptoTransform desdecrypt = tdsp.CreateDecryptor();
            byte[] result = desdecrypt.TransformFinalBlock(encrypted, 0, encrypted.Length);

            return result;
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of original, which Decrypt uses as its key.
        /// </summary>
        public static byte[] MakeMD5(byte[] original)
        {
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keyhash = hashmd5.ComputeHash(original);
            return keyhash;
        }
    }
}
