/*
 * Lists machine categories in a paged grid filtered by the text box, and lets the user add, edit
 * and delete them through a shared dialog. Every action ends in Reload. Reload reads one page from
 * the app service using the shared _page state and the filter text, maps the results into view
 * models bound to the grid, and localizes the column captions and the navigator's record text.
 * Load localizes the buttons, hides Add, Edit and Delete unless their policies are granted, then
 * runs the first Reload. Create, update and delete calls finish before the Reload that shows their
 * effect.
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
using Fentavan.CamCenter.MachineCategories;
using Fentavan.iShare.Client.Forms.CamCenter.MachineCategories.ViewModel;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachineCategories
{
    /// <summary>
    /// The machine categories (CamCenter.MachineCategories): listed a page at a time, queried by text, added and edited in
    /// MachineCategoryDialog, deleted.
    /// </summary>
    public partial class MachineCategoryView : XtraUserControl, ITransientDependency
    {
        private readonly IMachineCategoriesAppService _appService;
        /// <summary>
        /// One dialog instance serves both Add and Edit; each use rebinds its binding source to the
        /// row being edited.
        /// </summary>
        private readonly MachineCategoryDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Page position shared by Reload, the navigator buttons and Query, so a reload after any
        /// action stays on the current page.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public MachineCategoryView(IMachineCategoriesAppService appService, MachineCategoryDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void MachineCategoryView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Policies are checked one after another, and the grid is filled only after all three
            // buttons have their visibility.
            btnAdd.Visibility = await Granted("CamCenter.MachineCategories.Create");
            btnEdit.Visibility = await Granted("CamCenter.MachineCategories.Edit");
            btnDelete.Visibility = await Granted("CamCenter.MachineCategories.Delete");
            await Reload();
        }

        /// <summary>
        /// A granted policy shows the button and a refused one hides it completely, rather than
        /// disabling it.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Empty filter text is sent as null, so the service receives no filter rather than an
            // empty one.
            var result = await _appService.GetListAsync(new GetMachineCategoriesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            // Each list item carries its category in MachineCategory; only that part is mapped
            // into the view models the grid and dialog edit.
            gridControl.DataSource = _objectMapper.Map<List<MachineCategoryDto>, BindingList<MachineCategoryViewModel>>(result.Items.Select(i => i.MachineCategory).ToList());
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are set again on every reload. For example, the MachineName column gets
                // the key "CamCenter::MachineCategory:MachineName".
                column.Caption = L["CamCenter::MachineCategory:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's tag is passed to the page state, and the grid is then
            // refilled for the resulting page.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts again from page 1, so a later page number cannot point past the
            // filtered results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new MachineCategoryViewModel();
            _dialog.bindingSource_MachineCategories.DataSource = model;
            // The dialog edits the new model in place; on Cancel it is dropped and nothing is
            // sent.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<MachineCategoryViewModel, MachineCategoryCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is MachineCategoryViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource_MachineCategories.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<MachineCategoryViewModel, MachineCategoryUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row the confirmation is never shown, because the check
            // short-circuits.
            if (!(gridView.GetFocusedRow() is MachineCategoryViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
