/*
 * Edits the price element rows of a selected quote type, with a side pane for matching rules and
 * their detail rows that appears only when the quote settings enable it. Selecting a quote type
 * rebuilds a DataTable for the element grid. Its columns are taken from the type's QuoteHeaderName
 * JSON, followed by thirty fixed Price columns, three Info columns and SequenceNo. Its rows come
 * from the saved elements, whose header values are stored as JSON in HeaderExtraFields. Adds,
 * drags, Excel imports and deletions stay in that table until Update walks each row's state, sends
 * the matching create, update or delete call, and then reloads. User column captions are kept as
 * JSON in the quote settings and shared by column building, the header menu and the rule dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.DataAccess.Excel;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.QuoteTypeElements;
using Fentavan.SplitOrder.QuoteTypeExpressionDetails;
using Fentavan.SplitOrder.QuoteTypeExpressions;
using Fentavan.SplitOrder.QuoteTypeGroupNames;
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement
{
    public partial class QuoteTypeElementView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private ILocalizationConfiguration L;
        private IQuoteTypesAppService _quoteTypesAppService;
        private IQuoteTypeElementsAppService _quoteTypeElementsAppService;
        private IObjectMapper _objectMapper;
        private IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IQuoteTypeGroupNamesAppService _quoteTypeGroupNamesAppService;
        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        /// <summary>
        /// Copied from the quote settings in InitDataBindLoadAsync. It decides whether the rule
        /// pane is shown and whether InitDialogDs and LoadExpGridView do any work, so it must be
        /// set before the first quote type selection fires.
        /// </summary>
        private bool _isQuoteTypeExpression;
        private readonly IOrderQuoteService _orderQuoteService;
        /// <summary>
        /// The rule, rule detail and sum price dialogs are injected once and reused for every add
        /// or edit. Each use first reloads them through SetValue, InitSource, InitCol or InitData
        /// before ShowDialog.
        /// </summary>
        private QuoteTypeExpressionDialog _quoteTypeExpressionDialog;
        private QuoteTypeExpressionDtlDialog _quoteTypeExpressionDtlDialog;
        private QuoteTypeSetSumPriceDialog _quoteTypeSetSumPriceDialog;
        private readonly IQuoteTypeExpressionsAppService _quoteTypeExpressionsAppService;
        private readonly IQuoteTypeExpressionDetailsAppService _quoteTypeExpressionDetailsAppService;
        /// <summary>
        /// Holds the grid layout fetched under the route key "QuoteType.QuoteTypeElements". It is
        /// refetched every time LoadGridView builds the element grid.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Loaded during startup and fetched again after the sum price dialog closes with OK.
        /// LoadExpDtlGridView reads SumPriceColCaption from it, so it must be loaded before rule
        /// details can be shown.
        /// </summary>
        private QuoteSettingDto _quoteSettingDto;

        /// <summary>
        /// The constructor only stores the injected services and dialogs. No data is fetched here;
        /// everything is loaded by the Load event through InitDataBindLoadAsync.
        /// </summary>
        public QuoteTypeElementView(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IQuoteTypesAppService quoteTypesAppService,
            IQuoteTypeElementsAppService quoteTypeElementsAppService,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IQuoteTypeGroupNamesAppService quoteTypeGroupNamesAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IQuoteSettingsAppService quoteSettingsAppService,
            IOrderQuoteService orderQuoteService,
            QuoteTypeExpressionDialog quoteTypeExpressionDialog,
            QuoteTypeExpressionDtlDialog quoteTypeExpressionDtlDialog,
            QuoteTypeSetSumPriceDialog quoteTypeSetSumPriceDialog,
            IQuoteTypeExpressionsAppService quoteTypeExpressionsAppService,
            IQuoteTypeExpressionDetailsAppService quoteTypeExpressionDetailsAppService,
            IJsonSerializer jsonSerializer)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            _objectMapper = objectMapper;
            _quoteTypesAppService = quoteTypesAppService;
            _quoteTypeElementsAppService = quoteTypeElementsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _quoteTypeGroupNamesAppService = quoteTypeGroupNamesAppService;
            _quoteSettingsAppService = quoteSettingsAppService;
            _orderQuoteService = orderQuoteService;
            _quoteTypeExpressionDialog = quoteTypeExpressionDialog;
            _quoteTypeExpressionDtlDialog = quoteTypeExpressionDtlDialog;
            _quoteTypeSetSumPriceDialog = quoteTypeSetSumPriceDialog;
            _quoteTypeExpressionsAppService = quoteTypeExpressionsAppService;
            _quoteTypeExpressionDetailsAppService = quoteTypeExpressionDetailsAppService;
            _jsonSerializer = jsonSerializer;
            // This runs after every field is assigned, so the handlers wired inside it can already
            // use the services when they fire.
            InitializeComponent();
        }

        /// <summary>
        /// Holds the quote type currently selected in the list. It starts as an empty instance so
        /// that handlers reading its Id before any selection do not hit a null reference.
        /// LoadGridView, InitDialogDs, LoadExpGridView, adding a rule and delete-all all read it.
        /// </summary>
        private QuoteTypeDto quoteTypeDto = new QuoteTypeDto();

        /// <summary>
        /// 界面列名的自定义设置 (存放在setting.QuoteTypeElementViewColCaption)
        /// </summary>
        JObject _colCaptionJson = new JObject();

        /// <summary>
        /// 不写入HeaderExtraFields的字段
        /// </summary>
        string[] NoJsonColumns = new string[]
        {
            "Id",
            "SequenceNo",
            "Price1",
            "Price2",
            "Price3",
            "Price4",
            "Price5",
            "Price6",
            "Price7",
            "Price8",
            "Price9",
            "Price10",
            "Price11",
            "Price12",
            "Price13",
            "Price14",
            "Price15",
            "Price16",
            "Price17",
            "Price18",
            "Price19",
            "Price20",
            "Price21",
            "Price22",
            "Price23",
            "Price24",
            "Price25",
            "Price26",
            "Price27",
            "Price28",
            "Price29",
            "Price30",
            "Info1",
            "Info2",
            "Info3"

        };

        /// <summary>
        /// Runs once on Load. It sets button images and captions, hides each button whose policy is
        /// not granted, reads the quote settings, switches the rule pane on or off, adds the
        /// dynamic ribbon buttons, and finally fills the quote type list. The settings must be read
        /// before Reload, because filling the list can raise the selection handler, and that
        /// handler relies on _isQuoteTypeExpression and _colCaptionJson.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            //layout
            this.barLayOut.InitImageAndLanguage("iShare::Permission:Layout", L);
            // The layout save and layout restore buttons get images and captions here but no
            // permission check, so they are never hidden by policy.
            this.barLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Both strings are looked up by key; the list panel title replaces the "QuoteType"
            // text set in the designer.
            gridView1.GroupPanelText = L["iShare::EditorSaveHint"];
            groupControl1.Text = L["SplitOrder::QuoteType"];

            //更新
            this.btnUpdate.InitImageAndLanguage("SplitOrder::Quote:Update", L);
            // Each element button is shown only when its matching "QuoteType.QuoteTypeElements.*"
            // policy is granted; otherwise Never removes it from the ribbon. Update, Add, Delete,
            // Import, Export and Clear each check their own policy one after another.
            this.btnUpdate.Visibility = await _applicationConfigurationProvider
            .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.Edit")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            //新增
            this.btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            // Without the Create policy the Add button is hidden, but rows can still be added
            // through Excel import when Import is granted.
            this.btnAdd.Visibility = await _applicationConfigurationProvider
            .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.Create")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            //删除
            this.btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            // Delete and Clear are separate policies: Delete only marks the selected rows, while
            // Clear deletes every element of the type on the server at once.
            this.btnDelete.Visibility = await _applicationConfigurationProvider
         .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.Delete")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            //导入
            this.btnImport.InitImageAndLanguage("SplitOrder::Permission:Import", L);
            // The Import and Export policies gate only the two ribbon buttons. They do not affect
            // the layout buttons that share their ribbon group.
            this.btnImport.Visibility = await _applicationConfigurationProvider
         .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.Import")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            //导出
            this.btnExport.InitImageAndLanguage("SplitOrder::Permission:Export", L);
            // Export writes whatever the grid currently shows, including unsaved edits.
            this.btnExport.Visibility = await _applicationConfigurationProvider
         .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.Export")
                ? BarItemVisibility.Always : BarItemVisibility.Never;

            //布局还原
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            //清空
            this.btnClear.Visibility = await _applicationConfigurationProvider
         .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.DeleteAll")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Here visibility is set before the image and caption, which is the reverse of the
            // other buttons; the order does not change the result.
            this.btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);

            //读取配置文件
            _quoteSettingDto = await _quoteSettingsAppService.GetAsync();
            //读取用户界面自定义设置的列
            if (!string.IsNullOrWhiteSpace(_quoteSettingDto.QuoteTypeElementViewColCaption))
            {
                // The JSON maps field names to user captions, for example {"Price3":"Cost"}.
                // GetCaption reads it while LoadGridView builds the price and info columns, so it
                // must be parsed before the first quote type loads. When the setting is blank the
                // empty JObject from the field initializer stays in place.
                _colCaptionJson = JObject.Parse(_quoteSettingDto.QuoteTypeElementViewColCaption);
            }

            // The flag is cached once at load and not refreshed afterwards; a later change to the
            // setting takes effect only when the control is loaded again.
            _isQuoteTypeExpression = _quoteSettingDto.IsQuoteTypeExpression;
            // Panel1 shows only the element grid and hides the rule pane on the right; Both shows
            // the two side by side.
            splitContainerControl2.PanelVisibility =
                _isQuoteTypeExpression ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
            // Every rule pane button and caption is set up only in rule mode. Outside it the pane
            // is hidden, so the designer defaults stay untouched.
            if (_isQuoteTypeExpression)
            {

                // The SetSpTitle button sits in the rule detail ribbon, so its policy is checked
                // only when that ribbon can be seen.
                this.btnSetSpTitle.Visibility = await _applicationConfigurationProvider
                           .IsGrantedPolicyAsync("QuoteType.QuoteTypeElements.SetSpTitle")
                              ? BarItemVisibility.Always : BarItemVisibility.Never;
                // The image is taken from the ImportSettings key, and the next line then
                // overwrites the caption with the SetSpTitle key.
                this.btnSetSpTitle.InitImageAndLanguage("SplitOrder::Permission:ImportSettings", L);
                this.btnSetSpTitle.Caption = L["SplitOrder::Permission:SetSpTitle"];



                //规则
                this.btnAddExp.InitImageAndLanguage("iShare::Permission:Create", L);
                // The rule ribbon reuses the same generic create, edit, delete, clear, import and
                // export keys as the element ribbon.
                this.btnEditExp.InitImageAndLanguage("iShare::Permission:Edit", L);
                this.btnDeleteExp.InitImageAndLanguage("iShare::Permission:Delete", L);
                this.btnDeleteAllExp.InitImageAndLanguage("iShare::Permission:Clear", L);
                this.btnImportExp.InitImageAndLanguage("SplitOrder::Permission:Import", L);
                this.btnExportExp.InitImageAndLanguage("SplitOrder::Permission:Export", L);
                foreach (GridColumn col in gv_Exp.Columns)
                {
                    // The caption key is built from the column's field name. For example, the
                    // Title column looks up "SplitOrder::QuoteTypeElementView:ExpTitle", which
                    // replaces the designer's fixed caption.
                    col.Caption = L["SplitOrder::QuoteTypeElementView:Exp" + col.FieldName];
                }

                //规则明细
                this.btnAddExpDtl.InitImageAndLanguage("iShare::Permission:Create", L);
                // The detail ribbon is set up the same way as the rule ribbon above it.
                this.btnEditExpDtl.InitImageAndLanguage("iShare::Permission:Edit", L);
                this.btnDeleteExpDtl.InitImageAndLanguage("iShare::Permission:Delete", L);
                this.btnDeleteAllExpDtl.InitImageAndLanguage("iShare::Permission:Clear", L);
                this.btnImportExpDtl.InitImageAndLanguage("SplitOrder::Permission:Import", L);
                this.btnExportExpDtl.InitImageAndLanguage("SplitOrder::Permission:Export", L);
                foreach (GridColumn col in gv_ExpDtl.Columns)
                {
                    // The detail columns use the "ExpDtl" prefix. For example, field FieldCaption
                    // looks up "SplitOrder::QuoteTypeElementView:ExpDtlFieldCaption".
                    col.Caption = L["SplitOrder::QuoteTypeElementView:ExpDtl" + col.FieldName];
                }
            }

            // The dynamic customize buttons go only on the element ribbon page, not on the two
            // rule ribbons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);

            // The list is filled last, so any selection it raises finds the permissions, settings
            // and captions already in place.
            await Reload();
        }




        /// <summary>
        /// Rebinds the quote type list to every quote type returned by the service. A new data
        /// source can change the selected item and so raise listBoxControl1_SelectedValueChanged,
        /// which rebuilds the grids.
        /// </summary>
        private async Task Reload()
        {
            // The same empty query object is sent on every call, so the list is never filtered.
            listBoxControl1.DataSource = (await _quoteTypesAppService.GetListAsync(new GetQuoteTypesInput())).Items;
        }

        //QuoteType changed
        private async void listBoxControl1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Columns are cleared before the type check so that no columns from the previous
            // type's header remain. When the new selection is not a quote type the grid is left
            // with no columns.
            this.gridView1.Columns.Clear();

            // A null selection, or an item that is not a QuoteTypeDto, ends the handler here.
            if (!(listBoxControl1.SelectedItem is QuoteTypeDto qt)) return;

            // The type must be stored before the loads start, because InitDialogDs and
            // LoadExpGridView read the field rather than take a parameter.
            quoteTypeDto = qt;

            // The three loads start together and are awaited as a group, so the element grid, the
            // dialog columns and the rule grid refresh in whatever order their service calls
            // finish.
            await Task.WhenAll(LoadGridView(qt), InitDialogDs(), LoadExpGridView());

        }

        /// <summary>
        /// 预初始化QuoteTypeExpressionDialog,QuoteTypeExpressionDtlDialog需要的表头
        /// </summary>
        /// <returns></returns>
        private async Task InitDialogDs()
        {
            // In rule mode the two rule dialogs are prepared from a result table for the selected
            // type. Outside rule mode nothing is done.
            if (_isQuoteTypeExpression)
            {
                // The returned table goes whole to the rule dialog, and its column collection goes
                // to the detail dialog.
                DataTable dt = await _orderQuoteService.GetOrderQuoteResultAsync("", quoteTypeDto, true);
                // Five columns are removed so the dialogs do not offer them.
                // DataColumnCollection.Remove by name throws ArgumentException for an absent
                // column, so the service's table must contain all five.
                dt.Columns.Remove("DiscountPrice1");
                dt.Columns.Remove("DiscountPrice2");
                dt.Columns.Remove("DiscountRate");
                dt.Columns.Remove("SumPrice3");
                dt.Columns.Remove("SumPrice6");
                _quoteTypeExpressionDialog.InitSource(dt);
                // Both dialogs get their columns from this one table. A later selection replaces
                // them with the columns of the new type.
                _quoteTypeExpressionDtlDialog.InitCol(dt.Columns);
            }
        }

        //初始化表格数据
        private async Task LoadGridView(QuoteTypeDto dtoType)
        {
            // Builds the element table in fixed column order: Id, the header columns, Price1 to
            // Price30, Info1 to Info3, then SequenceNo. It fills the rows, binds the table,
            // applies the saved layout and adds group combo editors. The finally block clears the
            // loading state even on the early return below.
            try
            {
                this.gridView1.ShowLoadingPanel();
                gridControl1.Enabled = false;

                DataTable dt = new DataTable();
                // A type with no header definition returns before a new table is bound, so the
                // grid gets no data source for this type.
                if (string.IsNullOrWhiteSpace(dtoType.QuoteHeaderName)) return;

                // QuoteHeaderName is a JSON list of elements. ElementSource becomes the column
                // name and ElementName the caption; for example
                // {"ElementName":"Color","ElementSource":"C1"} adds a column C1 captioned Color.
                var elements = JsonConvert.DeserializeObject<List<ElementViewModel>>(dtoType.QuoteHeaderName);

                #region 创建列
                //主键, 根据dtoType.QuoteHeaderName创建
                dt.Columns.Add(new DataColumn { Caption = "Id", ColumnName = "Id", DataType = typeof(Guid) });
                // Header columns are given no DataType, so DataColumn's default string type holds
                // their values.
                dt.Columns.AddRange(elements.Select(s => new DataColumn { Caption = s.ElementName, ColumnName = s.ElementSource }).ToArray());

                //价格表格
                for (int i = 1; i < 31; i++)
                {
                    string columnName = "Price" + i.ToString();
                    // Price columns are typed decimal and captioned by GetCaption. For example,
                    // Price3 with the saved caption "Cost" shows "Cost (Price3)", and with no
                    // saved caption it shows just "Price3".
                    dt.Columns.Add(new DataColumn { Caption = GetCaption(columnName), ColumnName = columnName, DataType = typeof(decimal) });
                }

                // Info columns keep the default string type. SequenceNo is an int so that Update
                // can compare it with each row's position.
                dt.Columns.AddRange(new DataColumn[]
                {
                    new DataColumn { Caption =GetCaption("Info1"),ColumnName="Info1" },
                    new DataColumn { Caption =GetCaption("Info2"),ColumnName="Info2" },
                    new DataColumn { Caption =GetCaption("Info3"),ColumnName="Info3" },
                    new DataColumn { Caption ="SequenceNo",ColumnName="SequenceNo",DataType=typeof(int) }
                });
                #endregion

                #region 添加数据到dt
                // Every element of the type is fetched and sorted by SequenceNo, so the table's
                // row order is the saved order that Update later rewrites.
                var dtoes = await _quoteTypeElementsAppService.GetAllListAsync(new GetQuoteTypeElementsInput { QuoteTypeId = dtoType.Id });
                foreach (var dtoEle in dtoes.OrderBy(o => o.QuoteTypeElement.SequenceNo))
                {
                    DataRow dr = dt.NewRow();
                    // HeaderExtraFields holds the header column values keyed by ElementSource.
                    // Each fixed field of the entity below is added only when the JSON lacks that
                    // key, so a key already present in the JSON wins over the entity value.
                    var Values = JsonConvert.DeserializeObject<Dictionary<string, object>>(dtoEle.QuoteTypeElement.HeaderExtraFields);

                    if (!Values.ContainsKey("Id")) Values.Add("Id", dtoEle.QuoteTypeElement.Id);
                    if (!Values.ContainsKey("Price1")) Values.Add("Price1", dtoEle.QuoteTypeElement.Price1);
                    if (!Values.ContainsKey("Price2")) Values.Add("Price2", dtoEle.QuoteTypeElement.Price2);
                    if (!Values.ContainsKey("Price3")) Values.Add("Price3", dtoEle.QuoteTypeElement.Price3);
                    if (!Values.ContainsKey("Price4")) Values.Add("Price4", dtoEle.QuoteTypeElement.Price4);
                    if (!Values.ContainsKey("Price5")) Values.Add("Price5", dtoEle.QuoteTypeElement.Price5);
                    if (!Values.ContainsKey("Price6")) Values.Add("Price6", dtoEle.QuoteTypeElement.Price6);
                    if (!Values.ContainsKey("Price7")) Values.Add("Price7", dtoEle.QuoteTypeElement.Price7);
                    if (!Values.ContainsKey("Price8")) Values.Add("Price8", dtoEle.QuoteTypeElement.Price8);
                    if (!Values.ContainsKey("Price9")) Values.Add("Price9", dtoEle.QuoteTypeElement.Price9);
                    if (!Values.ContainsKey("Price10")) Values.Add("Price10", dtoEle.QuoteTypeElement.Price10);
                    if (!Values.ContainsKey("Price11")) Values.Add("Price11", dtoEle.QuoteTypeElement.Price11);
                    if (!Values.ContainsKey("Price12")) Values.Add("Price12", dtoEle.QuoteTypeElement.Price12);
                    if (!Values.ContainsKey("Price13")) Values.Add("Price13", dtoEle.QuoteTypeElement.Price13);
                    if (!Values.ContainsKey("Price14")) Values.Add("Price14", dtoEle.QuoteTypeElement.Price14);
                    if (!Values.ContainsKey("Price15")) Values.Add("Price15", dtoEle.QuoteTypeElement.Price15);
                    if (!Values.ContainsKey("Price16")) Values.Add("Price16", dtoEle.QuoteTypeElement.Price16);
                    if (!Values.ContainsKey("Price17")) Values.Add("Price17", dtoEle.QuoteTypeElement.Price17);
                    if (!Values.ContainsKey("Price18")) Values.Add("Price18", dtoEle.QuoteTypeElement.Price18);
                    if (!Values.ContainsKey("Price19")) Values.Add("Price19", dtoEle.QuoteTypeElement.Price19);
                    if (!Values.ContainsKey("Price20")) Values.Add("Price20", dtoEle.QuoteTypeElement.Price20);
                    if (!Values.ContainsKey("Price21")) Values.Add("Price21", dtoEle.QuoteTypeElement.Price21);
                    if (!Values.ContainsKey("Price22")) Values.Add("Price22", dtoEle.QuoteTypeElement.Price22);
                    if (!Values.ContainsKey("Price23")) Values.Add("Price23", dtoEle.QuoteTypeElement.Price23);
                    if (!Values.ContainsKey("Price24")) Values.Add("Price24", dtoEle.QuoteTypeElement.Price24);
                    if (!Values.ContainsKey("Price25")) Values.Add("Price25", dtoEle.QuoteTypeElement.Price25);
                    if (!Values.ContainsKey("Price26")) Values.Add("Price26", dtoEle.QuoteTypeElement.Price26);
                    if (!Values.ContainsKey("Price27")) Values.Add("Price27", dtoEle.QuoteTypeElement.Price27);
                    if (!Values.ContainsKey("Price28")) Values.Add("Price28", dtoEle.QuoteTypeElement.Price28);
                    if (!Values.ContainsKey("Price29")) Values.Add("Price29", dtoEle.QuoteTypeElement.Price29);
                    if (!Values.ContainsKey("Price30")) Values.Add("Price30", dtoEle.QuoteTypeElement.Price30);
                    if (!Values.ContainsKey("Info1")) Values.Add("Info1", dtoEle.QuoteTypeElement.Info1);
                    if (!Values.ContainsKey("Info2")) Values.Add("Info2", dtoEle.QuoteTypeElement.Info2);
                    if (!Values.ContainsKey("Info3")) Values.Add("Info3", dtoEle.QuoteTypeElement.Info3);
                    // ToJson never writes Id, SequenceNo, the Price fields or the Info fields, so
                    // for rows saved through this view all of these come from the entity.
                    if (!Values.ContainsKey("SequenceNo")) Values.Add("SequenceNo", dtoEle.QuoteTypeElement.SequenceNo);

                    // Only dictionary keys that match a table column are copied, and other keys
                    // are ignored. A null value is stored as DBNull so the cell shows empty.
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (Values.ContainsKey(col.ColumnName))
                            dr[col.ColumnName] = Values[col.ColumnName] == null ? DBNull.Value : Values[col.ColumnName];
                    }

                    // Rows are added in sorted order, so each row's index equals its position in
                    // that order.
                    dt.Rows.Add(dr);
                }
                // AcceptChanges marks every loaded row Unchanged, so Update later sends only the
                // rows the user added, changed, moved or deleted.
                dt.AcceptChanges();

                // The table is bound only after it is complete, so the grid creates its columns
                // from the finished schema.
                gridControl1.DataSource = dt;
                #endregion

                #region 格式化表格样式
                // The saved layout is applied after binding so that its widths and order apply to
                // the columns just created. It is read under the same route key that barLayOut
                // saves to.
                _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("QuoteType.QuoteTypeElements");
                gridView1.LoadLayoutString(_pageConfigurationDto?.Config);

                // Each header element with a GroupName gets a combo box editor that lists the
                // child group names of its group. Elements without a GroupName keep the default
                // editor.
                foreach (var e in elements)
                {
                    if (!string.IsNullOrEmpty(e.GroupName))
                    {
                        //动态添加小组选择
                        var columns = gridView1.Columns;
                        // When no grid column matches the element's ElementSource, the element is
                        // skipped.
                        var matName = columns.FirstOrDefault(t => t.FieldName == e.ElementSource);

                        if (matName == null) continue;

                        var listGroupsCb = new RepositoryItemComboBox();
                        listGroupsCb.AutoHeight = false;
                        listGroupsCb.Mask.EditMask = "d";
                        // The combo box is attached before its items are loaded, and the branch
                        // below may replace it.
                        matName.ColumnEdit = listGroupsCb;

                        //小组名称
                        var groupsList = await _quoteTypeGroupNamesAppService.GetListAsync(new GetQuoteTypeGroupNamesInput
                        {
                            Sorting = "CreationTime desc",
                            IsEnable = true
                        });

                        // The group list is requested again for every grouped element, limited to
                        // enabled groups and sorted newest first. The first group whose
                        // QuoteGroupName equals the element's GroupName is used.
                        var group = _objectMapper.Map<IReadOnlyList<QuoteTypeGroupNameDto>, List<QuoteGroupViewModel>>(groupsList.Items)
                        .Where(t => t.QuoteGroupName == e.GroupName)
                        .ToList()
                        .FirstOrDefault();

                        if (group != null && !string.IsNullOrEmpty(group.QuoteChildGroupJson))
                        {
                            // QuoteChildGroupJson is a JSON list of child groups. Entries with an
                            // empty name are dropped and the remaining names become the combo
                            // items.
                            var childGroup = JsonConvert.DeserializeObject<List<ChildGroup>>(group.QuoteChildGroupJson);
                            listGroupsCb.Items.AddRange(childGroup
                                .Where(x => !string.IsNullOrEmpty(x.GroupName))
                                .Select(t => t.GroupName).ToList());
                        }
                        else
                        {
                            // When no group matches, or it has no child list, the column is given
                            // a plain text editor instead of the combo box.
                            RepositoryItemTextEdit txtQuantity = new RepositoryItemTextEdit();
                            listGroupsCb.AutoHeight = false;
                            listGroupsCb.Mask.EditMask = "d";
                            matName.ColumnEdit = txtQuantity;
                        }
                    }
                }
                #endregion
            }
            finally
            {
                // The grid is enabled again and its loading panel hidden on every path, including
                // the early return and any exception.
                gridControl1.Enabled = true;
                this.gridView1.HideLoadingPanel();
                gridView1.DrawRowIndicator(45);
            }
        }







        /// <summary>
        /// 初始化报价规则表格数据
        /// </summary>
        /// <returns></returns>
        private async Task LoadExpGridView()
        {
            // Outside rule mode the rule grid is never filled.
            if (!_isQuoteTypeExpression) return;

            try
            {
                gv_Exp.ShowLoadingPanel();
                gc_Exp.Enabled = false;

                var item = await _quoteTypeExpressionsAppService.GetItemsAsync(new GetQuoteTypeExpressionsInput
                {
                    QuoteTypeId = quoteTypeDto.Id
                });
                // The rules are bound as a List because btnAddExp casts DataSource back to
                // List<QuoteTypeExpressionDto> and appends the new rule to it.
                gc_Exp.DataSource = item.Items.ToList();
            }
            finally
            {
                gc_Exp.Enabled = true;
                gv_Exp.LoadLayoutString("");
                gv_Exp.HideLoadingPanel();
            }
        }

        /// <summary>
        /// 初始化报价规则明细表格数据
        /// </summary>
        /// <returns></returns>
        private async Task LoadExpDtlGridView()
        {
            // Reloads the details of the rule focused in gv_Exp and applies the caption overrides
            // from SumPriceColCaption. With no focused rule the detail grid is bound to an empty
            // list.
            try
            {
                gv_ExpDtl.ShowLoadingPanel();
                gc_ExpDtl.Enabled = false;

                // When no rule row is focused, for example because the rule list is empty, this is
                // null and the empty branch below runs.
                var item = gv_Exp.GetFocusedRow();
                if (item != null)
                {
                    var setting = await _quoteTypeExpressionDetailsAppService.GetItemsAsync(new GetQuoteTypeExpressionDetailsInput
                    {
                        QuoteTypeExpressionId = (item as QuoteTypeExpressionDto)!.Id
                    });
                    // SumPriceColCaption maps field names to captions. For example, with
                    // {"F1":"Total"} a detail whose FieldName is F1 is shown with the caption
                    // Total. A blank value leaves the detail's own FieldCaption.
                    var jsonSum = string.IsNullOrWhiteSpace(_quoteSettingDto.SumPriceColCaption) ? new JObject() : JObject.Parse(_quoteSettingDto.SumPriceColCaption);
                    foreach (var expDetailDto in setting.Items)
                    {
                        // The override changes only the fetched items that are displayed here.
                        if (jsonSum.ContainsKey(expDetailDto.FieldName) && !string.IsNullOrWhiteSpace(jsonSum[expDetailDto.FieldName].ToString())) expDetailDto.FieldCaption = jsonSum[expDetailDto.FieldName].ToString();
                    }

                    // The details are bound as a List because the add and edit handlers cast
                    // DataSource back to List<QuoteTypeExpressionDetailDto>.
                    gc_ExpDtl.DataSource = setting.Items.ToList();
                }
                else gc_ExpDtl.DataSource = new List<QuoteTypeExpressionDto>();

            }
            finally
            {
                gc_ExpDtl.Enabled = true;
                gv_ExpDtl.LoadLayoutString("");
                gv_ExpDtl.HideLoadingPanel();
            }
        }

        /// <summary>
        /// DataTable转Json
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string ToJson(DataRow row)
        {
            // Builds a dictionary of every column except those in NoJsonColumns, which leaves only
            // the header columns named by ElementSource. LoadGridView reads this same JSON back
            // from HeaderExtraFields.
            var d = new Dictionary<string, object>();
            foreach (DataColumn col in row.Table.Columns)
            {
                if (!NoJsonColumns.Contains(col.ColumnName))
                    d.Add(col.ColumnName, row[col]);
            }

            // Keys are the column names, so renaming a header element's ElementSource stops its
            // stored values from matching a column on the next load.
            var jsonStr = JsonConvert.SerializeObject(d);
            return jsonStr;
        }


        //Submit
        private async void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay blocks the view while the saves run and is closed in finally.
            var handle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                QuoteTypeDto dtoType = listBoxControl1.SelectedItem as QuoteTypeDto;
                // With no quote type selected nothing is saved.
                if (dtoType == null) return;

                // Committing the open editor and the current row first writes a half-finished cell
                // edit or new row into the DataTable, so its RowState includes that edit.
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();

                // This is the table that LoadGridView bound.
                DataTable dt = gridControl1.DataSource as DataTable;

                //重新排序
                foreach (DataRow row in dt.Rows)
                {
                    // Deleted rows are skipped because reading their current values throws. Every
                    // other row's index in Rows becomes its SequenceNo. Deleted rows still take up
                    // positions: for rows A, B (deleted), C the numbers are A=0 and C=2.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        var newIndex = dt.Rows.IndexOf(row);
                        // The as-cast gives null for DBNull, so new rows always get a number.
                        int? oldIndex = row["SequenceNo"] as int?;

                        // The value is written only when it differs, so unmoved rows stay
                        // Unchanged and are not sent. Writing it turns a shifted Unchanged row
                        // into Modified.
                        if (!oldIndex.HasValue || newIndex != oldIndex)
                        {
                            row["SequenceNo"] = newIndex;
                        }
                    }
                }

                // The rows are sent one at a time, in table order. Unchanged rows are skipped.
                // When a call throws, the calls before it have already been saved.
                foreach (DataRow row in dt.Rows)
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                            // Empty price cells are sent as 0, and Info cells pass through
                            // ToString, which turns DBNull into an empty string. The row's Id is
                            // not part of the create data.
                            await _quoteTypeElementsAppService.CreateAsync(new QuoteTypeElementCreateDto
                            {
                                HeaderExtraFields = ToJson(row),
                                Price1 = (row["Price1"] as decimal?) ?? 0M,
                                Price2 = (row["Price2"] as decimal?) ?? 0M,
                                Price3 = (row["Price3"] as decimal?) ?? 0M,
                                Price4 = (row["Price4"] as decimal?) ?? 0M,
                                Price5 = (row["Price5"] as decimal?) ?? 0M,
                                Price6 = (row["Price6"] as decimal?) ?? 0M,
                                Price7 = (row["Price7"] as decimal?) ?? 0M,
                                Price8 = (row["Price8"] as decimal?) ?? 0M,
                                Price9 = (row["Price9"] as decimal?) ?? 0M,
                                Price10 = (row["Price10"] as decimal?) ?? 0M,
                                Price11 = (row["Price11"] as decimal?) ?? 0M,
                                Price12 = (row["Price12"] as decimal?) ?? 0M,
                                Price13 = (row["Price13"] as decimal?) ?? 0M,
                                Price14 = (row["Price14"] as decimal?) ?? 0M,
                                Price15 = (row["Price15"] as decimal?) ?? 0M,
                                Price16 = (row["Price16"] as decimal?) ?? 0M,
                                Price17 = (row["Price17"] as decimal?) ?? 0M,
                                Price18 = (row["Price18"] as decimal?) ?? 0M,
                                Price19 = (row["Price19"] as decimal?) ?? 0M,
                                Price20 = (row["Price20"] as decimal?) ?? 0M,
                                Price21 = (row["Price21"] as decimal?) ?? 0M,
                                Price22 = (row["Price22"] as decimal?) ?? 0M,
                                Price23 = (row["Price23"] as decimal?) ?? 0M,
                                Price24 = (row["Price24"] as decimal?) ?? 0M,
                                Price25 = (row["Price25"] as decimal?) ?? 0M,
                                Price26 = (row["Price26"] as decimal?) ?? 0M,
                                Price27 = (row["Price27"] as decimal?) ?? 0M,
                                Price28 = (row["Price28"] as decimal?) ?? 0M,
                                Price29 = (row["Price29"] as decimal?) ?? 0M,
                                Price30 = (row["Price30"] as decimal?) ?? 0M,
                                Info1 = row["Info1"].ToString(),
                                Info2 = row["Info2"].ToString(),
                                Info3 = row["Info3"].ToString(),
                                QuoteTypeId = dtoType.Id,
                                SequenceNo = (row["SequenceNo"] as int?)!.Value
                            });
                            break;
                        // A row added and then deleted before saving becomes Detached and no
                        // longer appears in Rows, so it is never sent.
                        case DataRowState.Deleted:
                            // A deleted row allows its values to be read only through the Original
                            // version, which holds the Id loaded from the server.
                            await _quoteTypeElementsAppService.DeleteAsync((row["Id", DataRowVersion.Original] as Guid?)!.Value);
                            break;
                        case DataRowState.Modified:
                            // Modified rows are updated by their loaded Id with every price, info
                            // and header value, not only the changed cells.
                            await _quoteTypeElementsAppService.UpdateAsync((row["Id"] as Guid?)!.Value, new QuoteTypeElementUpdateDto
                            {
                                HeaderExtraFields = ToJson(row),
                                Price1 = (row["Price1"] as decimal?) ?? 0M,
                                Price2 = (row["Price2"] as decimal?) ?? 0M,
                                Price3 = (row["Price3"] as decimal?) ?? 0M,
                                Price4 = (row["Price4"] as decimal?) ?? 0M,
                                Price5 = (row["Price5"] as decimal?) ?? 0M,
                                Price6 = (row["Price6"] as decimal?) ?? 0M,
                                Price7 = (row["Price7"] as decimal?) ?? 0M,
                                Price8 = (row["Price8"] as decimal?) ?? 0M,
                                Price9 = (row["Price9"] as decimal?) ?? 0M,
                                Price10 = (row["Price10"] as decimal?) ?? 0M,
                                Price11 = (row["Price11"] as decimal?) ?? 0M,
                                Price12 = (row["Price12"] as decimal?) ?? 0M,
                                Price13 = (row["Price13"] as decimal?) ?? 0M,
                                Price14 = (row["Price14"] as decimal?) ?? 0M,
                                Price15 = (row["Price15"] as decimal?) ?? 0M,
                                Price16 = (row["Price16"] as decimal?) ?? 0M,
                                Price17 = (row["Price17"] as decimal?) ?? 0M,
                                Price18 = (row["Price18"] as decimal?) ?? 0M,
                                Price19 = (row["Price19"] as decimal?) ?? 0M,
                                Price20 = (row["Price20"] as decimal?) ?? 0M,
                                Price21 = (row["Price21"] as decimal?) ?? 0M,
                                Price22 = (row["Price22"] as decimal?) ?? 0M,
                                Price23 = (row["Price23"] as decimal?) ?? 0M,
                                Price24 = (row["Price24"] as decimal?) ?? 0M,
                                Price25 = (row["Price25"] as decimal?) ?? 0M,
                                Price26 = (row["Price26"] as decimal?) ?? 0M,
                                Price27 = (row["Price27"] as decimal?) ?? 0M,
                                Price28 = (row["Price28"] as decimal?) ?? 0M,
                                Price29 = (row["Price29"] as decimal?) ?? 0M,
                                Price30 = (row["Price30"] as decimal?) ?? 0M,
                                Info1 = row["Info1"].ToString(),
                                Info2 = row["Info2"].ToString(),
                                Info3 = row["Info3"].ToString(),
                                QuoteTypeId = dtoType.Id,
                                SequenceNo = (row["SequenceNo"] as int?)!.Value
                            });
                            break;
                    }
                }
                // Calling the selection handler directly reloads everything from the server, which
                // resets every row state to Unchanged.
                listBoxControl1_SelectedValueChanged(null, null);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
            catch (Exception exx)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                throw exx;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            //删除Id字段
            this.gridView1.Columns.Remove(this.gridView1.Columns["Id"]!);
            this.gridView1.Columns.Remove(this.gridView1.Columns["SequenceNo"]!);
            foreach (GridColumn col in gridView1.Columns.ToList())
            {
                col.MinWidth = 150;
            }
        }

        private void dragDropEvents1_DragOver(object sender, DragOverEventArgs e)
        {
            DragGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            args.Handled = true;
        }

        /// <summary>
        /// Moves the first dragged row before or after the row under the cursor. The row is not
        /// moved in place: its values are copied, the original is deleted and the copy is inserted.
        /// On Update a row that was already saved is therefore deleted on the server and created
        /// again, since Id is not sent on create.
        /// </summary>
        private void dragDropEvents1_DragDrop(object sender, DragDropEventArgs e)
        {
            DataTable dt = gridControl1.DataSource as DataTable;
            // Only the first dragged handle is used, so a multi-row drag moves one row.
            int[]? sourceRowHandles = e.Data as int[];
            var dragDataRow = gridView1.GetDataRow(sourceRowHandles![0]);

            // The drop target row is found from the current cursor position, converted into the
            // target grid's client coordinates.
            Point pt = ((e.Target as GridView).GridControl).PointToClient(Cursor.Position);
            GridHitInfo info2 = (e.Target as GridView).CalcHitInfo(pt);
            var info2Row = gridView1.GetDataRow(info2.RowHandle);

            //status 采用复制删除实现
            object[] items = dragDataRow.ItemArray;
            // Deleting first leaves a saved row in Rows as Deleted, so IndexOf for the target row
            // still counts it.
            dragDataRow.Delete();

            DataRow row = dt.NewRow();
            row.ItemArray = items;
            switch (e.InsertType)
            {
                case DevExpress.Utils.DragDrop.InsertType.After:
                    // For example, a target at index 3 puts the copy at index 4 with After, and at
                    // index 3 with Before. Update then numbers it from that position.
                    dt.Rows.InsertAt(row, dt.Rows.IndexOf(info2Row) + 1);
                    break;
                case DevExpress.Utils.DragDrop.InsertType.Before:
                    dt.Rows.InsertAt(row, dt.Rows.IndexOf(info2Row));
                    break;

            }
        }


        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The new row is added to the DataTable as Added once it is committed, and Update
            // turns it into a create call.
            this.gridView1.AddNewRow();
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Selected rows that were already saved become Deleted and are sent on Update; unsaved
            // new rows are removed at once.
            this.gridView1.DeleteSelectedRows();
        }

        /// <summary>
        /// Reads the worksheet named "Sheet" from the chosen .xls file and drops duplicate rows by
        /// the header element captions. The remaining rows are merged into the grid table. Nothing
        /// is sent to the server until Update.
        /// </summary>
        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "(*.xls)|*.xls";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var dt = gridControl1.DataSource as DataTable;
                ExcelDataSource excelDataSource = new ExcelDataSource();
                excelDataSource.FileName = openFileDialog.FileName;
                // Only a worksheet named exactly "Sheet" is read.
                ExcelWorksheetSettings excelWorksheetSettings = new ExcelWorksheetSettings("Sheet");
                excelDataSource.SourceOptions =
                    new ExcelSourceOptions(excelWorksheetSettings);

                excelDataSource.Fill();
                // The Excel columns are matched by each header element's ElementName (its
                // caption), not by the ElementSource used as the table's column name.
                var finalDt = excelDataSource.ToDataTable();

                // 获取 QuoteHeaderName 中的元素
                var quoteHeaderElements = _jsonSerializer.
                    Deserialize<List<ElementViewModel>>(quoteTypeDto.QuoteHeaderName);

                // 按 QuoteHeaderName 中的列去重
                var finalDtFiltered = RemoveDuplicatesByColumns(finalDt,
        quoteHeaderElements.Select(t => t.ElementName).ToArray()); // 去重逻辑  

                // 将 finalDtFiltered 合并到 dt 中  
                MergeDataTables(dt, finalDtFiltered, quoteHeaderElements);


            }
        }

        /// <summary>
        /// 根据指定列去重
        /// </summary>
        /// <param name="sourceTable">原始表</param>
        /// <param name="columnNames">用于去重的列名</param>
        /// <returns>去重后的新表</returns>
        public static DataTable RemoveDuplicatesByColumns(
        DataTable sourceTable,
        params string[] columnNames)
        {
            // Null or empty input returns a new table with no columns at all.
            if (sourceTable == null ||
                sourceTable.Rows.Count == 0 ||
                columnNames == null ||
                columnNames.Length == 0)
            {
                return new DataTable();
            }

            // 克隆表结构  
            DataTable newTable = sourceTable.Clone();

            // The key joins the listed column values with "|", and the first row for each key is
            // kept. For example, rows (Red,L), (Red,L), (Red,M) over Color and Size give the keys
            // Red|L, Red|L and Red|M, so two rows remain. Every listed column must exist, or the
            // DataRow indexer throws.
            var groups = sourceTable.AsEnumerable()
                .GroupBy(row => string.Join("|", columnNames.Select(col => row[col]?.ToString())))
                .Select(g => g.First());

            // 复制去重后的行  
            foreach (DataRow row in groups)
            {
                // ImportRow copies each kept row into the cloned schema, in its original order.
                newTable.ImportRow(row);
            }

            return newTable;
        }

        /// <summary>
        ///  提取括号中的内容
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ExtractBracketContent(string input)
        {
            // 检查括号出现的位置  
            int openBracketIndex = input.IndexOf('(');
            // Returns the text between the first "(" and the next ")", or the whole input when
            // either bracket is missing. For example "Cost (Price3)" gives "Price3", "Price3"
            // stays "Price3", and "a(b" stays "a(b". This lets a header in GetCaption's form map
            // back to its field name.
            if (openBracketIndex == -1)
            {
                // 如果没有括号，返回全文  
                return input;
            }

            // 找到第一个右括号  
            int closeBracketIndex = input.IndexOf(')', openBracketIndex);
            if (closeBracketIndex == -1)
            {
                // 如果没有右括号，返回全文  
                return input;
            }

            // 提取括号中的内容  
            return input.Substring(openBracketIndex + 1, closeBracketIndex - openBracketIndex - 1);
        }

        /// <summary>
        /// The target rows are keyed by their ElementSource values and the source rows by their
        /// ElementName values, both joined with "|" in element order, so equal header values give
        /// equal keys. ToDictionary throws on a duplicate key, so the target table must not hold
        /// two rows with the same header values.
        /// </summary>
        private static void MergeDataTables(DataTable targetDt, DataTable sourceDt, List<ElementViewModel> elementViewModels)
        {
            // 创建映射表，使用 QuoteHeaderName 中的值作为 Key  
            var targetRows = targetDt.AsEnumerable()
                .ToDictionary(row =>
                string.Join("|", elementViewModels.Select(col => row[col.ElementSource]?.ToString() ?? "")),
                row => row);

            foreach (DataRow sourceRow in sourceDt.Rows)
            {
                // 构建查找键  
                var key = string.Join("|", elementViewModels.Select(col => sourceRow[col.ElementName]?.ToString() ?? ""));

                // 检查目标表是否已有该组合  
                DataRow existingRow;
                // A matching row keeps its header values. Every other Excel column is written into
                // the target column named by its bracket content, which marks the row Modified for
                // Update.
                if (targetRows.TryGetValue(key, out existingRow))
                {
                    // 更新现有行  
                    foreach (DataColumn col in sourceDt.Columns)
                    {
                        // 构建新列名  
                        if (!elementViewModels.Select(e => e.ElementName).Contains(col.ColumnName))
                        {
                            // For example, the Excel header "Cost (Price3)" writes into Price3.
                            // The target table must have that column, or the indexer throws.
                            var newColName = ExtractBracketContent(col.ColumnName);
                            // 使用新列名设置数据  
                            existingRow[newColName] = sourceRow[col];
                        }
                    }
                    continue;
                }

                // 添加新行  
                DataRow newRow = targetDt.NewRow();
                foreach (DataColumn col in sourceDt.Columns)
                {
                    var item = elementViewModels.FirstOrDefault(t => t.ElementName == col.ColumnName);
                    if (item != null)
                    {
                        newRow[item.ElementSource] = sourceRow[col];
                    }
                    else
                    {
                        // 构建新列名  
                        var newColName = ExtractBracketContent(col.ColumnName);
                        newRow[newColName] = sourceRow[col];
                    }
                }
                // The new row has no Id or SequenceNo yet; Update numbers it by position and
                // creates it.
                targetDt.Rows.Add(newRow);
            }
        }

        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var save = new SaveFileDialog();
            save.Filter = "(*.xls)|*.xls";
            if (save.ShowDialog() == DialogResult.OK)
            {
                // The export follows the grid's column captions. Their "(Price3)" style suffix is
                // what ExtractBracketContent reads back when the file is imported.
                this.gridView1.ExportToXls(save.FileName, new XlsExportOptions());
            }
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            //恢复布局
            await _pageConfigurationAppService.DeletePageConfigAsync("QuoteType.QuoteTypeElements");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);

        }

        private async void barDeleteAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After confirmation every element of the selected type is deleted on the server.
            // Reload then refills the list, which can raise the selection handler and rebuild the
            // grid.
            if (XtraMessageBox.Show(L["SplitOrder::DeleteAllHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                await _quoteTypeElementsAppService.DeleteAllAsync(quoteTypeDto.Id);
                await Reload();
            }
        }

        /// <summary>
        /// The Load event is the only place that starts InitDataBindLoadAsync.
        /// </summary>
        private async void QuoteTypeElementView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
        /// <summary>
        /// Builds a new rule tied to the selected quote type and opens the rule dialog with the
        /// current column captions. On OK the rule returned by the dialog is appended to the list
        /// bound to the rule grid.
        /// </summary>
        private void btnAddExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            QuoteTypeExpressionDto newDto = new QuoteTypeExpressionDto();
            newDto.QuoteTypeId = quoteTypeDto.Id;
            _quoteTypeExpressionDialog.SetValue(newDto);
            _quoteTypeExpressionDialog.RefreshColCaption(_colCaptionJson);
            if (_quoteTypeExpressionDialog.ShowDialog() == DialogResult.OK)
            {
                // This relies on LoadExpGridView having already bound a List, which happens only
                // after a quote type has been selected in rule mode.
                var datas = gc_Exp.DataSource as List<QuoteTypeExpressionDto>;
                datas!.Add(_quoteTypeExpressionDialog.GetValue());
                gc_Exp.DataSource = datas;
                gv_Exp.RefreshData();
            }
        }

        private void btnEditExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetFocusedRow shows a notification and returns null when no rule is focused.
            var item = GetFocusedRow(gv_Exp);
            if (item != null)
            {
                _quoteTypeExpressionDialog.SetValue(item as QuoteTypeExpressionDto);
                _quoteTypeExpressionDialog.RefreshColCaption(_colCaptionJson);
                if (_quoteTypeExpressionDialog.ShowDialog() == DialogResult.OK)
                {
                    // Any pending grid edit is discarded and the row is redrawn from its object,
                    // so what the grid shows comes from the object the dialog was given.
                    gv_Exp.CloseEditor();
                    gv_Exp.CancelUpdateCurrentRow();
                    gv_Exp.RefreshData();
                }
            }
        }

        private async void btnDeleteExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = GetFocusedRow(gv_Exp);
            if (item != null)
            {
                if (XtraMessageBox.Show(this.L["iShare::DeleteConfirmationMessage"],
                        this.L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // The button stays disabled during the server delete and the reload, so a
                        // second click cannot send the same delete again.
                        btnDeleteExp.Enabled = false;

                        await _quoteTypeExpressionsAppService.DeleteAsync((item as QuoteTypeExpressionDto)!.Id);
                        // The rule list is reloaded from the server rather than by removing the
                        // item locally.
                        await LoadExpGridView();

                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyDeleted"], L["iShare::Notification"]);

                    }
                    finally
                    {
                        btnDeleteExp.Enabled = true;
                    }
                }
            }
        }

        private async void btnDeleteAllExp_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["SplitOrder::DeleteAllHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // After the clear call the rule list is reloaded for the selected type.
                await _quoteTypeExpressionsAppService.ClearAsync();
                await LoadExpGridView();
            }
        }

        private void btnImportExp_ItemClick(object sender, ItemClickEventArgs e) { }

        private void btnExportExp_ItemClick(object sender, ItemClickEventArgs e) { }

        private void btnAddExpDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Details can be added only under a focused rule; otherwise a message is shown and
            // nothing opens.
            var item = gv_Exp.GetFocusedRow();
            if (item == null)
            {
                XtraMessageBox.Show(L["SplitOrder::QuoteTypeElementView:PleaseSelExp"]);
                return;
            }

            QuoteTypeExpressionDetailDto newDto = new QuoteTypeExpressionDetailDto();
            newDto.QuoteTypeExpressionId = (item as QuoteTypeExpressionDto)!.Id;
            var datas = gc_ExpDtl.DataSource as List<QuoteTypeExpressionDetailDto>;
            // The dialog gets the new detail, tied to the rule's Id, together with the rule's
            // current detail list.
            _quoteTypeExpressionDtlDialog.SetValue(newDto, datas!);
            if (_quoteTypeExpressionDtlDialog.ShowDialog() == DialogResult.OK)
            {
                // On OK the detail grid is reloaded from the server.
                LoadExpDtlGridView();
            }
        }

        private void btnEditExpDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = GetFocusedRow(gv_ExpDtl);
            if (item != null)
            {
                var datas = gc_ExpDtl.DataSource as List<QuoteTypeExpressionDetailDto>;
                // The edited detail is passed with the full current list, the same way as in add.
                _quoteTypeExpressionDtlDialog.SetValue(item as QuoteTypeExpressionDetailDto, datas!);
                if (_quoteTypeExpressionDtlDialog.ShowDialog() == DialogResult.OK)
                {
                    LoadExpDtlGridView();
                }
            }
        }

        private async void btnDeleteExpDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            var item = GetFocusedRow(gv_ExpDtl);
            if (item != null)
            {
                if (XtraMessageBox.Show(this.L["iShare::DeleteConfirmationMessage"],
                        this.L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        btnDeleteExpDtl.Enabled = false;

                        // The detail is deleted by its Id and the grid reloaded before the success
                        // notification.
                        await _quoteTypeExpressionDetailsAppService.DeleteAsync((item as QuoteTypeExpressionDetailDto)!.Id);
                        await LoadExpDtlGridView();

                        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyDeleted"], L["iShare::Notification"]);

                    }
                    finally
                    {
                        btnDeleteExpDtl.Enabled = true;
                    }
                }
            }
        }

        private async void btnDeleteAllExpDtl_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["SplitOrder::DeleteAllHint"], L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // After the clear call the details of the focused rule are reloaded.
                await _quoteTypeExpressionDetailsAppService.ClearAsync();
                await LoadExpDtlGridView();
            }
        }



        /// <summary>
        /// The detail grid always follows the focused rule. The event can also fire when the rule
        /// grid is rebound, which reloads the details as well.
        /// </summary>
        private async void gv_Exp_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await LoadExpDtlGridView();
        }

        /// <summary>
        /// Returns the focused row object of the given view. When none is focused it shows a
        /// "select a row" notification and returns null, so callers only need a null check.
        /// </summary>
        private object GetFocusedRow(GridView gv)
        {
            var item = gv.GetFocusedRow();
            if (item == null)
                ToastNotificationsHelper.ShowNotification(L["SplitOrder::PleaseSelectDataRow"], L["iShare::Notification"]);
            return item;
        }

        /// <summary>
        /// The ShowIndex cell always displays the 1-based position of the row, and when the stored
        /// value differs it is written back to the row. For example, the row at handle 2 shows and
        /// stores "3", so the objects' ShowIndex follows the on-screen order.
        /// </summary>
        private void gv_Exp_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "ShowIndex")
            {
                string showText = (e.RowHandle + 1).ToString();
                if (e.DisplayText != showText)
                {
                    e.DisplayText = showText;
                    (sender as GridView).SetRowCellValue(e.RowHandle, e.Column, e.DisplayText);
                }
            }
        }

        /// <summary>
        /// This is the same renumbering for the detail grid. It keeps detail ShowIndex values in
        /// step with their row order.
        /// </summary>
        private void gv_ExpDtl_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "ShowIndex")
            {
                string showText = (e.RowHandle + 1).ToString();
                if (e.DisplayText != showText)
                {
                    e.DisplayText = showText;
                    (sender as GridView).SetRowCellValue(e.RowHandle, e.Column, e.DisplayText);
                }
            }
        }

        /// <summary>
        /// Adds a "set caption" item to a column header menu, but only for Price and Info columns;
        /// header columns keep the caption from QuoteHeaderName. The hit info is stored in the
        /// item's Tag so SetCaption knows which column was clicked.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                //价格与信息列可设置标题
                if (Regex.IsMatch(e.HitInfo.Column.FieldName, @"^Price([1-9]|[1-4][0-9]|50?)$")
                    ||
                    Regex.IsMatch(e.HitInfo.Column.FieldName, @"^Info([1-3])$"))
                {
                    //添加菜单
                    GridViewColumnMenu columnMenu = e.Menu as GridViewColumnMenu;
                    DXMenuItem item = new DXMenuItem();
                    item.Caption = L["SplitOrder::QuoteTypeElementView:SetColCaption"];
                    item.Tag = e.HitInfo;
                    item.Click += SetCaption;
                    columnMenu.Items.Add(item);
                }
            }
        }


        /// <summary>
        /// 设置表头关联的Json
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void SetCaption(object sender, EventArgs e)
        {
            // Prompts for a new caption for the clicked column and saves it into the quote
            // settings JSON.
            DXMenuItem item = sender as DXMenuItem;
            var info = (GridHitInfo)item.Tag;
            String columnName = info.Column.FieldName;
            String title = string.Format(L["SplitOrder::QuoteTypeElementView:InputColCaption"], columnName);

            TextEdit txtCap = new TextEdit();
            // The editor starts with the caption minus "(Price3)". For example "Cost (Price3)"
            // becomes "Cost " with the trailing space kept, and an uncaptioned "Price3" becomes
            // empty.
            txtCap.Text = info.Column.GetCaption().Replace("(" + columnName + ")", "");
            LayoutControl layout = new LayoutControl();
            layout.Height = 50;
            var item2 = layout.AddItem("", txtCap);
            item2.TextVisible = false;
            if (XtraDialog.Show(layout, title) == DialogResult.OK)
            {
                // The new caption uses the same "text (field)" form that GetCaption produces, so
                // import and the next edit can strip it again.
                info.Column.Caption = txtCap.Text + " (" + columnName + ")";

                // The caption is stored in the shared JSON, which the rule dialog also receives.
                // The settings are then fetched fresh from the server and only this one field is
                // replaced before saving. An empty text is stored as an empty string, which
                // GetCaption treats as no caption.
                _colCaptionJson[columnName] = txtCap.Text; 
                var setting = await _quoteSettingsAppService.GetAsync();
                setting.QuoteTypeElementViewColCaption = JsonConvert.SerializeObject(_colCaptionJson);
                await _quoteSettingsAppService.UpdateAsync(setting);
            }
        }

        /// <summary>
        /// Returns "caption (field)" when _colCaptionJson has a non-blank value for the field, and
        /// otherwise the bare field name. For example, Price3 with "Cost" gives "Cost (Price3)",
        /// and Info2 with no entry gives "Info2".
        /// </summary>
        public string GetCaption(string fieldName)
        {
            var value = _colCaptionJson[fieldName]?.ToString();
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value + " (" + fieldName + ")";
            }
            return fieldName;
        }

        /// <summary>
        /// Saves the element grid's current layout under the route key that LoadGridView reads,
        /// then refills the quote type list.
        /// </summary>
        private async void barLayOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            //保存布局
            await _pageConfigurationAppService.SavePageConfigAsync(
                new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "QuoteType.QuoteTypeElements",
                    Config = gridView1.GetLayoutString()
                });
            // The notification is shown before Reload, so it appears even while the list is still
            // refreshing.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            await Reload();
        }

        /// <summary>
        /// Deletes the saved element grid layout. The grid keeps its current look until
        /// LoadGridView runs again and finds no saved layout.
        /// </summary>
        private async void barLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            //恢复布局 
            await _pageConfigurationAppService.DeletePageConfigAsync("QuoteType.QuoteTypeElements");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void btnSetSpTitle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The button stays disabled while the dialog is open and while the settings
                // reload, and is re-enabled in finally.
                btnSetSpTitle.Enabled = false;
                _quoteTypeSetSumPriceDialog.InitData();
                if (_quoteTypeSetSumPriceDialog.ShowDialog() == DialogResult.OK)
                {
                    // The settings are fetched again so that LoadExpDtlGridView applies the
                    // captions the dialog just changed in SumPriceColCaption.
                    _quoteSettingDto = await _quoteSettingsAppService.GetAsync();
                    LoadExpDtlGridView();
                }
            }
            finally
            {
                btnSetSpTitle.Enabled = true;
            }
        }

    }
}
