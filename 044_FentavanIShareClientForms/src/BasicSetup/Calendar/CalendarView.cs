/*
 * Shows factory calendar days in a paged grid backed by ICalendarAppService. Every action (load,
 * query, navigator paging, edit, delete, init, reload) ends in Reload, which builds the request
 * from the date filter and the shared _page state, fetches one page, maps the DTOs to view models
 * and relabels the columns. _page is the only state kept between calls: navigator buttons change
 * it, and a new query sets it back to page 1. The edit dialog is injected once and reused for
 * every edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.BasicSetup.Calendars;
using Fentavan.BasicSetup.Permissions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.Calendar;
using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.BasicSetup
{
    /// <summary>
    /// The factory calendar (BasicSetup.Calendars): its days a page at a time, queried by date; a day
    /// is edited in CalendarDialog, deleted, or the calendar is initialised by the server. Days are not
    /// added one by one: the module maps a calendar day to its update only.
    /// </summary>
    public partial class CalendarView : XtraUserControl, ITransientDependency
    {
        private readonly ICalendarAppService _calendarAppService;
        private readonly CalendarDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state read by every Reload; it lives as long as this control, so the current page
        /// is kept across reloads.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public CalendarView(ICalendarAppService calendarAppService, CalendarDialog dialog, IObjectMapper objectMapper,
            ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _calendarAppService = calendarAppService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            // InitializeComponent must run before SetNavigator, because gridControl is only
            // created there.
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void CalendarView_Load(object sender, EventArgs e)
        {
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnInit.InitImageAndLanguage("BasicSetup::Permission:InitCalendar", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbldateFilter.Text = L["BasicSetup::Calendar:Date"];
            // Each button is shown (Always) or hidden (Never) according to its policy, rather than
            // being disabled.
            btnEdit.Visibility = await Granted(BasicSetupPermissions.Calendars.Edit);
            btnDelete.Visibility = await Granted(BasicSetupPermissions.Calendars.Delete);
            btnInit.Visibility = await Granted(BasicSetupPermissions.Calendars.InitCalendar);
            // Without the Search policy the whole query panel is hidden, so the date filter stays
            // empty.
            panelQuery.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync(BasicSetupPermissions.Calendars.Search);
            // Reload is awaited last, so the first page is fetched after the permission checks.
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // EditValue as DateTime? yields null when no date is picked, and then no date is sent
            // as the filter.
            var input = new GetCalendarsInput { FilterText = dateFilter.EditValue as DateTime? }.Paged(_page);
            var result = await _calendarAppService.GetListAsync(input);
            // The grid defines no columns, so they are generated from CalendarViewModel when the
            // new list is bound. Captions are set afterwards from a key built on each field name:
            // a field named Date, for example, looks up BasicSetup::Calendar:Date.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<CalendarDto>, BindingList<CalendarViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["BasicSetup::Calendar:" + column.FieldName];
            }
            // The record text is built from the localized template and the server's total count,
            // not from the number of rows on the page just fetched.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Each navigator button carries its paging command in Tag as a string; a Tag of any
            // other type would make this cast throw.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts at page 1, so a filter that matches fewer rows does not stay on a
            // later page index.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, for example when the grid is empty, nothing happens.
            if (!(gridView.GetFocusedRow() is CalendarViewModel model))
            {
                return;
            }
            // The dialog edits this very row object; on OK that object is mapped to
            // CalendarUpdateDto and sent with its Id.
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _calendarAppService.UpdateAsync(model.Id, _objectMapper.Map<CalendarViewModel, CalendarUpdateDto>(model));
            }
            // Reload runs on Cancel too and replaces the whole list, so changes the dialog left on
            // the bound row give way to the server's values.
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The || short-circuits: the confirmation is shown only when a row is focused, and any
            // answer but Yes aborts.
            if (!(gridView.GetFocusedRow() is CalendarViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _calendarAppService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnInit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The server initialises the calendar without any confirmation; the grid then reloads
            // at the current page.
            await _calendarAppService.InitDateAsync();
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
