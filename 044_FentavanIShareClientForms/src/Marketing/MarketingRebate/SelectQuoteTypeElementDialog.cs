/*
 * Shows the quote types in a list and, for the chosen type, a grid holding one page of its
 * elements, where the user ticks rows or picks the focused one. LoadGridView builds a DataTable
 * from the type's JSON header definition and each element's JSON extra fields, then binds it to
 * the grid. The caller passes state through InitData before the form loads: _usedIdHash hides
 * element ids, and _selDict holds the ticked rows. gridView1_SelectionChanged keeps _selDict in
 * step with the check boxes across pages and types. On load the controls are localized,
 * LoadQuoteType fills the list, and selecting its first item starts LoadGridView; the navigator
 * buttons move _page and reload the same type. OK returns the text of the focused row's first
 * element column and closes the dialog.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.QuoteTypeElements;
using Fentavan.SplitOrder.QuoteTypeGroupNames;
using Fentavan.SplitOrder.QuoteTypes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    public partial class SelectQuoteTypeElementDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Filled by btnSave_Click with the text in column 1 of the focused row, which is the first
        /// element column whenever the header defines at least one element.
        /// </summary>
        public string quoteTypeElementText = "";

        /// <summary>
        /// The quote type last chosen in the list; the navigator handler reloads this type when the
        /// page changes.
        /// </summary>
        private QuoteTypeDto quoteTypeDto = new QuoteTypeDto();

        /// <summary>
        /// Localization lookup used for every caption, hint and message text on the form.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IQuoteTypesAppService _quoteTypesAppService;

        private readonly IQuoteTypeElementsAppService _quoteTypeElementsAppService;

        private readonly IObjectMapper _objectMapper;

        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private readonly IQuoteTypeGroupNamesAppService _quoteTypeGroupNamesAppService;

        /// <summary>
        /// Maps each ticked element Id to the text of its column 1. Because InitData stores the
        /// caller's dictionary itself, the caller sees every add and remove made here. Entries
        /// survive page and type changes and are used to re-tick rows after each reload.
        /// </summary>
        public Dictionary<Guid, string> _selDict = new Dictionary<Guid, string>();

        /// <summary>
        /// Element ids that LoadGridView leaves out of the grid entirely, so they can be neither
        /// ticked nor picked.
        /// </summary>
        public HashSet<Guid> _usedIdHash = new HashSet<Guid>();

        /// <summary>
        /// Paging state sent with each element query. It is reset to a fresh PagedModel when the
        /// quote type changes and moved by the navigator buttons.
        /// </summary>
        private PagedModel _page = new PagedModel();

        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything else touches them;
        /// the services are only stored here and first used when the form loads.
        /// </summary>
        public SelectQuoteTypeElementDialog(ILocalizationConfiguration l, IQuoteTypesAppService quoteTypesAppService, IQuoteTypeElementsAppService quoteTypeElementsAppService, IObjectMapper objectMapper, IPageConfigurationAppService pageConfigurationAppService, IAddDynamicButtonService addDynamicButtonService, IApplicationConfigurationProvider applicationConfigurationProvider, IQuoteTypeGroupNamesAppService quoteTypeGroupNamesAppService)
        {
            InitializeComponent();

            L = l;

            _quoteTypesAppService = quoteTypesAppService;

            _quoteTypeElementsAppService = quoteTypeElementsAppService;

            _objectMapper = objectMapper;

            _pageConfigurationAppService = pageConfigurationAppService;

            _addDynamicButtonService = addDynamicButtonService;

            _applicationConfigurationProvider = applicationConfigurationProvider;

            _quoteTypeGroupNamesAppService = quoteTypeGroupNamesAppService;
        }

        /// <summary>
        /// Call before the form loads, since LoadGridView reads both collections to hide and
        /// re-tick rows. The caller's objects are kept, not copied.
        /// </summary>
        public void InitData(Dictionary<Guid, string> dict, HashSet<Guid> usedIdHash)
        {
            _selDict = dict;

            _usedIdHash = usedIdHash;
        }

        /// <summary>
        /// Runs once from the Load handler: it applies the form style and localized captions, then
        /// fills the quote-type list.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            this.SetFormControlsStyle("", L, "SplitOrder");

            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);

            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);

            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);

            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);

            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            gridView1.GroupPanelText = L["iShare::EditorSaveHint"];

            groupControl1.Text = L["SplitOrder::QuoteType"];

            // The first four custom navigator buttons get first, previous, next and last page
            // hints; their Tag strings are what gridControl1_EmbeddedNavigator_ButtonClick passes
            // to _page.Actions.
            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];

            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];

            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];

            gridControl1.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];

            // Loading comes last so the list and grid appear with their localized texts already
            // applied.
            await LoadQuoteType();
        }

        /// <summary>
        /// Also called by the Refresh button. It awaits only the list fetch; the grid load started
        /// by the reselection in finally runs inside the async event handler and is not awaited
        /// here.
        /// </summary>
        public async Task LoadQuoteType()
        {
            try
            {
                // Detached so that binding the new list and clearing its selection do not each
                // start a grid load.
                listBoxControl1.SelectedValueChanged -= listBoxControl1_SelectedValueChanged;

                listBoxControl1.DataSource = (await _quoteTypesAppService.GetListAsync(new GetQuoteTypesInput())).Items;

                // Clearing the selection first means the later move to index 0 is a real change,
                // so the handler fires even when the first item was already selected.
                listBoxControl1.SelectedIndex = -1;
            }
            finally
            {
                // Reattached in finally so the list stays wired even if the service call throws.
                // With at least one quote type, selecting index 0 then loads the grid for the
                // first type; with none, the grid is left as it was.
                listBoxControl1.SelectedValueChanged += listBoxControl1_SelectedValueChanged;

                if (listBoxControl1.ItemCount > 0)
                {
                    listBoxControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid for one quote type and the current _page. Disabling gridControl1 also
        /// serves as the loading flag that makes gridView1_SelectionChanged ignore refresh events
        /// while the rows are replaced.
        /// </summary>
        private async Task LoadGridView(QuoteTypeDto dtoType)
        {
            try
            {
                gridView1.ShowLoadingPanel();

                gridControl1.Enabled = false;

                var dt = new DataTable();

                // With no header definition the method returns before binding anything, so the
                // grid keeps its current data source; finally still re-enables it.
                if (string.IsNullOrWhiteSpace(dtoType.QuoteHeaderName))
                    return;

                // The header JSON lists the element columns: ElementSource becomes the column
                // name, ElementName the caption, and GroupName is used further down to choose an
                // editor.
                var elements = JsonConvert.DeserializeObject<List<ElementViewModel>>(dtoType.QuoteHeaderName);

                //生成列头
                dt.Columns.Add(new DataColumn() { Caption = "Id", ColumnName = nameof(QuoteTypeElementViewModel.Id), DataType = typeof(Guid) });
                // Element columns are added straight after Id, which fixes the layout other code
                // depends on: index 0 is the Guid Id and index 1 is the first element. For
                // example, two elements give Id, A, B, Price1 to Price30, Info1 to Info3 and
                // SequenceNo, which is 37 columns.
                dt.Columns.AddRange(elements.Select(s => new DataColumn() { Caption = s.ElementName, ColumnName = s.ElementSource }).ToArray());
                // i runs from 1 to 30, giving columns Price1 to Price30, whose names match the
                // nameof keys used below.
                for (var i = 1; i < 31; i++)
                {
                    dt.Columns.Add(new DataColumn() { Caption = "Price" + i, ColumnName = "Price" + i, DataType = typeof(decimal) });
                }
                dt.Columns.AddRange(new[]
                {
                     new DataColumn() { Caption = "Info1", ColumnName = "Info1" },
                     new DataColumn() { Caption = "Info2", ColumnName = "Info2" },
                     new DataColumn() { Caption = "Info3", ColumnName = "Info3" },
                     new DataColumn() { Caption = "SequenceNo", ColumnName = "SequenceNo", DataType = typeof(int) },
                });

                //加载数据
                var getQuoteTypeElements = await _quoteTypeElementsAppService.GetListAsync(new GetQuoteTypeElementsInput()
                {
                    QuoteTypeId = dtoType.Id,
                }.Paged(_page));
                // The navigator text comes from _page formatted with the server's total count of
                // elements for this type.
                gridControl1.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], getQuoteTypeElements.TotalCount)];
                // Rows are sorted by SequenceNo within the returned page only, and any element in
                // _usedIdHash is skipped, so the page can show fewer rows than it fetched.
                foreach (var element in getQuoteTypeElements.Items.OrderBy(o => o.QuoteTypeElement.SequenceNo))
                {
                    if (!_usedIdHash.Contains(element.QuoteTypeElement.Id))
                    {
                        var row = dt.NewRow();
                        // HeaderExtraFields holds the element's values keyed by column name. The
                        // checks that follow add the Id, the 30 prices, the three Info fields and
                        // SequenceNo from the entity only when the JSON lacks that key, so a value
                        // in the JSON always wins.
                        var fieldValues = JsonConvert.DeserializeObject<Dictionary<string, object>>(element.QuoteTypeElement.HeaderExtraFields);
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Id)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Id), element.QuoteTypeElement.Id);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price1)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price1), element.QuoteTypeElement.Price1);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price2)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price2), element.QuoteTypeElement.Price2);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price3)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price3), element.QuoteTypeElement.Price3);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price4)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price4), element.QuoteTypeElement.Price4);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price5)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price5), element.QuoteTypeElement.Price5);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price6)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price6), element.QuoteTypeElement.Price6);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price7)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price7), element.QuoteTypeElement.Price7);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price8)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price8), element.QuoteTypeElement.Price8);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price9)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price9), element.QuoteTypeElement.Price9);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price10)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price10), element.QuoteTypeElement.Price10);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price11)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price11), element.QuoteTypeElement.Price11);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price12)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price12), element.QuoteTypeElement.Price12);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price13)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price13), element.QuoteTypeElement.Price13);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price14)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price14), element.QuoteTypeElement.Price14);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price15)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price15), element.QuoteTypeElement.Price15);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price16)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price16), element.QuoteTypeElement.Price16);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price17)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price17), element.QuoteTypeElement.Price17);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price18)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price18), element.QuoteTypeElement.Price18);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price19)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price19), element.QuoteTypeElement.Price19);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price20)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price20), element.QuoteTypeElement.Price20);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price21)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price21), element.QuoteTypeElement.Price21);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price22)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price22), element.QuoteTypeElement.Price22);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price23)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price23), element.QuoteTypeElement.Price23);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price24)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price24), element.QuoteTypeElement.Price24);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price25)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price25), element.QuoteTypeElement.Price25);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price26)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price26), element.QuoteTypeElement.Price26);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price27)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price27), element.QuoteTypeElement.Price27);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price28)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price28), element.QuoteTypeElement.Price28);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price29)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price29), element.QuoteTypeElement.Price29);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Price30)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Price30), element.QuoteTypeElement.Price30);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Info1)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Info1), element.QuoteTypeElement.Info1);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Info2)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Info2), element.QuoteTypeElement.Info2);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.Info3)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.Info3), element.QuoteTypeElement.Info3);
                        }
                        if (!fieldValues.ContainsKey(nameof(QuoteTypeElementViewModel.SequenceNo)))
                        {
                            fieldValues.Add(nameof(QuoteTypeElementViewModel.SequenceNo), element.QuoteTypeElement.SequenceNo);
                        }
                        // Only columns that have a matching key are set; any other cell keeps the
                        // DataRow default of DBNull. Null values are stored as DBNull because the
                        // row holds missing values that way.
                        foreach (DataColumn column in dt.Columns)
                        {
                            if (fieldValues.ContainsKey(column.ColumnName))
                            {
                                row[column.ColumnName] = fieldValues[column.ColumnName] == null ? DBNull.Value : fieldValues[column.ColumnName];
                            }
                        }

                        dt.Rows.Add(row);
                    }
                }

                // Accepting changes marks every new row as unchanged before the table is bound.
                dt.AcceptChanges();
                gridControl1.DataSource = dt;
                try
                {
                    // Detached while ticks are restored so that SelectRow does not feed the same
                    // ids back into _selDict.
                    gridView1.SelectionChanged -= gridView1_SelectionChanged;
                    for (var i = 0; i < gridView1.RowCount; i++)
                    {
                        var data = gridView1.GetRow(i) as DataRowView;
                        // Column 0 is always the Guid Id, so every row whose Id is already in
                        // _selDict is ticked again, including ticks made on other pages or before
                        // the dialog opened.
                        var id = (Guid)data.Row[0];
                        if (_selDict.ContainsKey(id))
                        {
                            gridView1.SelectRow(i);
                        }
                    }

                }
                finally
                {
                    gridView1.SelectionChanged += gridView1_SelectionChanged;
                }

                gridView1.LoadLayoutString("");
                //加载报价组
                foreach (var element in elements)
                {
                    // Only element columns whose header entry names a group get a special editor;
                    // every other column keeps the grid's default editor.
                    if (!string.IsNullOrEmpty(element.GroupName))
                    {
                        var matName = gridView1.Columns.FirstOrDefault(t => t.FieldName == element.ElementSource);
                        if (matName != null)
                        {
                            var quoteGroupComboBox = new RepositoryItemComboBox();
                            quoteGroupComboBox.AutoHeight = false;
                            quoteGroupComboBox.Mask.EditMask = "d";
                            matName.ColumnEdit = quoteGroupComboBox;

                            // The enabled group names are fetched again for each grouped column,
                            // newest first, and the first whose QuoteGroupName equals the
                            // element's GroupName is used.
                            var getQuoteGroup = await _quoteTypeGroupNamesAppService.GetListAsync(new GetQuoteTypeGroupNamesInput()
                            {
                                Sorting = "CreationTime desc",
                                IsEnable = true
                            });

                            var groupName = _objectMapper.Map<IReadOnlyList<QuoteTypeGroupNameDto>, List<QuoteGroupViewModel>>(getQuoteGroup.Items).Where(t => t.QuoteGroupName == element.GroupName).ToList().FirstOrDefault();
                            if (groupName != null && !string.IsNullOrEmpty(groupName.QuoteChildGroupJson))
                            {
                                // The child-group JSON supplies the drop-down items; entries with
                                // an empty GroupName are left out.
                                var result = JsonConvert.DeserializeObject<List<ChildGroup>>(groupName.QuoteChildGroupJson);
                                quoteGroupComboBox.Items.AddRange(result.Where(x => !string.IsNullOrEmpty(x.GroupName)).Select(t => t.GroupName).ToList());
                            }
                            else
                            {
                                // When no matching group or child list is found, a plain text
                                // editor is assigned to the column in place of the combo box.
                                var item = new RepositoryItemTextEdit();

                                quoteGroupComboBox.AutoHeight = false;
                                quoteGroupComboBox.Mask.EditMask = "d";
                                matName.ColumnEdit = item;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit, including the early return and any exception, so the grid is
                // never left disabled behind the loading panel.
                gridControl1.Enabled = true;
                gridView1.HideLoadingPanel();
            }
        }

        /// <summary>
        /// The button stays disabled until the quote-type list has reloaded, which stops repeated
        /// clicks from running overlapping list loads.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                btnRefresh.Enabled = false;

                await LoadQuoteType();
            }
            finally
            {
                btnRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Picks the focused row, not the ticked ones; the ticked rows are already in _selDict.
        /// With no focused row a message is shown and the dialog stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var selectRow = gridView1.GetFocusedRow();
            if (selectRow == null)
            {
                XtraMessageBox.Show(L["SplitOrder::SelectQuoteTypeElementDialog:PleaseSelectDataRow"]);
                return;
            }

            var row = (selectRow as DataRowView).Row;
            var dataTable = row.Table;
            // With fewer than two columns nothing is returned and the dialog stays open. Otherwise
            // column 1 is the first element column, or Price1 when the header defines no elements.
            // Setting DialogResult closes the modal dialog with OK.
            if (dataTable.Columns.Count >= 2)
            {
                quoteTypeElementText = row[dataTable.Columns[1]].ToString();
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// async void because it is an event handler; any exception from loading surfaces through
        /// the UI context and is not caught here.
        /// </summary>
        private async void SelectQuoteTypeElementDialog_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        /// <summary>
        /// Columns are cleared first so the grid builds its columns from the new type's table and
        /// does not keep the previous type's element columns.
        /// </summary>
        private async void listBoxControl1_SelectedValueChanged(object sender, EventArgs e)
        {
            gridView1.Columns.Clear();
            // With no QuoteTypeDto selected, for example index -1, the method stops here and
            // leaves the grid with no columns.
            if (!(listBoxControl1.SelectedItem is QuoteTypeDto quoteType))
            {
                return;
            }

            quoteTypeDto = quoteType;

            // A new type always starts on its first page.
            _page = new PagedModel();

            await LoadGridView(quoteType);
        }

        /// <summary>
        /// Keeps _selDict in step with the check boxes. The result is a map from Id to column 1
        /// text for every ticked row the user has seen, on any page or type.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // A refresh covers many rows at once, so every visible row is synced with its tick
            // state. It is skipped while LoadGridView rebuilds the grid.
            if (e.Action == CollectionChangeAction.Refresh)
            {
                if (!gridControl1.Enabled)
                    return;
                for (var i = 0; i < gridView1.RowCount; i++)
                {
                    var r = (gridView1.GetRow(i) as DataRowView)?.Row;
                    if (r == null)
                        continue;
                    // Ticked rows are added if missing and unticked rows are removed; removing an
                    // absent Id from a Dictionary does nothing. Rows on other pages are not
                    // visited, so their entries stay as they were.
                    var rid = (Guid)r[0];
                    if (gridView1.IsRowSelected(i))
                    {
                        if (!_selDict.ContainsKey(rid))
                            _selDict.Add(rid, r[1]?.ToString() ?? "");
                    }
                    else
                    {
                        _selDict.Remove(rid);
                    }
                }
                return;
            }
            // The Id and name are taken from the row the event reports as changed.
            var row = (gridView1.GetRow(e.ControllerRow) as DataRowView)?.Row;
            if (row == null)
                return;
            var id = (Guid)row[0];
            switch (e.Action)
            {
                // A single tick adds the row's Id with its column 1 text, or an empty string if
                // that cell is null; an Id that is already present keeps its first text.
                case CollectionChangeAction.Add:
                    if (!_selDict.ContainsKey(id))
                    {
                        var name = row[1]?.ToString() ?? "";
                        _selDict.Add(id, name);
                    }
                    break;
                // A single untick drops the Id, so an OK from the caller's side no longer sees
                // that row as chosen.
                case CollectionChangeAction.Remove:
                    if (_selDict.ContainsKey(id))
                    {
                        _selDict.Remove(id);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The clicked button's Tag tells _page which way to move, and the same quote type is then
        /// reloaded. Columns are not cleared here because the type, and so the column set, has not
        /// changed.
        /// </summary>
        private async void gridControl1_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await LoadGridView(quoteTypeDto);
        }
    }
}
