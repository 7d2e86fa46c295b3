/*
 * Shows trays in a read-only grid and lets the user add, edit and delete them through one shared
 * dialog. The Load event runs InitDataBindLoadAsync, which localizes the buttons and columns,
 * hides create, edit and delete buttons the user has no policy for, fetches the stored grid layout
 * and then calls Reload. Add, edit and delete each call the matching app service method, then its
 * Trigger method with the tray code, then Reload. The layout held in _pageConfigurationDto is
 * shared state: save and restore replace it, and Reload applies it after every refetch.
 */
using DevExpress.XtraEditors;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.Tray.ViewModels;
using Fentavan.Warehouse.Tray;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Tray
{
    public partial class TrayView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private ITrayAppService _trayAppService;
        /// <summary>
        /// Null until the page configuration is fetched, and set back to null by restore; Reload
        /// passes its Config, or null, to LoadLayoutString.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// One dialog instance serves both add and edit; each handler points its binding source at
        /// the view model to change before showing it.
        /// </summary>
        private readonly TrayDialog _dialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        public TrayView(IObjectMapper objectMapper, ILocalizationConfiguration l, TrayDialog dialog, ITrayAppService trayAppService, TrayDialog trayDialog, IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IAddDynamicButtonService addDynamicButtonService)
        {
            _dialog = dialog;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            L = l;
            this._trayAppService = trayAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;


            // Only builds the controls; no data is fetched until the Load event runs
            // InitDataBindLoadAsync.
            InitializeComponent();
        }
        public async Task InitDataBindLoadAsync()
        {
            btnAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            barButtonItem2.InitImageAndLanguage("iShare::Permission:Search", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            // Each caption comes from a key built from the column's FieldName, so the TrayCode
            // column reads the text stored under "Warehouse::Tray:TrayCode".
            foreach (var c in gridView1.Columns.ToList())
            {
                c.Caption = (string)L["Warehouse::Tray:" + c.FieldName];
            }

            gridView1.OptionsReadOnly();

            // Each permission check is awaited in turn; a granted policy shows the button (Always)
            // and a refused one hides it (Never).
            btnAddNew.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Trays.Create") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Trays.Edit") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Warehouse.Trays.Delete") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // This must run before Reload, which reads its Config. Save and restore update it, so
            // Reload applies the layout last saved or restored.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Warehouse.Trays");

            await Reload();
        }

        private async Task Reload()
        {
            // Fetches with a default GetTrayInput, maps the DTOs to view models and binds the
            // result as the grid's data source.
            var list = await _trayAppService.GetListAsync(new GetTrayInput());
            gridControl1.DataSource = _objectMapper.Map<IReadOnlyList<TrayDto>, IReadOnlyList<TrayViewModel>>(list.Items);

            // The layout is applied after the new data is bound.
            gridView1.LoadLayoutString(_pageConfigurationDto?.Config);
        }

        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var trayVM = gridView1.GetFocusedRow() as TrayViewModel;

            // An occupied tray is refused before any confirmation is shown, so the user gets only
            // the prohibition message.
            if (trayVM != null && trayVM.IsOccupy)
            {
                XtraMessageBox.Show((string)L["ProductionScheduling::ProhibitDeletion"]);
                return;
            }

            // No focused row, or any answer other than Yes, ends the handler without calling the
            // server.
            if (trayVM == null || XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            await _trayAppService.DeleteAsync(trayVM.Id);

            // The trigger gets the tray code from the view model, which is still in memory after
            // the record is deleted.
            await _trayAppService.TriggerDeleteAsync(trayVM.TrayCode);

            await Reload();
        }

        private async void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A fresh view model with IsEnable preset to true; the dialog fills it through the
            // binding source and it is mapped to a create DTO only when the dialog returns OK.
            var trayDto = new TrayViewModel() { IsEnable = true };
            _dialog.bindingSource_Tray.DataSource = trayDto;

            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var createInput = _objectMapper.Map<TrayViewModel, TrayCreateDto>(trayDto);
                var trayResultDto = await _trayAppService.CreateAsync(createInput);

                // The trigger uses the code in the server's result rather than the one typed into
                // the dialog.
                await _trayAppService.TriggerCreateAsync(trayResultDto.TrayCode);

                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var trayVM = gridView1.GetFocusedRow() as TrayViewModel;

            if (trayVM == null)
            {
                return;
            }

            if (trayVM.IsOccupy)
            {
                XtraMessageBox.Show((string)L["ProductionScheduling::ProhibitEdit"]);
                return;
            }

            // The dialog is bound to the grid row's own view model object, so its edits go
            // straight into that object.
            _dialog.bindingSource_Tray.DataSource = trayVM;

            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var updateInput = _objectMapper.Map<TrayViewModel, TrayUpdateDto>(trayVM);
                await _trayAppService.UpdateAsync(trayVM.Id, updateInput);

                await _trayAppService.TriggerUpdateAsync(trayVM.TrayCode);

                await Reload();
            }
            else
            {
                // Reloading after a cancel refetches the list, replacing any values the dialog
                // wrote into the row object before it was cancelled.
                await Reload();
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The loop breaks after its first pass, so the filter editor opens for the first
            // column only, and not at all when the grid has no columns.
            foreach (var item in gridView1.Columns.ToList())
            {
                gridView1.ShowFilterEditor(item);
                break;
            }
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores the grid's current layout under the "Warehouse.Trays" route key and keeps the
            // returned DTO, so the next Reload reapplies this layout.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto { RouteKey = "Warehouse.Trays", Config = gridView1.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This removes only the stored layout. The grid keeps the current layout.
            await _pageConfigurationAppService.DeletePageConfigAsync("Warehouse.Trays");
            // With the field null, later Reload calls pass a null Config to LoadLayoutString.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only non-null TrayType values are translated, using a key built from the value, so a
            // value of Pallet would read the text stored under "Warehouse::Enum:TrayType:Pallet";
            // other columns keep their default text.
            if (e.Column.FieldName == "TrayType" && e.Value != null)
            {
                e.DisplayText = (string)L["Warehouse::Enum:TrayType:" + e.Value.ToString()];
            }

        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void TrayView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
