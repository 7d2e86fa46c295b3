/*
 * Shows a two-level list: an upper grid of big kinds and a lower grid of the small kinds that
 * belong to the focused big kind. Loading the control runs InitDataBindLoadAsync. It translates
 * the buttons, adds dynamic buttons to both ribbon pages, sets column captions, makes both grids
 * read-only and calls Reload to fill the upper grid. Moving focus in the upper grid fetches that
 * big kind's small kinds into the lower grid. The add, edit and delete buttons reuse two injected
 * dialogs by rebinding their binding sources, call the matching app service, then refresh the
 * affected grid.
 */
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Warehouse.MaterielBigKind;
using Fentavan.Warehouse.MaterielSmallKind;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using DevExpress.Utils;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Forms.Warehouse.Materiel.ViewModels;
using Fentavan.Utility.Extensions;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using DevExpress.XtraBars;

namespace Fentavan.iShare.Client.Forms.Warehouse.Materiel
{
    public partial class MaterielView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly IMaterielBigKindAppService _materielBigKindAppService;
        private readonly IMaterielSmallKindAppService _materielSmallKindAppService;
        /// <summary>
        /// Localization lookup indexed by resource key; every use casts the result to string for
        /// captions and messages.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Single dialog instance reused for both add and edit of big kinds; each use replaces its
        /// binding source's DataSource before ShowDialog.
        /// </summary>
        private readonly MaterielBigKindDialog _MaterielBigKindDialog;
        private readonly MaterielSmallKindDialog _materielSmallKindDialog;
        /// <summary>
        /// When not null, Reload applies its Config as the big-kind grid layout after rebinding.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        public MaterielView(IObjectMapper objectMapper, IMaterielBigKindAppService materielBigKindAppService,
            IMaterielSmallKindAppService materielSmallKindAppService,
            ILocalizationConfiguration l, MaterielBigKindDialog materielBigKindDialog,
            MaterielSmallKindDialog materielSmallKindDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            _materielBigKindAppService = materielBigKindAppService;
            _materielSmallKindAppService = materielSmallKindAppService;
            L = l;
            _MaterielBigKindDialog = materielBigKindDialog;
            _materielSmallKindDialog = materielSmallKindDialog;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
            // The view must exist before subscribing, so this follows InitializeComponent. Any
            // later focus change in the upper grid then drives the lower grid.
            materielBigKindGV.FocusedRowChanged += MaterielBigKindGV_FocusedRowChanged;
        }

        /// <summary>
        /// If no row is focused, the lower grid is cleared. Otherwise small kinds are queried by
        /// the focused Id. For a big kind with ItemType "A", every small-kind row shows "A" as
        /// MaterielBigKindName, taken from the big kind rather than from the service result.
        /// </summary>
        private async void MaterielBigKindGV_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var model_materielBigKind = materielBigKindGV.GetFocusedRow() as MaterielBigKindViewModel;
            if (model_materielBigKind == null)
            {
                gridControl2.DataSource = null;
                return;
            }
            var input = new GetMaterielSmallKindInput()
            {
                MaterielBigKindId = model_materielBigKind.Id
            };
            var items = await _materielSmallKindAppService.GetListAsnyc(input);
            var models = _objectMapper.Map<IReadOnlyList<MaterielSmallKindDto>, IReadOnlyList<MaterielSmallKindViewModel>>(items.Items);
            models.ToList().ForEach(x => { x.MaterielBigKindName = model_materielBigKind.ItemType; });
            gridControl2.DataSource = models;
        }

        /// <summary>
        /// The order matters: buttons and captions are set up first, then Reload binds the data.
        /// Caption keys are built from FieldName, so renaming a column's FieldName changes which
        /// resource key it looks up.
        /// </summary>
        public async Task InitDataBindLoadAsync()
        {
            /* 按钮 多语言设置*/
            btnMBigAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            btnMS_Add.InitImageAndLanguage("iShare::Permission:Create", L);

            btnMBigEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnMS_Edit.InitImageAndLanguage("iShare::Permission:Edit", L);

            btnMBigDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnMS_Delete.InitImageAndLanguage("iShare::Permission:Delete", L);

            btnMBig_Filter.InitImageAndLanguage("iShare::Permission:Search", L);
            btnMS_Filter.InitImageAndLanguage("iShare::Permission:c", L);

            btnMBigReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnMS_Reload.InitImageAndLanguage("iShare::Permission:Reload", L);

            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

            /* 动态按钮 */
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);

            /* 初始化列名 */
            foreach (GridColumn item in this.materielBigKindGV.Columns.ToList())
            {
                // For example, FieldName "ItemTypeDesc" becomes the key
                // "Warehouse::MaterielBigKind:ItemTypeDesc".
                item.Caption = (string)L["Warehouse::MaterielBigKind:" + item.FieldName];
            }

            foreach (GridColumn item in this.materielMSKind.Columns.ToList())
            {
                item.Caption = (string)L["Warehouse::MaterielSmallKind:" + item.FieldName];
            }

            /* GV Set Only Read */
            this.materielBigKindGV.OptionsReadOnly();
            this.materielMSKind.OptionsReadOnly();
            /* 数据绑定 */
            await Reload();

            /*初始化布局*/
            this.materielBigKindGV.LoadLayoutString("");
            this.materielMSKind.LoadLayoutString("");
        }

        private async Task Reload()
        {
            // At most 100 big kinds are requested. With 150 stored, only the 100 returned by the
            // service appear in the upper grid.
            var input = new GetMaterielBigKindInput() { MaxResultCount = 100 };
            var items = await _materielBigKindAppService.GetListAsync(input);
            // Replaces the whole upper-grid data source with freshly mapped view models, so focus
            // and selection depend on the new list.
            this.gridControl1.DataSource = _objectMapper.Map<IReadOnlyList<MaterielBigKindDto>, IReadOnlyList<MaterielBigKindViewModel>>(items.Items);
            if (_pageConfigurationDto != null)
            {
                this.materielBigKindGV.LoadLayoutString(_pageConfigurationDto.Config);
            }
        }

        /// <summary>
        /// 加载物料小类
        /// </summary>
        /// <returns></returns>
        public async Task LoadMaterielSmallKind()
        {

            // Same lookup as the focus-change handler, except that with no focused big kind it
            // returns and leaves the lower grid unchanged instead of clearing it.
            var materielBigKindModel = materielBigKindGV.GetFocusedRow() as MaterielBigKindViewModel;
            if (materielBigKindModel == null)
            {
                return;
            }
            var input = new GetMaterielSmallKindInput()
            {
                MaterielBigKindId = materielBigKindModel.Id
            };
            var items = await _materielSmallKindAppService.GetListAsnyc(input);
            var models = _objectMapper.Map<IReadOnlyList<MaterielSmallKindDto>, IReadOnlyList<MaterielSmallKindViewModel>>(items.Items);
            models.ToList().ForEach(x => { x.MaterielBigKindName = materielBigKindModel.ItemType; });
            gridControl2.DataSource = models;
        }

        private async void btnMBigAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh empty view model is bound, so the dialog's edits land on this object. Cancel
            // discards it and nothing is sent.
            var model = new MaterielBigKindViewModel();
            _MaterielBigKindDialog.bindingSource_MaterielBigKind.DataSource = model;
            var dialogResult = _MaterielBigKindDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // Only runs on OK. The edited view model is mapped to a create DTO, and Reload
                // then rebinds the upper grid.
                var input = _objectMapper.Map<MaterielBigKindViewModel, MaterielBigKindCreateDto>(model);
                await _materielBigKindAppService.CreateAsync(input);
                await this.Reload();
            }
        }

        private async void btnMBigDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires a focused big kind and a Yes answer. After the delete, only the upper grid
            // is reloaded by this handler.
            var model = materielBigKindGV.GetFocusedRow() as MaterielBigKindViewModel;
            if (model == null)
            {
                return;
            }
            DialogResult result = XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }
            await _materielBigKindAppService.DeleteAsync(model.Id);
            await this.Reload();
        }

        private async void btnMBigEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = materielBigKindGV.GetFocusedRow() as MaterielBigKindViewModel;
            if (model == null)
            {
                return;
            }
            // The dialog is bound to a mapped update DTO, not to the grid's row. Edits therefore
            // stay off the row until the save and Reload succeed, and Cancel leaves the row as it
            // was.
            var model_update = _objectMapper.Map<MaterielBigKindViewModel, MaterielBigKindUpdateDto>(model);
            _MaterielBigKindDialog.bindingSource_MaterielBigKind.DataSource = model_update;
            var result = _MaterielBigKindDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                await _materielBigKindAppService.UpdateAsync(model.Id, model_update);
                await this.Reload();
                // Also refreshes the lower grid, because its MaterielBigKindName column is copied
                // from the big kind's ItemType, which the edit may have changed.
                await LoadMaterielSmallKind();
            }
        }

        private async void btnMS_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A small kind can only be added under a focused big kind. Its Id and ItemType are
            // prefilled so the created record is linked to it.
            var materielBigKindModel = materielBigKindGV.GetFocusedRow() as MaterielBigKindViewModel;
            if (materielBigKindModel == null)
            {
                return;
            }

            var model = new MaterielSmallKindViewModel
            {
                MaterielBigKindName = materielBigKindModel.ItemType,
                MaterielBigKindId = materielBigKindModel.Id
            };
            _materielSmallKindDialog.bindingSource_materielSmallKind.DataSource = model;
            var dialogResult = _materielSmallKindDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                var input = _objectMapper.Map<MaterielSmallKindViewModel, MaterielSmallKindCreateDto>(model);
                await _materielSmallKindAppService.CreateAsync(input);
                // Refreshes only the lower grid, using the big kind that is still focused.
                await this.LoadMaterielSmallKind();
            }
        }

        private async void btnMS_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row of the lower grid. The same Yes/No confirmation as the big-kind
            // delete guards the call.
            var model = materielMSKind.GetFocusedRow() as MaterielSmallKindViewModel;
            if (model == null)
            {
                return;
            }
            DialogResult result = XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }
            await _materielSmallKindAppService.DeleteAsync(model.Id);
            await this.LoadMaterielSmallKind();
        }

        private async void btnMS_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = materielMSKind.GetFocusedRow() as MaterielSmallKindViewModel;
            if (model == null)
            {
                return;
            }
            // Unlike the big-kind edit, the grid's own view model is bound, so dialog edits go
            // straight onto the displayed row object.
            _materielSmallKindDialog.bindingSource_materielSmallKind.DataSource = model;
            var result = _materielSmallKindDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                var model_update = _objectMapper.Map<MaterielSmallKindViewModel, MaterielSmallKindUpdateDto>(model);
                await _materielSmallKindAppService.UpdateAsync(model.Id, model_update);
            }
            // Runs after both OK and Cancel, replacing the lower grid's data from the service.
            // After a cancel, the row is redisplayed from stored data rather than from the
            // dialog's edits.
            await this.LoadMaterielSmallKind();
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows a localized toast; this handler does nothing else.
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullyRestored"], (string)L["iShare::Notification"]);
        }

        private async void MaterielView_Load(object sender, EventArgs e)
        {
            // Runs the whole initialization when the control loads.
            await InitDataBindLoadAsync();
        }
    }
}
