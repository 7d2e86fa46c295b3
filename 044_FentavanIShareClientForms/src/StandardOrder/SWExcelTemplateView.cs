/*
 * Manages Excel templates and their fields as a master grid with a detail grid beneath it, backed
 * by two app services. Reload reads a page of templates, maps them into a BindingList of view
 * models, and ends with ReloadDetail, which loads the fields of whichever template row has focus.
 * A focus change calls ReloadDetail alone. Template actions go through _dialog and end in Reload.
 * Field actions go through _detailDialog, whose Type, _item and InitData are set before
 * ShowDialog, and end in ReloadDetail only. Six permission policies decide button visibility at
 * load.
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
using DevExpress.XtraGrid.Views.Base;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.StandardOrder.SWExcelTemplates;
using Fentavan.StandardOrder.SWExcelTemplateDetails;
using Fentavan.StandardOrder.ProductQuantitativeDatas;
using Fentavan.StandardOrder.StandardProductProcessDatas;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    /// <summary>
    /// The Excel templates that the working-time coefficients are generated from (StandardOrder.SWExcelTemplates), each table type's sheet, start row, operation columns and whether it is active: listed a page at a time, queried by text, added and edited in SWExcelTemplateDialog, deleted; a field (the sheet column or default value of a property of the entity the table type names) is added to the chosen template in SWExcelTemplateDetailDialog; below them the chosen template's fields, edited in SWExcelTemplateDetailDialog and deleted.
    /// </summary>
    public partial class SWExcelTemplateView : XtraUserControl, ITransientDependency
    {
        private readonly ISWExcelTemplatesAppService _appService;
        /// <summary>
        /// Two dialogs: _dialog edits templates and _detailDialog edits a template's fields, and
        /// each instance is reused for every call.
        /// </summary>
        private readonly SWExcelTemplateDialog _dialog;
        private readonly SWExcelTemplateDetailDialog _detailDialog;
        private readonly ISWExcelTemplateDetailsAppService _detailAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state for the template grid only; the detail grid reads its fields in one request
        /// instead.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public SWExcelTemplateView(ISWExcelTemplatesAppService appService, SWExcelTemplateDialog dialog, SWExcelTemplateDetailDialog detailDialog, ISWExcelTemplateDetailsAppService detailAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _detailDialog = detailDialog;
            _detailAppService = detailAppService;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void SWExcelTemplateView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnAddDetail.InitImageAndLanguage("StandardOrder::Permission:CreateDetail", L);
            btnEditDetail.InitImageAndLanguage("StandardOrder::Permission:EditDetail", L);
            btnDeleteDetail.InitImageAndLanguage("StandardOrder::Permission:DeleteDetail", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // Each of the six policies is checked in turn, and a button whose policy isn't granted
            // is hidden; the reload button has no policy.
            btnAdd.Visibility = await Granted("StandardOrder.SWExcelTemplates.Create");
            btnEdit.Visibility = await Granted("StandardOrder.SWExcelTemplates.Edit");
            btnAddDetail.Visibility = await Granted("StandardOrder.SWExcelTemplates.CreateDetail");
            btnEditDetail.Visibility = await Granted("StandardOrder.SWExcelTemplates.EditDetail");
            btnDeleteDetail.Visibility = await Granted("StandardOrder.SWExcelTemplates.DeleteDetail");
            btnDelete.Visibility = await Granted("StandardOrder.SWExcelTemplates.Delete");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty search box sends a null filter, and the paging state in _page goes with the
            // request.
            var result = await _appService.GetListAsync(new GetSWExcelTemplatesInput { FilterText = Text(txtFilterText) }.Paged(_page));
            // The DTOs are mapped into a BindingList of SWExcelTemplateViewModel, so every grid
            // row is that view model, which the edit, delete and detail handlers test for.
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<SWExcelTemplateDto>, BindingList<SWExcelTemplateViewModel>>(result.Items);
            // Captions are set after binding, keyed on "StandardOrder::" plus each column's
            // FieldName, so they cover the columns present once the data source is assigned.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["StandardOrder::" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // The detail grid is refreshed last, since the focused template may have changed or
            // gone with the new page.
            await ReloadDetail();
        }

        private async Task ReloadDetail()
        {
            // With no focused template, the detail grid gets an empty list and no request is made.
            var template = gridView.GetFocusedRow() as SWExcelTemplateViewModel;
            // One request with MaxResultCount 1000 fetches the focused template's fields, so at
            // most 1000 are shown; each item's SWExcelTemplateDetail part is mapped to a view
            // model.
            gridControlDetail.DataSource = template == null ? new BindingList<SWExcelTemplateDetailViewModel>()
                : _objectMapper.Map<List<SWExcelTemplateDetailDto>, BindingList<SWExcelTemplateDetailViewModel>>((await _detailAppService.GetListAsync(new GetSWExcelTemplateDetailsInput { SWExcelTemplateId = template.Id, MaxResultCount = 1000 }))
                    .Items.Select(x => x.SWExcelTemplateDetail).ToList());
            // As in Reload, captions follow binding so they match the columns the new data source
            // produced.
            foreach (GridColumn column in gridViewDetail.Columns.ToList())
            {
                column.Caption = L["StandardOrder::" + column.FieldName];
            }
        }

        /// <summary>
        /// Moving the focus in the template grid reloads only the detail grid; the template list is
        /// not read again.
        /// </summary>
        private async void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await ReloadDetail();
        }

        private static string Text(TextEdit edit) => string.IsNullOrEmpty(edit.Text) ? null : edit.Text;

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The navigator button's Tag names the paging action applied to _page before the
            // templates are read again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search starts from page 1, so a narrower filter never asks for a page past its
            // last.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh view model is bound to the dialog; on cancel nothing is sent and the list is
            // not read again.
            var model = new SWExcelTemplateViewModel();
            _dialog.bindingSource.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<SWExcelTemplateViewModel, SWExcelTemplateCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is SWExcelTemplateViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The row's Id picks the template to update, and the edited view model is mapped
                // to an update DTO.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<SWExcelTemplateViewModel, SWExcelTemplateUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is SWExcelTemplateViewModel model))
            {
                return;
            }
            // The dialog checks the field and leaves saving it to its caller.
            _detailDialog.Type = model.TableType.ToString();
            // The new field is tied to the focused template by its Id before the dialog fills in
            // the rest.
            _detailDialog._item = new SWExcelTemplateDetailViewModel { SWExcelTemplateId = model.Id };
            // InitData gets the property list from Fields and null, where the edit path passes the
            // existing field.
            _detailDialog.InitData(Fields(model), null);
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's _item, now holding what the user entered, is created; only the
                // detail grid is read again, so the template grid keeps its page and focus.
                await _detailAppService.CreateAsync(_objectMapper.Map<SWExcelTemplateDetailViewModel, SWExcelTemplateDetailCreateDto>(_detailDialog._item));
                await ReloadDetail();
            }
        }

        /// <summary>The properties offered are those of the entity the template's table type names (Key "Entity.Property").</summary>
        private List<object> Fields(SWExcelTemplateViewModel model)
        {
            // A ProductQuantitativeData template offers that create DTO's properties, and every
            // other table type falls back to StandardProductProcessDataCreateDto.
            var entity = model.TableType == TableType.ProductQuantitativeData ? typeof(ProductQuantitativeDataCreateDto) : typeof(StandardProductProcessDataCreateDto);
            // Only value types and strings are offered, so enums and nullable numbers pass while
            // nested objects and lists are left out. For a property P on a ProductQuantitativeData
            // template, the entry is Key "ProductQuantitativeData.P", EntityName
            // "ProductQuantitativeData", PropertyName "P".
            return entity.GetProperties().Where(p => p.PropertyType.IsValueType || p.PropertyType == typeof(string))
                .Select(p => (object)new { Key = model.TableType + "." + p.Name, Caption = (string)L["StandardOrder::" + p.Name], EntityName = model.TableType.ToString(), PropertyName = p.Name })
                .ToList();
        }

        private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both a template and one of its fields must be focused; the template supplies the
            // table type and the property list.
            if (!(gridView.GetFocusedRow() is SWExcelTemplateViewModel model) || !(gridViewDetail.GetFocusedRow() is SWExcelTemplateDetailViewModel detail))
            {
                return;
            }
            // The dialog writes the field into the grid's own row only when it is saved.
            _detailDialog.Type = model.TableType.ToString();
            // _item is the detail grid's own row, so the update below sends whatever the dialog
            // wrote into it.
            _detailDialog._item = detail;
            _detailDialog.InitData(Fields(model), detail);
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                await _detailAppService.UpdateAsync(detail.Id, _objectMapper.Map<SWExcelTemplateDetailViewModel, SWExcelTemplateDetailUpdateDto>(detail));
            }
            // Reading the fields again on any dialog result replaces the bound rows with the
            // stored ones.
            await ReloadDetail();
        }

        private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a focused field is needed, and the confirmation box appears only after that
            // test passes.
            if (!(gridViewDetail.GetFocusedRow() is SWExcelTemplateDetailViewModel detail)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _detailAppService.DeleteAsync(detail.Id);
            await ReloadDetail();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation appears only when a template row is focused.
            if (!(gridView.GetFocusedRow() is SWExcelTemplateViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deleting a template is followed by a full Reload, which also refreshes the detail
            // grid for whichever row then has focus.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
