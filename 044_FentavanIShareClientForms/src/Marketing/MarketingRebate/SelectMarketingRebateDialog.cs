/*
 * Shows marketing rebates as a paged, multi-select grid and hands the ticked rows back to the
 * caller. The caller calls InitData with an id to leave out and the ids to pre-tick. On Load,
 * LoadMainDataAsync fetches the page held in _page and ticks rows whose Id is in _dtos. OK
 * replaces _dtos with the ticked rows of the page on screen and closes with DialogResult.OK. The
 * navigator moves _page and reloads, and the ribbon saves or deletes the grid layout kept under
 * mainLayoutName.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Properties;
using Fentavan.SplitOrder.MarketingRebates;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingRebate
{
    public partial class SelectMarketingRebateDialog : XtraForm, ITransientDependency
    {

        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IMarketingRebatesAppService _marketingRebatesAppService;
        /// <summary>
        /// Sent as the ExcludeId filter on every fetch, so that rebate never appears in the list.
        /// </summary>
        public Guid? _excludeId;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        public SelectMarketingRebateDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMarketingRebatesAppService marketingRebatesAppService,
            IPageConfigurationAppService pageConfigurationAppService
            )
        {
            InitializeComponent();
            L = l;
            this._objectMapper = objectMapper;
            this._marketingRebatesAppService = marketingRebatesAppService;
            this._pageConfigurationAppService = pageConfigurationAppService;
            // Runs after InitializeComponent because it touches the controls created there.
            InitBind();
        }
        public void InitBind()
        {
            this.SetFormControlsStyle("", L, "SplitOrder", "", true, false, false, true);
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);
            btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            foreach (GridColumn column in gv_Main.Columns)
            {
                // Replaces the designer captions with a key built from the column Name; for
                // example, col_Remark looks up
                // "SplitOrder::MarketingRebateSettingView:col_Remark".
                column.Caption = (string)L["SplitOrder::MarketingRebateSettingView:" + column.Name];
            }
            this.gv_Main.CustomDrawRowIndicator += CustomDrawRowIndicator;
        }
        /// <summary>
        /// Holds the selection: before showing, id-only entries from InitData; after OK, the full
        /// row objects taken from the grid.
        /// </summary>
        public List<MarketingRebateDto> _dtos = new List<MarketingRebateDto>();
        public List<string> _marketingNames = new List<string>();

        public void InitData(Guid? excludeId, List<Guid> ids)
        {
            _excludeId = excludeId;
            // Earlier selections are dropped, and each id becomes a dto carrying only Id, which is
            // all the row matching in LoadMainDataAsync reads.
            _dtos.Clear();
            foreach (var item in ids)
            {
                _dtos.Add(new MarketingRebateDto() { Id = item });
            }

        }

        private void gv_Main_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var dto = (sender as GridView).GetRow(e.RowHandle) as MarketingRebateDto;
            switch (e.Column.Name)
            {
                case "col_CustomRebateType":
                    // Joins two localized enum labels with a comma, one for RebateSrcType and one
                    // for RebateTimeType, each keyed by the enum value's name.
                    e.DisplayText = (string)L["SplitOrder::MarketingRebateDialog_RebateSrcType:" + dto.RebateSrcType.ToString()] + "," +
                        (string)L["SplitOrder::MarketingRebateDialog_RebateTimeType:" + dto.RebateTimeType.ToString()];
                    break;
                case "col_CustomUpperLimit":
                    // Builds limit-type label + "LessThen" label + value; a RebateValue of 5 shows
                    // as "5" when RebateType is ByFixed and as "5%" otherwise.
                    e.DisplayText = (string)L["SplitOrder::MarketingRebateDialog_UpperLimitType:" + dto.UpperLimitType.ToString()] +
                        (string)L["SplitOrder::MarketingRebateSettingView:LessThen"] +
                        (dto.RebateType == RebateType.ByFixed ? dto.RebateValue.ToString() : (dto.RebateValue.ToString() + "%"));
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Set after the first fetch so the saved layout is applied only once; refreshes and page
        /// changes keep the user's column changes.
        /// </summary>
        bool loaded;
        readonly string mainLayoutName = "SelectMarketingRebateDialog_MainView";

        private async Task LoadMainDataAsync()
        {
            try
            {
                btnRefresh.Enabled = false;
                gv_Main.ShowLoadingPanel();
                _marketingNames.Clear();
                // The current paging state in _page is applied to the query, so refresh and
                // navigation both fetch the page _page points to.
                var list = await _marketingRebatesAppService.GetListAsync(new GetMarketingRebatesInput() { ExcludeId = _excludeId }.Paged(_page));

                gc_Main.DataSource = list.Items;
                // The navigator caption is built from _page with the localized "Record {0} of {1}"
                // template and the server's total count.
                gc_Main.EmbeddedNavigator.TextStringFormat = (string)L[_page.ToString((string)L["iShare::Record {0} of {1}"], list.TotalCount)];
                // Re-ticks each row on this page whose Id appears in _dtos, matching by Id.
                for (int i = 0; i < gv_Main.RowCount; i++)
                {
                    var row = gv_Main.GetRow(i) as MarketingRebateDto;
                    if (_dtos.FindIndex(x => x.Id == row.Id) != -1)
                    {
                        gv_Main.SelectRow(i);
                    }
                }

                if (!loaded)
                {
                    var config = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                    // Applied after DataSource is set, so the stored layout acts on the bound
                    // columns.
                    gv_Main.LoadLayoutString(config.Config);
                    loaded = true;
                }
            }
            finally
            {
                // Runs even when a fetch throws, so the grid never stays behind the loading panel
                // and Refresh stays usable.
                gv_Main.HideLoadingPanel();
                btnRefresh.Enabled = true;
            }
        }

        private async void SelectMarketingRebateDialog_Load(object sender, EventArgs e)
        {
            await LoadMainDataAsync();
        }

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadMainDataAsync();
        }
        private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // Only data rows (non-negative handles) get a 1-based number, right-aligned; for
            // example, handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
            }

        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Enabled = false;
                gv_Main.ShowLoadingPanel();
                // Only rows ticked on the page now shown go into _dtos; setting DialogResult
                // closes the modal dialog.
                _dtos.Clear();
                foreach (int rowhandle in gv_Main.GetSelectedRows())
                {
                    var dto = gv_Main.GetRow(rowhandle) as MarketingRebateDto;
                    _dtos.Add(dto);
                }
                DialogResult = DialogResult.OK;
            }
            finally
            {
                gv_Main.HideLoadingPanel();
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Paging state shared by LoadMainDataAsync and the navigator handler.
        /// </summary>
        private PagedModel _page = new PagedModel();

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes the stored layout; loaded stays true, so this dialog instance does not
            // reread the layout.
            await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores the grid's current layout string under mainLayoutName, the same key that
            // LoadMainDataAsync reads on first load.
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = mainLayoutName,
                Config = gv_Main.GetLayoutString()
            });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // The Tag is one of FirstPage, PrevPage, NextPage or LastPage from the designer's
            // custom buttons; _page moves by it before the reload.
            _page.Actions((string)e.Button.Tag);
            await LoadMainDataAsync();
        }
    }
}
