/*
 * Shows customers in a paged DevExpress grid, lets users add, edit and delete them through the
 * grid's edit form, and saves or clears a per-page grid layout. The constructor calls Init, which
 * fetches the stored layout, then Reload pulls one page of customers, maps them to view models,
 * binds them and applies that layout. InitColumns then fills the dealer lookup. Edits return
 * through gridView_RowUpdated, which creates or updates and reloads. Navigator clicks move _page
 * and reload, and _pageConfigurationDto is shared by Reload and the layout save and restore
 * handlers.
 */
using Fentavan.iShare.Client.Forms.SalesOrder.Customers.ViewModules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.SalesOrder.Customers;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SalesOrder.Customers
{
    public partial class CustomerView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ICustomerAppService _customerAppService;
        private readonly Fentavan.SalesOrder.Dealers.IDealerAppService _dealerAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Paging state shared by Reload and the navigator handler: the handler moves it with the
        /// clicked button's tag, and Reload turns it into the query and the record-count text.
        /// </summary>
        private PagedModel _page = new PagedModel();
        /// <summary>
        /// Stored layout for route "SalesOrder.Customers". It is null after a restore, and Reload
        /// applies its Config on every call.
        /// </summary>
        PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        public CustomerView(ICustomerAppService customerAppService, 
                                   Fentavan.SalesOrder.Dealers.IDealerAppService dealerAppService, 
                                   IObjectMapper objectMapper, 
                                   ILocalizationConfiguration l, 
                                   IPageConfigurationAppService pageConfigurationAppService,
                                   IApplicationConfigurationProvider applicationConfigurationProvider,
                                   IAddDynamicButtonService addDynamicButtonService
            ) 
        {
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _customerAppService = customerAppService;
            _dealerAppService = dealerAppService;
            _objectMapper = objectMapper;
            L = l;
            _pageConfigurationAppService = pageConfigurationAppService;
            // Must run before Init, because Init uses gridView and the ribbon buttons created
            // here.
            InitializeComponent();
            Init();
        }


        /// <summary>
        /// async void, started from the constructor without being awaited, so the control can
        /// appear before data and permission results arrive. The layout is fetched before Reload so
        /// that the first Reload can apply it.
        /// </summary>
        private async void Init()
        {
            gridView.OptionsReadOnly();
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SalesOrder.Customers");
            await Reload();
            // Runs after Reload, so the dealer lookup gets its DataSource after the rows are
            // already bound.
            await InitColumns();
            Language();

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            btnAddNew.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SalesOrder.Customers.Create");
            btnEdit.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SalesOrder.Customers.Edit");
            btnDelete.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("SalesOrder.Customers.Delete");
        }

        private void Language()
        {
            btnAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            // Captions are looked up by column Name, not FieldName. For example, the Tel column
            // bound to "Phone" gets L["SalesOrder::Tel"].
            foreach (var gridColumn in gridView.Columns.ToList())
            {
                gridColumn.Caption = L[$"SalesOrder::{gridColumn.Name}"];
            }
        }

        private async Task Reload()
        {
            // Paged copies the current _page state into the query input, so each call fetches only
            // the page the navigator points at.
            var tmp= new GetCustomerInput().Paged(_page);
            var datas = (await _customerAppService.GetListAsync(tmp));
            CustomerGridView.DataSource = _objectMapper.Map< IReadOnlyList <CustomerDto>, BindingList<CustomerViewModel>>(datas.Items);
            // Fills the localized "Record {0} of {1}" pattern from _page and the server's
            // TotalCount, and shows the result in the navigator.
            CustomerGridView.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L[@"iShare::Record {0} of {1}"], datas.TotalCount)];
            // The layout is reapplied on every reload, so a saved layout survives paging, edits
            // and deletes.
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
        }
        private async Task InitColumns()
        {
            repositoryItemLookUpEdit.DisplayMember = "Name";
            repositoryItemLookUpEdit.ValueMember = "Id";
            repositoryItemLookUpEdit.NullText = "";
            repositoryItemLookUpEdit.ShowHeader = false;
            repositoryItemLookUpEdit.AllowNullInput = DefaultBoolean.True;
            repositoryItemLookUpEdit.Columns.Add(new LookUpColumnInfo { FieldName = "Name" });
            // Loads at most 999 dealers. The lookup matches a row's DealerId against each dealer's
            // Id and shows its Name; with NullText empty, a null value shows as an empty cell.
            var data = (await _dealerAppService.GetListAsync(new Fentavan.SalesOrder.Dealers.GetDealerInput() { MaxResultCount=999})).Items;
            repositoryItemLookUpEdit.DataSource = _objectMapper.Map<IReadOnlyList<Fentavan.SalesOrder.Dealers.DealerWithDetailsDto>, BindingList<DealerViewModel>>(data);
        }

        private void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The new row is edited in the edit form. When it is committed, gridView_RowUpdated
            // sends it to CreateAsync if its Id is still Guid.Empty.
            gridView.AddNewRow();
            gridView.ShowEditForm();
        }
        private async void gridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Ignores rows that are not customer view models.
            if (!(e.Row is CustomerViewModel mrNestingViewModel)) return;
            if (mrNestingViewModel.Id == Guid.Empty)
            {
                await _customerAppService.CreateAsync(_objectMapper.Map<CustomerViewModel, CustomerCreateDto>(mrNestingViewModel));
            }
            else
            {
                await _customerAppService.UpdateAsync(mrNestingViewModel.Id, _objectMapper.Map<CustomerViewModel, CustomerUpdateDto>(mrNestingViewModel));
            }
            // Rebinding from the server replaces the edited objects, so a created row picks up the
            // Id and data the server now holds.
            await Reload();
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView.ShowEditForm();
        }

        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing if no customer row has focus. Otherwise it deletes only when the user
            // answers Yes.
            if (!(gridView.GetFocusedRow() is CustomerViewModel viewModel)
            || DevExpress.XtraEditors.XtraMessageBox.Show(L[@"iShare::DeleteConfirmationMessage"], L[@"iShare::Actions"], MessageBoxButtons.YesNo)
                != DialogResult.Yes) return;
            await _customerAppService.DeleteAsync(viewModel.Id);
            await Reload();
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the grid's current layout string and keeps the returned DTO, so later Reloads
            // apply the new layout.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto() { RouteKey = "SalesOrder.Customers", Config = gridView.GetLayoutString() });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private void CustomerGridView_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The tag is one of "FirstPage", "PrevPage", "NextPage" or "LastPage", set on the
            // navigator's custom buttons. Reload is started here without being awaited.
            _page.Actions(e.Button.Tag as string);
            Reload();
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the field makes later Reloads pass a null config instead of the deleted
            // one. This handler does not reload itself.
            await _pageConfigurationAppService.DeletePageConfigAsync("SalesOrder.Customers");
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }
}
