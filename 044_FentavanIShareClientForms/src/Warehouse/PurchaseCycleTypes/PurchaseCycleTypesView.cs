/*
 * Lists purchase cycle types a page at a time from IPurchaseCycleTypesAppService and sends
 * creates, updates and deletes to it. On load it localizes the ribbon, hides any button whose
 * Warehouse.PurchaseCycleTypes policy is refused, and fills the grid. Reload fetches the current
 * _page using the filter text. PurchaseCycleTypeDialog only edits a view model bound through its
 * bindingSource_PurchaseCycleType. When the dialog returns OK, this view maps that model to a
 * create or update DTO and calls the service.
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
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.PurchaseCycleTypes;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes
{
    /// <summary>
    /// The purchase cycle types (Warehouse.PurchaseCycleTypes): listed a page at a time, queried by text,
    /// added and edited in PurchaseCycleTypeDialog, deleted.
    /// </summary>
    public partial class PurchaseCycleTypesView : XtraUserControl, ITransientDependency
    {
        private readonly IPurchaseCycleTypesAppService _appService;
        private readonly PurchaseCycleTypeDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state that Reload reads through Paged and that the navigator handler and Query
        /// change.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public PurchaseCycleTypesView(IPurchaseCycleTypesAppService appService, PurchaseCycleTypeDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // SetNavigator works on gridControl, which InitializeComponent creates, so this call
            // must come after it.
            gridControl.SetNavigator();
        }

        private async void PurchaseCycleTypesView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // A refused policy hides the button outright (BarItemVisibility.Never).
            btnAdd.Visibility = await Granted("Warehouse.PurchaseCycleTypes.Create");
            btnEdit.Visibility = await Granted("Warehouse.PurchaseCycleTypes.Edit");
            btnDelete.Visibility = await Granted("Warehouse.PurchaseCycleTypes.Delete");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Blank filter text is sent as null, so the list comes back unfiltered.
            var result = await _appService.GetListAsync(new GetPurchaseCycleTypesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<PurchaseCycleTypeDto>, BindingList<PurchaseCycleTypeViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions come from the key "Warehouse::PurchaseCycleType:" plus the field name
                // and are reapplied after every bind.
                column.Caption = L["Warehouse::PurchaseCycleType:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator button's Tag string selects the paging action on _page before the page
            // is fetched.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so the new filter is shown from its first page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The model is kept in a local because the dialog edits it through the binding source;
            // after OK, that same object, now filled in, is mapped to the create DTO.
            var model = new PurchaseCycleTypeViewModel();
            _dialog._isEdit = false;
            _dialog.bindingSource_PurchaseCycleType.DataSource = model;
            // Cancel creates nothing and skips the reload.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<PurchaseCycleTypeViewModel, PurchaseCycleTypeCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is PurchaseCycleTypeViewModel model))
            {
                return;
            }
            // The dialog's check box (IsChecked) writes IsEnable as 1 when ticked, so it opens ticked for 1.
            model.IsChecked = model.IsEnable == 1;
            _dialog._isEdit = true;
            // The focused row's object itself is bound, so the dialog edits the grid row directly;
            // on cancel those edits stay only in memory until the Reload below replaces the list
            // with server data.
            _dialog.bindingSource_PurchaseCycleType.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The update is addressed by the row's Id and is sent only when the dialog returns
                // OK.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<PurchaseCycleTypeViewModel, PurchaseCycleTypeUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is PurchaseCycleTypeViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The row is deleted by Id after a Yes; with no focused row, or any other answer, the
            // handler returns early.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
