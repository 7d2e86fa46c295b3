/*
 * Lets a user design and save the column layout of a quote type's result grid. Columns are added,
 * edited, renamed or removed through the ribbon buttons or the column header menu. The add and
 * edit paths fill a shared QuoteResultHeadersDialog with a schema DataTable from
 * IOrderQuoteService, widened by AddFixedColumn. Refresh binds real order data to preview the
 * layout. Update serializes the grid layout into QuoteTypeDto.QuoteResultHeaderName and saves the
 * quote type, and the Shown handler loads that string back, so QuoteTypeDto must be assigned
 * before the form is shown.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.QuoteTypeDataSources;
using Fentavan.SplitOrder.QuoteTypeElements;
using Fentavan.SplitOrder.QuoteTypeExpressionDetails;
using Fentavan.SplitOrder.QuoteTypeExpressions;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.QuoteTypes;
using QuoteTypeDataSourceDto = Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceDto;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType
{
    public partial class QuoteResultHeaderDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        #region Properties
        /// <summary>
        /// Localization lookup; every caption, hint and message box text in this form is read
        /// through its string indexer.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IQuoteTypesAppService _quoteTypesAppService;
        private readonly IQuoteTypeElementsAppService _quoteTypeElementsAppService;
        private readonly IQuoteTypeDataSourcesAppService _quoteTypeDataSourcesAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly IOrderQuoteService _orderQuoteService;
        /// <summary>
        /// One child dialog instance is shared by Add, the ribbon Edit and the header menu Edit, so
        /// each path resets or prefills its editors before calling ShowDialog.
        /// </summary>
        private QuoteResultHeadersDialog _quoteResultHeadersDialog;
        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        private readonly IQuoteTypeExpressionsAppService _quoteTypeExpressionsAppService;
        private readonly IQuoteTypeExpressionDetailsAppService _quoteTypeExpressionDetailsAppService;
        /// <summary>
        /// Filled from the quote settings at the end of InitData, after the dynamic buttons have
        /// been added.
        /// </summary>
        private bool _isQuoteTypeExpression;

        public bool isLoadDT { get; set; }

        /// <summary>
        /// The quote type being designed. It must be set before the form is shown: Shown, Add,
        /// Update and the edit paths all dereference it without a null check.
        /// </summary>
        public QuoteTypeDto QuoteTypeDto { get; set; }
        JObject _colCaptionJson = new JObject();

        #endregion

        #region ----Form Events

        public QuoteResultHeaderDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IQuoteTypesAppService quoteTypesAppService,
            IQuoteTypeElementsAppService quoteTypeElementsAppService,
            IQuoteTypeDataSourcesAppService quoteTypeDataSourcesAppService,
            IQuoteTypeResultsAppService quoteTypeResultsAppService,
            IOrderQuoteService orderQuoteService,
            QuoteResultHeadersDialog quoteResultHeadersDialog,
            IAddDynamicButtonService addDynamicButtonService,
            IQuoteSettingsAppService quoteSettingsAppService,
            IQuoteTypeExpressionsAppService quoteTypeExpressionsAppService,
            IQuoteTypeExpressionDetailsAppService quoteTypeExpressionDetailsAppService)
        {
            L = l;
            _objectMapper = objectMapper;
            _quoteTypesAppService = quoteTypesAppService;
            _quoteTypeElementsAppService = quoteTypeElementsAppService;
            _quoteTypeDataSourcesAppService = quoteTypeDataSourcesAppService;
            _orderQuoteService = orderQuoteService;
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            _quoteResultHeadersDialog = quoteResultHeadersDialog;
            _addDynamicButtonService = addDynamicButtonService;
            _quoteSettingsAppService = quoteSettingsAppService;
            _quoteTypeExpressionsAppService = quoteTypeExpressionsAppService;
            _quoteTypeExpressionDetailsAppService = quoteTypeExpressionDetailsAppService;

            // InitializeComponent has to run first, because InitData writes to the ribbon items
            // and the repository text edit that it creates.
            InitializeComponent();
            // InitData is async void, so the constructor returns at its first await and does not
            // wait for the dynamic buttons or the settings to load.
            InitData();
        }

        private async void InitData()
        {
            // Applies the form title and style, then localizes each ribbon button by resource key.
            // The order id box has no caption of its own, so its null-value prompt acts as the
            // label.
            this.SetFormControlsStyle(L["SplitOrder::Quote:QuoteResultHeader"], L, "SplitOrder", "Quote");

            btnUpdate.InitImageAndLanguage("SplitOrder::Quote:Update", L);
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            btnRename.InitImageAndLanguage("SplitOrder::Quote:Rename", L);
            repositoryItemTextEdit1.NullValuePrompt = $"{L["SplitOrder::OrderId"]}: ";
            barEdit.InitImageAndLanguage("iShare::Permission:Edit", L);

            // Custom buttons are added to ribbonPage2, the only page, next to the buttons built by
            // the designer.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            var settingDto = await _quoteSettingsAppService.GetAsync();
            _isQuoteTypeExpression = settingDto.IsQuoteTypeExpression;
        }

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The overlay covers the form for the whole load. It is closed in finally, so the
            // early returns for failed checks below also remove it.
            var splashHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The order id comes from the ribbon text box; with no value there is nothing to
                // query.
                if (txtOrderId.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::InputOrderIdHint"]}", L["iShare::Actions"]);
                    return;
                }
                // The layout must define DataId, DataRowStatus and SumPrice columns before data is
                // loaded. Each missing one stops the refresh with its own hint, checked in that
                // order.
                if (gridView1.Columns.FirstOrDefault(t => t.FieldName == "DataId") == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SetDataIdHint"]}", L["iShare::Actions"]);
                    return;
                }
                if (gridView1.Columns.FirstOrDefault(t => t.FieldName == "DataRowStatus") == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SetDataRowStatusHint"]}", L["iShare::Actions"]);
                    return;
                }
                if (gridView1.Columns.FirstOrDefault(t => t.FieldName == "SumPrice") == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SetSumPriceHint"]}", L["iShare::Actions"]);
                    return;
                }
                // Fetches the result table for the typed order id. The third argument is true here
                // and in Add, while both edit paths pass false.
                var dt = await _orderQuoteService.GetOrderQuoteResultAsync(txtOrderId.EditValue.ToString(), QuoteTypeDto, true);

                // AutoPopulateColumns is false in the designer, so binding shows only the columns
                // the layout already defines; other columns in dt stay hidden. Setting DataSource
                // also raises DataSourceChanged, which clears FixedWidth on every column.
                gridControl1.DataSource = dt;
                gridView1.LoadLayoutString("");
                gridView1.OptionsReadOnly();
                gridView1.DrawRowIndicator(45);

                // The footer is switched on again after the helper calls above, so it is shown
                // once they have run.
                gridView1.OptionsView.ShowFooter = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
        }

        private async void btnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var splashHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The same three required columns as in Refresh are checked, so a layout without
                // DataId, DataRowStatus or SumPrice can never be saved.
                if (gridView1.Columns.FirstOrDefault(t => t.FieldName == "DataId") == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SetDataIdHint"]}", L["iShare::Actions"]);
                    return;
                }
                if (gridView1.Columns.FirstOrDefault(t => t.FieldName == "DataRowStatus") == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SetDataRowStatusHint"]}", L["iShare::Actions"]);
                    return;
                }
                if (gridView1.Columns.FirstOrDefault(t => t.FieldName == "SumPrice") == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SetSumPriceHint"]}", L["iShare::Actions"]);
                    return;
                }
                // Widths are best-fitted and FixedWidth is cleared before serializing, so the
                // saved string holds the fitted widths with no column fixed.
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.BestFitColumns();
                //加载完后设置当前视图（Grid）为流动布局
                foreach (var item in gridView1.Columns.ToList())
                {
                    item.OptionsColumn.FixedWidth = false;
                }
                // The layout string is the stored form of the header design. StoreAllOptions is
                // true in the designer, so column options such as AllowEdit, UnboundType and
                // ShowUnboundExpressionMenu go into it as well, and Shown restores them with
                // LoadLayoutString.
                QuoteTypeDto.QuoteResultHeaderName = gridView1.GetLayoutString();
                // The in-memory DTO is mapped to the update DTO, so every other field of
                // QuoteTypeDto is sent back together with the new layout.
                await _quoteTypesAppService.UpdateAsync(QuoteTypeDto.Id, _objectMapper.Map<QuoteTypeDto, QuoteTypeUpdateDto>(QuoteTypeDto));

                // Setting DialogResult on a form shown with ShowDialog closes it, so the toast
                // below appears after the dialog has been dismissed.
                DialogResult = DialogResult.OK;
                ToastNotificationsHelper.ShowNotification($"{L["iShare::SuccessfullySaved"]}", L["iShare::Notification"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
        }

        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The child dialog receives the current quote type before any check, so it has it even
            // when the checks below return early.
            _quoteResultHeadersDialog.QuoteTypeDto = QuoteTypeDto;

            // Adding a column needs a configured data source. A missing id and a data source the
            // service does not return both show the same hint.
            if (!QuoteTypeDto.QuoteTypeDataSourceId.HasValue)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SettingQuoteTypeQuoteTypeDataSourceIdHint"]}", L["iShare::Actions"]);
                return;
            }
            var dataSource = await _quoteTypeDataSourcesAppService.GetAsync(QuoteTypeDto.QuoteTypeDataSourceId.Value);
            if (dataSource is null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::SettingQuoteTypeQuoteTypeDataSourceIdHint"]}", L["iShare::Actions"]);
                return;
            }

            // An empty order id is passed, so the returned table serves as the field list offered
            // in the child dialog.
            var dt = await _orderQuoteService.GetOrderQuoteResultAsync("", QuoteTypeDto, true);
            AddFixedColumn(dt);
            // The lookup lists the DataColumn objects of the widened table, which includes the
            // fixed UPrice, ElementInfo and SumPrice columns.
            _quoteResultHeadersDialog.FieldNameLookUpEdit.Properties.DataSource = dt.Columns;
            // Caption and data type are cleared for a new column. The edit checkboxes keep
            // whatever the last use of the shared dialog left in them.
            _quoteResultHeadersDialog.CaptionTextEdit.Text = "";
            _quoteResultHeadersDialog.DataTypeTextEdit.Text = "";
            if (_quoteResultHeadersDialog.ShowDialog() == DialogResult.OK)
            {
                var column = new GridColumn();
                column.OptionsColumn.AllowEdit = Convert.ToBoolean(_quoteResultHeadersDialog.IsEditCheckEdit.EditValue);
                // A cleared caption becomes "-" so the column header is never left empty.
                column.Caption = _quoteResultHeadersDialog.CaptionTextEdit.EditValue == null ? "-" : _quoteResultHeadersDialog.CaptionTextEdit.EditValue.ToString();
                column.FieldName = _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue.ToString();
                column.ToolTip = _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue.ToString();
                column.Visible = true;

                // The pattern matches SumPrice1 to SumPrice50: [1-9] covers 1 to 9, [1-4][0-9]
                // covers 10 to 49, and 50? covers 5 and 50. Plain SumPrice, SumPrice0 and
                // SumPrice51 do not match. Matching columns, and the two discount prices and
                // DiscountRate, never offer the unbound expression menu, whatever the checkbox
                // says.
                if (Regex.IsMatch(column.FieldName, @"^SumPrice([1-9]|[1-4][0-9]|50?)$") ||
                    column.FieldName == "DiscountPrice1" ||
                    column.FieldName == "DiscountPrice2" ||
                    column.FieldName == "DiscountRate")
                {
                    column.ShowUnboundExpressionMenu = false;
                }
                else
                {
                    column.ShowUnboundExpressionMenu = Convert.ToBoolean(_quoteResultHeadersDialog.IsShowCheckEdit.EditValue);
                }
                // The data type text is mapped by DealUnboundColumnType; any text it does not name
                // gives Object.
                column.UnboundType = DealUnboundColumnType(_quoteResultHeadersDialog.DataTypeTextEdit.EditValue.ToString());

                // Field names are unique in the view. The new column is built first but is only
                // added when no column with the same FieldName exists, otherwise the user sees a
                // hint and nothing changes.
                if (gridView1.Columns[column.FieldName] != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::QuoteColumnHint"]}", L["iShare::Actions"]);
                    return;
                }
                gridView1.Columns.Add(column);
            }
        }

        /// <summary>
        /// Turns data source rows into DataColumns, one per row in input order. Each DataType
        /// string must be a type name that Type.GetType can resolve, such as System.Decimal.
        /// </summary>
        private static List<System.Data.DataColumn> GetDataSourceSqlColumn(List<Fentavan.SplitOrder.QuoteTypes.QuoteTypeDataSourceDto> quoteTypeDataSourceDtos)
        {
            var columns = new List<System.Data.DataColumn>();
            foreach (var item in quoteTypeDataSourceDtos)
            {
                var dataColumn = new System.Data.DataColumn();
                dataColumn.ColumnName = item.ColumnName;
                dataColumn.DataType = Type.GetType(item.DataType);
                columns.Add(dataColumn);
            }
            return columns;
        }

        /// <summary>
        /// Widens a schema table with the columns every layout may use: UPrice1 to UPrice50 as
        /// decimal, ElementInfo1 to ElementInfo50 as string, and SumPrice as decimal, so up to 101
        /// columns are added. Only ElementInfo columns are skipped when already present. A table
        /// that already has any UPrice or SumPrice name makes DataColumnCollection.Add throw
        /// DuplicateNameException.
        /// </summary>
        private static void AddFixedColumn(DataTable dt)
        {
            for (int i = 1; i <= 50; i++)
            {
                dt.Columns.Add(new System.Data.DataColumn
                {
                    ColumnName = "UPrice" + i,
                    DataType = typeof(decimal)
                });
                if (dt.Columns["ElementInfo" + i] == null)
                {
                    dt.Columns.Add(new System.Data.DataColumn
                    {
                        ColumnName = "ElementInfo" + i,
                        DataType = typeof(string)
                    });
                }
            }
            dt.Columns.Add(new System.Data.DataColumn
            {
                ColumnName = "SumPrice",
                DataType = typeof(decimal)
            });
        }

        /// <summary>
        /// Maps a type name to an unbound column type. The match is exact and case-sensitive, so
        /// "string" gives Object. "Single" maps to Decimal because there is no floating-point
        /// member. The edit paths pass UnboundType.ToString(), so String, Decimal and Integer come
        /// back unchanged, while names such as DateTime or Boolean become Object.
        /// </summary>
        public DevExpress.Data.UnboundColumnType DealUnboundColumnType(string type)
        {
            var result = DevExpress.Data.UnboundColumnType.Object;
            switch (type)
            {
                case "String":
                    result = DevExpress.Data.UnboundColumnType.String;
                    break;
                case "Decimal":
                    result = DevExpress.Data.UnboundColumnType.Decimal;
                    break;
                case "Single":
                    result = DevExpress.Data.UnboundColumnType.Decimal;
                    break;
                case "Integer":
                    result = DevExpress.Data.UnboundColumnType.Integer;
                    break;
            }
            return result;
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts on the focused column, which MouseDown sets when a header is clicked, so a
            // delete follows the header the user last clicked.
            var currentColumn = gridView1.FocusedColumn;
            if (currentColumn is null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::PleaseSelectDataColumn"]}", L["iShare::Actions"]);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Removing a column changes only the view. Nothing is stored until Update saves the
            // layout.
            gridView1.Columns.Remove(currentColumn);
        }

        private void btnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::DeleteAllHint"]}", L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Removes from index 0 until the collection is empty, which stays correct while the
            // indices shift. After one confirmation the whole layout is empty, and Refresh and
            // Update will refuse it until DataId, DataRowStatus and SumPrice are added again.
            while (gridView1.Columns.Count > 0)
            {
                gridView1.Columns.RemoveAt(0);
            }
        }

        private void btnRename_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentColumn = gridView1.FocusedColumn;
            // With no focused column this does nothing at all, unlike Delete and Edit, which show
            // a hint.
            if (currentColumn is null) return;
            var name = DevExpress.XtraEditors.XtraInputBox.Show("", "", "");
            // A null or empty input leaves the column as it was.
            if (string.IsNullOrEmpty(name)) return;
            // Caption and FieldName both take the typed text, so the column binds to the data
            // field of that name and not only to a new header text.
            currentColumn.Caption = currentColumn.FieldName = name;
        }

        private async void QuoteResultHeaderDialog_Shown(object sender, EventArgs e)
        {
            // A blank stored layout leaves the designer's empty grid. Otherwise the saved header
            // design is loaded, and the lines after it run after the load so their values apply in
            // place of any loaded ones.
            if (!string.IsNullOrWhiteSpace(QuoteTypeDto.QuoteResultHeaderName))
            {
                gridView1.LoadLayoutString(QuoteTypeDto.QuoteResultHeaderName);
            }
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsView.ColumnAutoWidth = false;
        }

        private async void barEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentColumn = gridView1.FocusedColumn;
            if (currentColumn is null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::PleaseSelectDataColumn"]}", L["iShare::Actions"]);
                return;
            }

            // Edit fetches a fresh widened schema each time, so the lookup offers the same fields
            // as in Add.
            var dt = await _orderQuoteService.GetOrderQuoteResultAsync("", QuoteTypeDto, false);
            AddFixedColumn(dt);
            _quoteResultHeadersDialog.FieldNameLookUpEdit.Properties.DataSource = dt.Columns;
            _quoteResultHeadersDialog.IsEditCheckEdit.EditValue = currentColumn.OptionsColumn.AllowEdit;
            _quoteResultHeadersDialog.CaptionTextEdit.EditValue = currentColumn.Caption;
            // DataColumnCollection returns null for an unknown name, so a column whose field is
            // not in the schema opens with an empty field selection.
            _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue = dt.Columns[currentColumn.FieldName];
            _quoteResultHeadersDialog.IsShowCheckEdit.EditValue = currentColumn.ShowUnboundExpressionMenu;
            // The UnboundType enum is put into the text editor as is and read back as text through
            // ToString, which is the form DealUnboundColumnType expects.
            _quoteResultHeadersDialog.DataTypeTextEdit.EditValue = currentColumn.UnboundType;
            if (_quoteResultHeadersDialog.ShowDialog() == DialogResult.OK)
            {
                currentColumn.OptionsColumn.AllowEdit = Convert.ToBoolean(_quoteResultHeadersDialog.IsEditCheckEdit.EditValue);
                currentColumn.Caption = _quoteResultHeadersDialog.CaptionTextEdit.EditValue == null ? "-" : _quoteResultHeadersDialog.CaptionTextEdit.EditValue.ToString();
                // FieldName is read through ToString without a null check, so the dialog must
                // return with a field selected.
                currentColumn.ToolTip = _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue.ToString();
                currentColumn.FieldName = _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue.ToString();
                currentColumn.Visible = true;
                // Unlike Add, only the SumPrice1 to SumPrice50 pattern forces the unbound
                // expression menu off here; the two discount prices and DiscountRate keep the
                // checkbox value.
                if (Regex.IsMatch(currentColumn.FieldName, @"^SumPrice([1-9]|[1-4][0-9]|50?)$"))
                {
                    currentColumn.ShowUnboundExpressionMenu = false;
                }
                else
                {
                    currentColumn.ShowUnboundExpressionMenu = Convert.ToBoolean(_quoteResultHeadersDialog.IsShowCheckEdit.EditValue);
                }
                currentColumn.UnboundType = DealUnboundColumnType(_quoteResultHeadersDialog.DataTypeTextEdit.EditValue.ToString());
            }
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            //加载完后设置当前视图（Grid）为流动布局
            foreach (var item in gridView1.Columns.ToList())
            {
                item.OptionsColumn.FixedWidth = false;
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            //鼠标点击Column时获取该Column的焦点
            GridView view = sender as GridView;
            // The hit test runs for any mouse button, so a right-click on a header also focuses
            // that column before its menu opens.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                view.FocusedColumn = info.Column;
            }
        }
        //重新设置Column弹出式菜单
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only column header menus are extended; other menus of the grid pass through
            // unchanged.
            GridViewColumnMenu menu = e.Menu as GridViewColumnMenu;
            if (menu is null)
            {
                return;
            }
            //自定义添加菜单项
            DXMenuItem item = new DXMenuItem();
            item.Caption = L["SplitOrder::QuoteTypeResultView:EditField"];
            // The hit info is stored in Tag, but both handlers act on gridView1.FocusedColumn,
            // which MouseDown has already set to the right-clicked header.
            item.Tag = e.HitInfo;
            item.Click += new EventHandler(SetCaptionAsync);

            DXMenuItem item2 = new DXMenuItem();
            item2.Caption = L["SplitOrder::QuoteTypeResultView:DeleteField"];
            item2.Tag = e.HitInfo;
            item2.Click += new EventHandler(DeleteField);
            menu.Items.Add(item);
            menu.Items.Add(item2);

        }

        /// <summary>
        /// Edits the focused column exactly like the ribbon Edit button: fresh schema, prefilled
        /// shared dialog, and changes written back only when the dialog returns OK.
        /// </summary>
        private async void SetCaptionAsync(object sender, EventArgs e)
        {
            var currentColumn = gridView1.FocusedColumn;
            if (currentColumn is null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::PleaseSelectDataColumn"]}", L["iShare::Actions"]);
                return;
            }

            var dt = await _orderQuoteService.GetOrderQuoteResultAsync("", QuoteTypeDto, false);
            AddFixedColumn(dt);
            _quoteResultHeadersDialog.FieldNameLookUpEdit.Properties.DataSource = dt.Columns;
            _quoteResultHeadersDialog.IsEditCheckEdit.EditValue = currentColumn.OptionsColumn.AllowEdit;
            _quoteResultHeadersDialog.CaptionTextEdit.EditValue = currentColumn.Caption;
            _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue = dt.Columns[currentColumn.FieldName];
            _quoteResultHeadersDialog.IsShowCheckEdit.EditValue = currentColumn.ShowUnboundExpressionMenu;
            _quoteResultHeadersDialog.DataTypeTextEdit.EditValue = currentColumn.UnboundType;

            if (_quoteResultHeadersDialog.ShowDialog() == DialogResult.OK)
            {
                currentColumn.OptionsColumn.AllowEdit = Convert.ToBoolean(_quoteResultHeadersDialog.IsEditCheckEdit.EditValue);
                currentColumn.Caption = _quoteResultHeadersDialog.CaptionTextEdit.EditValue == null ? "-" : _quoteResultHeadersDialog.CaptionTextEdit.EditValue.ToString();
                currentColumn.ToolTip = _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue.ToString();
                currentColumn.FieldName = _quoteResultHeadersDialog.FieldNameLookUpEdit.EditValue.ToString();
                currentColumn.Visible = true;
                // Only the SumPrice1 to SumPrice50 pattern is forced here, as in the ribbon Edit
                // path.
                if (Regex.IsMatch(currentColumn.FieldName, @"^SumPrice([1-9]|[1-4][0-9]|50?)$"))
                {
                    currentColumn.ShowUnboundExpressionMenu = false;
                }
                else
                {
                    currentColumn.ShowUnboundExpressionMenu = Convert.ToBoolean(_quoteResultHeadersDialog.IsShowCheckEdit.EditValue);
                }
                currentColumn.UnboundType = DealUnboundColumnType(_quoteResultHeadersDialog.DataTypeTextEdit.EditValue.ToString());
            }
        }
        /// <summary>
        /// Deletes the focused column after a Yes/No confirmation, as the ribbon Delete button
        /// does; only the view changes until Update saves.
        /// </summary>
        private void DeleteField(object sender, EventArgs e)
        {
            var currentColumn = gridView1.FocusedColumn;
            if (currentColumn is null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{L["SplitOrder::PleaseSelectDataColumn"]}", L["iShare::Actions"]);
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            gridView1.Columns.Remove(currentColumn);
        }
        #endregion

    }
}
