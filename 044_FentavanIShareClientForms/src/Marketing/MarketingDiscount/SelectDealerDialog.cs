/*
 * Shows a paged grid of dealers for one marketing discount, lets the user tick or untick rows, and
 * builds up pending add and remove id lists in _operDto that the OK button sends in a single
 * BatchOperAsync call. InitData sets the discount id, and the form's Load event then runs
 * LoadMainDataAsync, which queries by that id. The SelectionChanged handler records each change.
 * LoadMainDataAsync detaches that handler while it re-ticks rows, so the pending lists carry
 * across page changes and refreshes. The grid layout can be saved or deleted under a fixed key,
 * and a stored layout is applied on the first load only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SplitOrder.MarketingDiscountDealers;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.UI;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount;

/// <summary>
/// 选择经销商
/// </summary>
public partial class SelectDealerDialog : XtraForm, ITransientDependency
{
    private readonly ILocalizationConfiguration L;
    private readonly IObjectMapper _objectMapper;
    private readonly IDealerAppService _dealerAppService;
    private readonly IMarketingDiscountDealersAppService _marketingDiscountDealersAppService;
    private readonly IPageConfigurationAppService _pageConfigurationAppService;

    /// <summary>
    /// Set after the first successful load so the stored layout is fetched and applied once; later
    /// refreshes and page moves keep whatever layout the user has on screen.
    /// </summary>
    private bool loaded;

    /// <summary>
    /// Key under which this grid's layout is read, saved and deleted through the page configuration
    /// service.
    /// </summary>
    private readonly string mainLayoutName = "MarketingDiscount_SelectDealerDialog_MainView";

    /// <summary>
    /// The pending batch: the discount id plus the dealer ids to add and to remove; it outlives
    /// paging and refreshes and is cleared only by InitData.
    /// </summary>
    private MarketingDiscountDealerBatchOperDto _operDto = new MarketingDiscountDealerBatchOperDto();

    /// <summary>
    /// Paging state moved by the navigator buttons and applied to every dealer query.
    /// </summary>
    private PagedModel _page = new PagedModel();

    public SelectDealerDialog(
        ILocalizationConfiguration l,
        IObjectMapper objectMapper,
        IDealerAppService dealerAppService,
        IMarketingDiscountDealersAppService marketingDiscountDealersAppService,
        IPageConfigurationAppService pageConfigurationAppService)
    {
        // Must run before InitBind, which styles and captions the controls created here.
        InitializeComponent();
        L = l;
        _objectMapper = objectMapper;
        _dealerAppService = dealerAppService;
        _marketingDiscountDealersAppService = marketingDiscountDealersAppService;
        _pageConfigurationAppService = pageConfigurationAppService;

        InitBind();
    }

    public void InitBind()
    {
        this.SetFormControlsStyle("",
              L, "SplitOrder", "", true, false, false, true);

        btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
        btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", L);
        btnRefresh.InitImageAndLanguage("iShare::Permission:Refresh", L);
        barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
        btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
        btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

        foreach (GridColumn column in gv_Main.Columns)
        {
            // Designer captions are overwritten by localized text keyed on the field name, so
            // colName looks up "SplitOrder::SelectDealerDialog:Name".
            column.Caption = (string)L["SplitOrder::SelectDealerDialog:" + column.FieldName];
        }

        gv_Main.CustomDrawRowIndicator += CustomDrawRowIndicator;

        // Created once here so InitData and the selection handler can Clear, Contains and Remove
        // without null checks.
        _operDto.AddIds = new List<Guid>();
        _operDto.DelIds = new List<Guid>();
    }

    /// <summary>
    /// Points the batch at a discount and drops any pending ticks, so earlier choices do not leak
    /// into the next save; it loads nothing itself.
    /// </summary>
    public void InitData(Guid marketingDiscountId)
    {
        _operDto.MarketingDiscountId = marketingDiscountId;

        _operDto.DelIds.Clear();
        _operDto.AddIds.Clear();

    }

    private async Task LoadMainDataAsync()
    {
        try
        {
            // Refresh stays disabled during the load; the finally block re-enables it, reattaches
            // the handler and hides the panel even if the query throws.
            btnRefresh.Enabled = false;
            gv_Main.ShowLoadingPanel();
            gv_Main.SelectionChanged -= new SelectionChangedEventHandler(gv_Main_SelectionChanged);

            // OnlySelect false asks for every dealer, not just those already linked, so the user
            // can tick new ones; Paged applies the current page.
            var queryResult = await _dealerAppService.GetMarketingDiscountDealerListAsync(new GetMarketingDiscountDealerInput()
            {
                MarketingDiscountId = _operDto.MarketingDiscountId.ToString(),
                OnlySelect = false,
            }.Paged(_page));

            gc_Main.DataSource = queryResult.Items;

            // Navigator text is built from the current page and the total count across all pages.
            gc_Main.EmbeddedNavigator.TextStringFormat = (string)L[_page.ToString((string)L["iShare::Record {0} of {1}"], queryResult.TotalCount)];

            // Rows are ticked from the IsSelect flag, adjusted by the pending AddIds and DelIds,
            // so the grid shows the dealers currently chosen. SelectionChanged is detached above,
            // so these SelectRow calls are not recorded as additions.
            for (int i = 0; i < gv_Main.RowCount; i++)
            {
                // Example: a dealer with IsSelect true that the user unticked on an earlier visit
                // is in DelIds, so it comes back unticked.
                var rowObj = gv_Main.GetRow(i) as MarketingDiscountDealerWithDetailsDto;
                if (_operDto.AddIds.Contains(rowObj.Id) || (rowObj.IsSelect == true && !_operDto.DelIds.Contains(rowObj.Id)))
                {
                    gv_Main.SelectRow(i);
                }
            }

            if (!loaded)
            {
                var currentLayoutString = await _pageConfigurationAppService.GetPageConfigAsync(mainLayoutName);
                gv_Main.LoadLayoutString(currentLayoutString.Config);

                loaded = true;
            }
        }
        finally
        {
            gv_Main.SelectionChanged += new SelectionChangedEventHandler(gv_Main_SelectionChanged);
            gv_Main.HideLoadingPanel();
            btnRefresh.Enabled = true;
        }
    }

    private void CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
    {
        e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        // Only real row indicators get a number, 1-based: handle 0 shows "1"; negative handles
        // keep their default text.
        if (e.Info.IsRowIndicator && e.RowHandle >= 0)
        {
            e.Info.DisplayText = (e.RowHandle + 1).ToString().Trim();
        }
    }

    private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        await LoadMainDataAsync();
    }

    private async void SelectDealerDialog_Load(object sender, EventArgs e)
    {
        await LoadMainDataAsync();
    }

    private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The open grid keeps its layout, since loaded is already set; the deletion only changes
        // what a later first load receives.
        await _pageConfigurationAppService.DeletePageConfigAsync(mainLayoutName);
        ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
    }

    private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Stores the grid's current layout under the fixed key, replacing what a first load will
        // apply.
        await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto()
        {
            RouteKey = mainLayoutName,
            Config = gv_Main.GetLayoutString()
        });

        ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
    }

    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // If BatchOperAsync throws, DialogResult is never set, so the dialog stays open and
            // finally re-enables OK.
            btnSave.Enabled = false;
            gv_Main.ShowLoadingPanel();

            await _marketingDiscountDealersAppService.BatchOperAsync(_operDto);

            // When the form is shown modally, setting OK closes it and tells the caller the batch
            // was sent.
            DialogResult = DialogResult.OK;
        }
        finally
        {
            gv_Main.HideLoadingPanel();
            btnSave.Enabled = true;
        }
    }

    private async void gc_Main_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
        // The custom navigator buttons carry the tags FirstPage, PrevPage, NextPage and LastPage,
        // which move the page before reloading; pending lists are kept.
        _page.Actions((string)e.Button.Tag);
        await LoadMainDataAsync();
    }

    private void gv_Main_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        // The row is the one whose selection changed, as the event reports it.
        var dto = gv_Main.GetRow(e.ControllerRow) as MarketingDiscountDealerWithDetailsDto;

        // The action is matched by its enum name.
        var action = e.Action.ToString();
        switch (action)
        {
            // A dealer id lives in at most one of AddIds and DelIds, and the latest tick or untick
            // wins. Each id is added only when it is not already in the list.
            case "Add":
                if (!_operDto.AddIds.Contains(dto.Id)) _operDto.AddIds.Add(dto.Id);
                _operDto.DelIds.Remove(dto.Id);
                break;
            case "Remove":
                _operDto.AddIds.Remove(dto.Id);
                if (!_operDto.DelIds.Contains(dto.Id)) _operDto.DelIds.Add(dto.Id);
                break;
            case "Refresh":
                //处理全选或全部为选中时，行SelectionChanged事件未触发问题
                if (gv_Main.GetSelectedRows().Count() == gv_Main.DataRowCount)
                {
                    // Only this page's rows are moved out of the opposite list, so entries from
                    // other pages are kept. Rows already in the kept list are not appended again.
                    for (int i = 0; i < gv_Main.DataRowCount; i++)
                    {
                        var id = (gv_Main.GetRow(i) as MarketingDiscountDealerWithDetailsDto).Id;
                        _operDto.DelIds.Remove(id);
                        if (!_operDto.AddIds.Contains(id)) _operDto.AddIds.Add(id);
                    }
                }
                else
                {
                    // Any count short of all rows counts as a full untick: with 10 rows and 9
                    // ticked, all 10 ids go to DelIds and leave AddIds.
                    for (int i = 0; i < gv_Main.DataRowCount; i++)
                    {
                        var id = (gv_Main.GetRow(i) as MarketingDiscountDealerWithDetailsDto).Id;
                        _operDto.AddIds.Remove(id);
                        if (!_operDto.DelIds.Contains(id)) _operDto.DelIds.Add(id);
                    }
                }
                break;
            // Other actions leave the pending lists unchanged.
            default:
                break;
        }
    }
}
