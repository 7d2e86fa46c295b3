/*
 * Shows work groups in a paged, read-only grid and lets the user create, edit and delete them
 * through one shared dialog, or save and restore the grid layout. The constructor stores the
 * injected services, builds the designer controls, then starts InitBind and Reload. Reload is the
 * single path that fetches data: it turns the shared paging state into a query, maps the returned
 * DTOs to view models, binds them and reapplies the stored layout. Every data-changing handler and
 * every navigator click ends by calling Reload. The layout handlers only change the stored layout
 * configuration, which Reload applies later.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups.ViewModel;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.ProductionScheduling.WorkGroups;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling
{
    public partial class WorkGroupsView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Paging state shared by Reload, which builds each query from it, and the navigator
        /// handler, which moves it before reloading.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        private readonly IWorkGroupAppService _workGroupAppService;
        private readonly Core.Localizations.ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// A single dialog instance used for both add and edit; its binding source is pointed at a
        /// different view model before each ShowDialog.
        /// </summary>
        private readonly WorkGroupDialog _dialog;
        /// <summary>
        /// Layout fetched or last saved for this page. It is null when none exists or after a
        /// restore, and Reload passes it to LoadLayoutString as is.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Lets gridView_DataSourceChanged set the column captions only once, on the first binding.
        /// </summary>
        private bool _firstLoad = true;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        public WorkGroupsView(IWorkGroupAppService workGroupAppService,
            Core.Localizations.ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            WorkGroupDialog dialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            this._workGroupAppService = workGroupAppService;
            this.L = l;
            this._objectMapper = objectMapper;
            this._pageConfigurationAppService = pageConfigurationAppService;
            this._dialog = dialog;
            // Must run before InitBind and Reload, because both use controls and buttons that are
            // created here.
            InitializeComponent();

            InitBind();
            Reload();
        }

        private async void InitBind()
        {
            _dialog.Text = L["ProductionScheduling::Permission:WorkGroups"];
            ribbonPage1.Text = L["ProductionScheduling::Permission:WorkGroups"];
            btnAdd.Caption = L["iShare::Permission:Create"];
            btnEdit.Caption = L["iShare::Permission:Edit"];
            btnDelete.Caption = L["iShare::Permission:Delete"];
            btnReload.Caption = L["iShare::Permission:Reload"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            barSubItemLayout.Caption = L["iShare::CustomizeLayout"];
            // Uses the same route key that the layout save and restore handlers use.
            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("ProductionScheduling.Basic.WorkGroups");


            ((NavigatorCustomButton)gridControl.EmbeddedNavigator.Buttons.CustomButtons[0]).Hint = L["iShare::FirstPage"];
            ((NavigatorCustomButton)gridControl.EmbeddedNavigator.Buttons.CustomButtons[1]).Hint = L["iShare::PrevPage"];
            ((NavigatorCustomButton)gridControl.EmbeddedNavigator.Buttons.CustomButtons[2]).Hint = L["iShare::NextPage"];
            ((NavigatorCustomButton)gridControl.EmbeddedNavigator.Buttons.CustomButtons[3]).Hint = L["iShare::LastPage"];

            // The four custom buttons are indexed in the order the designer added them (first,
            // previous, next, last), so the hints above line up with their tags.
            gridView.OptionsReadOnly();
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            // Adds the dynamic customize buttons to the same ribbon page that holds the CRUD and
            // layout groups.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Each CRUD button is shown only when its policy is granted and is hidden otherwise.
            // Reload stays visible in every case.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.WorkGroups.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.WorkGroups.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.Basic.WorkGroups.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private async void Reload()
        {
            // The query carries whatever page the navigator last moved _page to; on the first call
            // that is PagedModel's initial state.
            var input = new GetWorkGroupsInput().Paged(_page);

            var data = await _workGroupAppService.GetListAsync(input);
            // Only data.Items (the current page) is bound. data.TotalCount is used just for the
            // navigator text below.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<WorkGroupDto>, IReadOnlyList<WorkGroupViewModel>>(data.Items);
            gridView.LoadLayoutString(_pageConfigurationDto?.Config);
            // The localized record format and the total count are passed to _page.ToString, and
            // the resulting text is looked up through L again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], data.TotalCount)];
        }

        private void gridControl_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            // The Tag is the string the designer gave each custom button ("FirstPage", "PrevPage",
            // "NextPage" or "LastPage"), so a button added without a string tag would break this
            // cast.
            _page.Actions((string)e.Button.Tag);
            Reload();
        }

        private async void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModel = new WorkGroupViewModel();
            // A fresh view model is bound to the dialog, so the fields start empty. If the dialog
            // is cancelled, the object is discarded and nothing is sent.
            _dialog.bindingSource1.DataSource = viewModel;
            if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var input = _objectMapper.Map<WorkGroupViewModel, WorkGroupCreateDto>(viewModel);
                await _workGroupAppService.CreateAsync(input);
                Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If no row is focused, GetFocusedRow gives null, and the as-cast also gives null for
            // a non-WorkGroupViewModel row. Either way the handler does nothing.
            var viewModel = gridView.GetFocusedRow() as WorkGroupViewModel;
            if (viewModel == null) { return; }
            // The dialog binds to the focused row object itself, not a copy. Reload then replaces
            // the grid's rows with server data, so a cancelled edit is undone as well.
            _dialog.bindingSource1.DataSource = viewModel;
            if (_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var input = _objectMapper.Map<WorkGroupViewModel, WorkGroupUpdateDto>(viewModel);
                // The Id comes from the bound row, and the remaining fields are mapped into the
                // update DTO.
                await _workGroupAppService.UpdateAsync(viewModel.Id, input);
            }
            // Runs whatever the dialog result was; see the note above the binding.
            Reload();
        }

        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var viewModel = gridView.GetFocusedRow() as WorkGroupViewModel;
            // Because || short-circuits, the confirmation box appears only when a row is focused.
            // Any answer other than Yes cancels the delete.
            if (viewModel == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) { return; }
            await _workGroupAppService.DeleteAsync(viewModel.Id);
            Reload();
        }

        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Reload();
        }

        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            if (_firstLoad)
            {
                foreach (var item in gridView.Columns.ToList())
                {
                    // Captions come from a key built from each column's field name. For example,
                    // FieldName "Name" looks up "ProductionScheduling::WorkGroup:Name".
                    item.Caption = L["ProductionScheduling::WorkGroup:" + item.FieldName];
                }
                _firstLoad = false;
            }
        }

        private async void btnLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The route key must match the one read in InitBind and deleted in btnLayoutRestore.
            // The saved (or, after a restore, no) layout is kept as the one that Reload applies.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "ProductionScheduling.Basic.WorkGroups",
                Config = gridView.GetLayoutString()
            });
            // The toast appears only after the save call returns without throwing.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid's current layout is left as it is here. Only the stored configuration is
            // removed.
            await _pageConfigurationAppService.DeletePageConfigAsync("ProductionScheduling.Basic.WorkGroups");
            // Clearing the field means the next Reload passes null to LoadLayoutString instead of
            // the deleted layout.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }
    }
}
