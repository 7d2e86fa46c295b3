/*
 * Loads the engineer solution settings from the engineering-order settings service, maps them into
 * a view model that the data-layout editors are bound to, and writes edits back when Save is
 * clicked. Start-up runs in a fixed order from the constructor: captions and buttons are
 * localized, dynamic customize buttons are added to both ribbon pages, and then ReLoad fills the
 * binding source. Save fetches the whole settings object again, replaces only its engineer
 * solution section, updates it and reloads. The combination tab fills its grid each time it is
 * selected.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Properties;
using Fentavan.SplitOrder.ProductionSolutionCombinations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan
{
    public partial class EngineerSchdeulingSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IProductionSolutionCombinationsAppService _productionSolutionCombinationsAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Indexed with resource keys such as "iShare::Notification"; the returned text is used for
        /// every caption, message and toast in this view.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;

        public EngineerSchdeulingSettingView(IObjectMapper objectMapper,
                                        ILocalizationConfiguration l,
                                        IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService,
                                        IProductionSolutionCombinationsAppService productionSolutionCombinationsAppService,
                                        IAddDynamicButtonService addDynamicButtonService)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _productionSolutionCombinationsAppService = productionSolutionCombinationsAppService;
            _objectMapper = objectMapper;
            L = l;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            InitializeComponent();
            // The constructor returns before the settings are loaded, because this load is not
            // awaited. Only the part before the first await runs here; the binding source is
            // filled later, when ReLoad completes.
            RunInItData();


        }

        /// <summary>
        /// An async void wrapper lets the constructor start the load without awaiting it. Any
        /// exception from InItData, including one from a service call, is shown in an error message
        /// box instead of escaping from the void method.
        /// </summary>
        private async void RunInItData()
        {
            try
            {
                await InItData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, L["iShare::Notification"], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task InItData()
        {
            this.Controls.SetControlsStyle();

            this.ItemForrejectProductionSolutionStatus.Text = L["EngineeringOrder::RejectProductionSolutionStatus"];
            this.ItemForIsCompleteEngineerBatchToCreateOptimizeQueue.Text= L["ProductionScheduling::IsCompleteBatchToCreateOptimizeQueue"];
            this.ItemForCreateSingleEngineerProductionSolutionSingleBatch.Text = L["ProductionScheduling::CreateSingleProductionSolutionSingleBatch"];
            this.xtraTabPageProductionSolutionSetting.Text = L["ProductionScheduling::ProductionSolutionSetting"];
            this.xtraTabPageProductionSolutionCombination.Text = L["SplitOrder::ProductionSolutionCombination"];
            this.ItemForCreateProductionSolutionAllOrder.Text = L["ProductionScheduling::CreateProductionSolutionAllOrder"];
            this.ItemForCreateAllBatchByProductionSolution.Text = L["ProductionScheduling::CreateAllBatchByProductionSolution"];
            this.btnSave.Caption = L["iShare::Permission:Save"];
            this.ItemForVerificationSolution.Text = L["ProductionScheduling::VerificationSolution"];
            this.btnCreate.Caption = L["iShare::Permission:Create"];
            this.barbtnDelete.Caption = L["iShare::Permission:Delete"];
            this.btnConfig.Caption = L["iShare::Permission:Layout"];
            this.btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            this.barBtnEdit.Caption = L["iShare::Permission:Edit"];
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnCreate.InitImageAndLanguage("iShare::Permission:Create", L);
            barbtnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnConfig.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            barBtnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);

            // The two ribbon pages are handled one after the other, and ReLoad starts only after
            // both finish. A failure in either one skips loading the settings and goes to the
            // message box in RunInItData.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage5);
            await ReLoad();
        }

        /// <summary>
        /// Each call builds a new view model from the server data and swaps it into the binding
        /// source. Edits not yet saved are therefore discarded, and the bound editors show the
        /// stored values.
        /// </summary>
        private async Task ReLoad()
        {
            var settingDto = await _engineeringOrderSettingsAppService.GetAsync();
            var engineerSchdeulingSettingViewModel = _objectMapper.Map<EngineerSolutionSettingDto, EngineerSchdeulingSettingViewModel>(settingDto.EngineerSolutionSettingDto);
            // The reject status is stored as a string that names an enum member. When it is blank,
            // the mapped value is kept. Enum.Parse is case-sensitive and throws on a name that is
            // not a member: "RejectProductionSolutionSingle" parses,
            // "rejectproductionsolutionsingle" does not.
            if(!string.IsNullOrWhiteSpace(settingDto.EngineerSolutionSettingDto.RejectProductionSolutions))
            {
                var rejectProductionSolutions = settingDto.EngineerSolutionSettingDto.RejectProductionSolutions;
                engineerSchdeulingSettingViewModel.rejectProductionSolutionStatus = (RejectEngineerProductionSolutionStatus)Enum.Parse(typeof(RejectEngineerProductionSolutionStatus), settingDto.EngineerSolutionSettingDto.RejectProductionSolutions);
            }
            this.bindingSource1.DataSource = engineerSchdeulingSettingViewModel;
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When ValidationConrol on the layout returns false, nothing is fetched, mapped or
            // saved.
            if (this.dataLayoutBatchSetting.ValidationConrol())
            {
                // A fresh DTO is fetched so that the settings sections other than
                // EngineerSolutionSettingDto go back to the server as it returned them. Only that
                // one section is replaced below.
                var settingDto = await _engineeringOrderSettingsAppService.GetAsync();
                var engineerSchdeulingSettingViewModel = bindingSource1.DataSource as EngineerSchdeulingSettingViewModel;
                // The combo's EditValue holds the enum value, so ToString gives its member name,
                // for example "RejectProductionSolutionMultiple". ReLoad parses that same form
                // back into the enum.
                var rejectProductionSolutionsStatus = this.rejectProductionSolutionStatusImageComboBoxEdit.EditValue.ToString();
                engineerSchdeulingSettingViewModel.RejectProductionSolutions = rejectProductionSolutionsStatus;
                settingDto.EngineerSolutionSettingDto = _objectMapper.Map<EngineerSchdeulingSettingViewModel, EngineerSolutionSettingDto>(engineerSchdeulingSettingViewModel);
                await _engineeringOrderSettingsAppService.UpdateAsync(settingDto);
                // Reloading after the update makes the form show what the server stored, not the
                // object that was just sent.
                await ReLoad();
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
        }

        private async void xtraTabControlAutomaticSplitOrder_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The check compares the page's Name string, so renaming the page in the designer
            // would stop this branch from ever running. Each time the tab is selected, column
            // captions are localized again and the data is fetched again. For example, a column
            // with FieldName CombinationCode gets the key "SplitOrder::CombinationCode".
            if ((sender as DevExpress.XtraTab.XtraTabControl).SelectedTabPage.Name == "xtraTabPageProductionSolutionCombination")
            {
                foreach (var viCol in this.gridView_ProductionSolutionCombination.Columns.ToList())
                {
                    viCol.Caption = L["SplitOrder::" + viCol.FieldName];
                }
                await LoadProductionSolutionCombinationData();
            }
        }

        private async Task LoadProductionSolutionCombinationData()
        {
            // The request uses a default input with no filters set. When Items is null or empty,
            // the grid gets an empty list, so rows from an earlier load are cleared.
            var dataOutput = await _productionSolutionCombinationsAppService.GetListAsync(new GetProductionSolutionCombinationsInput());

            List<ProductionSolutionCombinationViewModel> viewModels = new List<ProductionSolutionCombinationViewModel>();
            if (dataOutput.Items != null && dataOutput.Items.Any())
                viewModels = _objectMapper.Map<List<ProductionSolutionCombinationDto>, List<ProductionSolutionCombinationViewModel>>(dataOutput.Items.ToList());

            this.gridControl_ProductionSolutionCombination.DataSource = viewModels;
        }

        /// <summary>
        /// The designer subscribes this handler to EditValueChanged, so removing it also means
        /// removing that subscription.
        /// </summary>
        private void rejectProductionSolutionStatusImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void rejectProductionSolutionStatusImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            // On every value change, each item's description is rebuilt from a key formed from its
            // enum value. RejectProductionSolutionSingle, for example, looks up
            // "EngineeringOrder::Enum:RejectEngineerProductionSolutionStatus:RejectProductionSolutionSingle".
            // Until a change fires, the items show the descriptions set in the designer.
            var editorMeta = (sender as DevExpress.XtraEditors.ImageComboBoxEdit).Properties.Items;
            foreach (ImageComboBoxItem item in editorMeta)
            {
                var value = item.Value.ToString() ?? null;
                item.Description = L["EngineeringOrder::Enum:RejectEngineerProductionSolutionStatus:" + item.Value.ToString()];
            }
        }
    }
}
