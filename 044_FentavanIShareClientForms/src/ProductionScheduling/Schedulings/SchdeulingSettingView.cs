/*
 * Loads the production scheduling settings from the settings service and maps their
 * SolutionSettingDto into a view model. That view model becomes the DataSource of bindingSource1,
 * which feeds every editor in the data layout, and Save maps it back and sends the update. The
 * reject modes and the pool creation type are stored as enum member names in strings, so they are
 * parsed into enums for the image combo boxes and turned back into strings on save. The order pool
 * reject types are stored as a comma-separated string and shown as checked items. A second tab
 * lists production solution combinations; the list loads when the tab is selected, and create,
 * edit and delete go through one shared dialog and then reload the grid. InitBind runs from the
 * constructor and again after every save, so captions, buttons and data are rebuilt each time.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.SplitOrder.ProductionSolutionCombinations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using DevExpress.XtraEditors.Repository;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    public partial class SchdeulingSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// ObjectMapper
        /// </summary>
        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// 多语言控件
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// 服务类
        /// </summary>
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        /// <summary>
        /// Used only to check the save policy that decides whether the Save button is visible.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        /// <summary>
        /// 服务类
        /// </summary>
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        /// <summary>
        /// Backs the combinations grid on the second tab: list, create, update and delete.
        /// </summary>
        private readonly IProductionSolutionCombinationsAppService _productionSolutionCombinationsAppService;
        /// <summary>
        /// One dialog instance is shared by create and edit, so its SolutionConfigCodes and
        /// _combinationName carry over between uses unless they are reset around each ShowDialog.
        /// </summary>
        private ProductionSolutionCombinationDialog _productionSolutionCombinationDialog;
        /// <summary>
        /// Adds the customized buttons to both ribbon pages during InitBind.
        /// </summary>
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SchdeulingSettingView(IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider,
            IImportFileSettingAppService importFileSettingAppService, IProductionSolutionCombinationsAppService productionSolutionCombinationsAppService, ProductionSolutionCombinationDialog productionSolutionCombinationDialog, IAddDynamicButtonService addDynamicButtonService)
        {
            // Must run first, because InitBind writes captions and data sources onto the controls
            // created here.
            InitializeComponent();
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _objectMapper = objectMapper;
            _productionSolutionCombinationsAppService = productionSolutionCombinationsAppService;
            _importFileSettingAppService = importFileSettingAppService;
            L = l;
            _productionSolutionCombinationDialog = productionSolutionCombinationDialog;
            // InitBind is async void, so the constructor returns before the settings arrive; the
            // editors keep their default values until the awaited service calls finish.
            InitBind();
        }


        /// <summary> 
        /// 绑定批量数据导入设置Code下拉
        /// </summary>
        private async Task bindBatchInputFileSetting(string? code = null)
        {
            //数据源

            var data = await _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput()
            {
                MaxResultCount = 999   //显示最大条数
            });

            // The lookup shows ImportFileCode but stores Id. A row is selected only when the bound
            // OptimizeSolutionInputFileCode equals an import-file setting Id; otherwise the editor
            // shows its empty NullText. Up to 999 settings are requested for the list.
            OptimizeSolutionInputFileCodeLookUpEdit.Properties.DisplayMember = "ImportFileCode";
            OptimizeSolutionInputFileCodeLookUpEdit.Properties.ValueMember = "Id";
            OptimizeSolutionInputFileCodeLookUpEdit.Properties.DataSource = data.Items;
        }

        /// <summary>
        /// 绑定算法优化-方案类型
        /// </summary>       
        private async Task BindorderSolutionPoolCreateSolutionType(string? value = null)
        {
            // A null or blank value leaves the editor as it is.
            if (!string.IsNullOrWhiteSpace(value))
            {
                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.Properties.Items)
                {

                    // Item values are enum members, so ToString gives the member name; for example
                    // "SolutionConfigCode" matches the second item.
                    if (item.Value.ToString() == value)
                    {
                        // Assigns the string itself as EditValue.
                        orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.EditValue = value;
                    }
                }
                // Redraws the editor so the matched item's text and image appear at once.
                orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.RefreshEditValue();
            }
        }
        /// <summary>
        /// Works the same way as the method above, for the details reject mode. InitBind calls it
        /// before the binding source is set, so the bound view model value assigned later replaces
        /// what it selects.
        /// </summary>
        private async Task BIndRejectProductionSolutionDetailsStatus(string? value = null)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in rejectProductionSolutionDetailsStatusImageComboBoxEdit.Properties.Items)
                {

                    if (item.Value.ToString() == value)
                    {
                        rejectProductionSolutionDetailsStatusImageComboBoxEdit.EditValue = value;
                    }
                }
                rejectProductionSolutionDetailsStatusImageComboBoxEdit.RefreshEditValue();
            }
        }
        /// <summary>
        /// Rebuilds the choices of the order pool reject type editor and ticks those named in the
        /// stored comma-separated string.
        /// </summary>
        private async Task BIndOrderPoolRejectType(string? orderPoolRejectType = null)
        {
            // Keys are localized display texts and values are enum member names. Dictionary.Add
            // throws if two members localize to the same text.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            var enumsValue = Enum.GetNames(typeof(OrderPoolRejectType));

            foreach (var item in enumsValue)
            {
                // Each key comes from "ProductionScheduling::OrderPoolRejectType:" followed by the
                // member name, so the list follows the enum's declaration order.
                dic.Add(L["ProductionScheduling::OrderPoolRejectType:" + item.ToString()], item.ToString().Trim());
            }

            // DataSource is set before DisplayMember and ValueMember, and GetItems below reads the
            // items built from this dictionary.
            OrderPoolRejectTypeCheckedComboBoxEdit.Properties.DataSource = dic;
            OrderPoolRejectTypeCheckedComboBoxEdit.Properties.DisplayMember = "Key";
            OrderPoolRejectTypeCheckedComboBoxEdit.Properties.ValueMember = "Value";
            if (!string.IsNullOrWhiteSpace(orderPoolRejectType))
            {
                // Snapshot of the items, which are searched once for each stored name.
                var checkedItems = OrderPoolRejectTypeCheckedComboBoxEdit.Properties.GetItems().ToList();
                // For example "A, B" splits into "A" and " B"; both sides are trimmed before
                // comparing, so the space does not stop a match.
                var strList = orderPoolRejectType.Split(",");

                for (int i = 0; i < strList.Length; i++)
                {
                    var ccc = checkedItems.FirstOrDefault(x =>
                    {
                        if (x.Value.ToString().Trim() == strList[i].Trim())
                        {
                            return true;
                        }
                        return false;
                    });
                    // A stored name that matches no current enum member is skipped silently.
                    if (ccc != null)
                    {
                        ccc.CheckState = CheckState.Checked;
                    }
                }

                // Rebuilds the edit value and text from the items just checked.
                OrderPoolRejectTypeCheckedComboBoxEdit.RefreshEditValue();
            }
            else
            {
                // With no stored value, the text is cleared and every item is unchecked, so ticks
                // left from an earlier InitBind do not remain.
                OrderPoolRejectTypeCheckedComboBoxEdit.Text = null;
                OrderPoolRejectTypeCheckedComboBoxEdit.Properties.Items.ToList().ForEach(c =>
                {
                    c.CheckState = CheckState.Unchecked;
                });
                OrderPoolRejectTypeCheckedComboBoxEdit.RefreshEditValue();

            }
        }
        /// <summary>
        /// 初始化绑定Entity
        ///设置校验
        /// </summary>
        private async void InitBind()
        {
            // Applies the shared control styling extension to the whole control tree before
            // captions are set.
            this.Controls.SetControlsStyle();
            //初始化多语言
            xtraTabPageProductionSolutionSetting.Text = L["ProductionScheduling::ProductionSolutionSetting"];
            // Localized tab captions replace the fixed designer texts.
            xtraTabPageProductionSolutionCombination.Text = L["SplitOrder::ProductionSolutionCombination"];

            ItemForOptimizeSolutionInputFileCode.Text = L["ProductionScheduling::ProductionSolutionImportFileCode"];
            ItemForCreateProductionSolutionAllOrder.Text = L["ProductionScheduling::CreateProductionSolutionAllOrder"];
            ItemForCreateAllBatchByProductionSolution.Text = L["ProductionScheduling::CreateAllBatchByProductionSolution"];
            btnSave.Caption = L["iShare::Permission:Save"];
            ItemForVerificationSolution.Text = L["ProductionScheduling::VerificationSolution"];
            ItemForIsCompleteBatchToCreateOptimizeQueue.Text = L["ProductionScheduling::IsCompleteBatchToCreateOptimizeQueue"];
            // The Save button appears only when the policy is granted. Because this line awaits,
            // the captions below are set only after the permission check returns.
            btnSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.ProductionBatchSettings.Save") ? BarItemVisibility.Always : BarItemVisibility.Never;
            ItemForrejectProductionSolutionStatus.Text = L["ProductionScheduling::RejectProductionSolutionStatus"];

            // Ribbon captions on the combinations tab use the shared permission keys.
            btnCreate.Caption = L["iShare::Permission:Create"];
           
            barbtnDelete.Caption = L["iShare::Permission:Delete"];
            btnConfig.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            barBtnEdit.Caption = L["iShare::Permission:Edit"];
            ItemForPartCreateProductionSolution.Text = L["ProductionScheduling::IsPartCreateProductionSolution"];


            #region CreateProductionSolutionSetting


            // Captions for the create-solution group.
            ItemForCreateSingleProductionSolutionSingleBatch.Text = L["ProductionScheduling::CreateSingleProductionSolutionSingleBatch"];
            ItemForrejectProductionSolutionDetailsStatus.Text = L["ProductionScheduling::RejectProductionSolutionDetailsStatus"];
            ItemForOrderPoolRejectType.Text = L["ProductionScheduling::OrderPoolRejectType"];
            ItemForOrderDate.Text = L["ProductionScheduling::OrderDate"];

            ItemForCreateForFactory.Text = L["ProductionScheduling::IsCreateOrderPoolByFactory"];

            ItemForIsAllowUserInputSolutionNo.Text = L["ProductionScheduling::IsAllowUserInputSolutionNo"];
            #endregion



            #region UI提示

            // Each InitImageAndLanguage call attaches a hint to the layout item, with a localized
            // tip as its text.
            ItemForCreateAllBatchByProductionSolution.InitImageAndLanguage("ProductionScheduling::CreateAllBatchByProductionSolution", L, "注释", L["ProductionScheduling::CreateAllBatchByProductionSolutionTip"]);
            ItemForCreateProductionSolutionAllOrder.InitImageAndLanguage("ProductionScheduling::CreateProductionSolutionAllOrder", L, "注释", L["ProductionScheduling::CreateProductionSolutionAllOrderTip"]);

            ItemForVerificationSolution.InitImageAndLanguage("ProductionScheduling::VerificationSolution", L, "注释", L["ProductionScheduling::VerificationSolutionTip"]);
            ItemForIsCompleteBatchToCreateOptimizeQueue.InitImageAndLanguage("ProductionScheduling::IsCompleteBatchToCreateOptimizeQueue", L, "注释", L["ProductionScheduling::IsCompleteBatchToCreateOptimizeQueueTip"]);
            ItemForIsAllowUserInputSolutionNo.InitImageAndLanguage("ProductionScheduling::IsAllowUserInputSolutionNo", L, "注释", L["ProductionScheduling::IsAllowUserInputSolutionNoTip"]);

            ItemForCreateSingleProductionSolutionSingleBatch.InitImageAndLanguage("ProductionScheduling::CreateSingleProductionSolutionSingleBatch", L, "注释", L["ProductionScheduling::CreateSingleProductionSolutionSingleBatchTip"]);

            ItemForPartCreateProductionSolution.InitImageAndLanguage("ProductionScheduling::IsPartCreateProductionSolution", L, "注释", L["ProductionScheduling::IsPartCreateProductionSolutionTip"]);
            ItemForCreateForFactory.InitImageAndLanguage("ProductionScheduling::IsCreateOrderPoolByFactory", L, "注释", L["ProductionScheduling::IsCreateOrderPoolByFactoryTip"]);
            ItemForOrderDate.InitImageAndLanguage("ProductionScheduling::OrderDate", L, "注释", L["ProductionScheduling::OrderDateTip"]);


            ItemForOrderPoolRejectType.InitImageAndLanguage("ProductionScheduling::OrderPoolRejectType", L, "注释", L["ProductionScheduling::OrderPoolRejectTypeTip"]);
            ItemForrejectProductionSolutionDetailsStatus.InitImageAndLanguage("ProductionScheduling::RejectProductionSolutionDetailsStatus", L, "注释", L["ProductionScheduling::RejectProductionSolutionDetailsStatusTip"]);
            ItemForrejectProductionSolutionStatus.InitImageAndLanguage("ProductionScheduling::RejectProductionSolutionStatus", L, "注释", "ProductionScheduling::RejectProductionSolutionStatusTip");

            ItemForOptimizeSolutionInputFileCode.InitImageAndLanguage("ProductionScheduling::ProductionSolutionImportFileCode", L, "注释", "ProductionScheduling::ProductionSolutionImportFileCodeTip");

            #endregion



            // Group captions and the remaining item labels are set after the hints.
            ItemForIsGenerateRouting.Text = L["ProductionScheduling::IsGenerateRouting"];
            layoutControlGroup4.Text = L["ProductionScheduling::CreateProductionSolutionSetting"];

            layoutControlGroup1.Text = L["ProductionScheduling::RejectProductionSchedulingSetting"];
            ItemForIsUseProductionSolutionProductDate.Text = L["ProductionScheduling::IsUseProductionSolutionProductDate"];
            ItemFororderSolutionPoolCreateSolutionType.Text = L["ProductionScheduling::orderSolutionPoolCreateSolutionType"];

            ItemFororderSolutionPoolCreateSolutionType.InitImageAndLanguage("ProductionScheduling::orderSolutionPoolCreateSolutionType", L, "注释", "ProductionScheduling::orderSolutionPoolCreateSolutionTypeTip");


            ItemForOrderSolutionPoolCreateSolutionOrderDisPlayText.InitImageAndLanguage("ProductionScheduling::OrderSolutionPoolCreateSolutionOrderDisPlayText", L, "注释", "ProductionScheduling::OrderSolutionPoolCreateSolutionOrderDisPlayTextTip");
            ItemForOrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText.InitImageAndLanguage("ProductionScheduling::OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText", L, "注释", "ProductionScheduling::OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayTextTip");

            // Ribbon buttons get their images and localized captions through the same extension.
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnConfig.InitImageAndLanguage("iShare::Permission:Layout", L);
            barbtnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            barBtnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnCreate.InitImageAndLanguage("iShare::Permission:Create", L);

            // Customized buttons are added to both the combinations ribbon page and the save
            // ribbon page.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage5);

            // Always fetches the current stored settings, also when called again after a save.
            var dto = await _productionSchedulingSettingAppService.GetAsync();
            // An empty input-file code becomes a new Guid string before mapping.
            if (string.IsNullOrEmpty(dto.SolutionSettingDto.OptimizeSolutionInputFileCode))
            {
                dto.SolutionSettingDto.OptimizeSolutionInputFileCode = Guid.NewGuid().ToString();
            }
            //修复旧版本批处理Code为空的问题
            var solutionCofigId = Guid.Empty;
            // A code that is not a Guid is also replaced; for example "ABC" fails TryParse and
            // gets a fresh Guid. A fresh Guid matches no lookup Id, so the lookup shows empty.
            if (!Guid.TryParse(dto.SolutionSettingDto.OptimizeSolutionInputFileCode, out solutionCofigId))
            {
                solutionCofigId = Guid.NewGuid();
                dto.SolutionSettingDto.OptimizeSolutionInputFileCode = solutionCofigId.ToString();
            }

            // Awaited before the binding source is set, so the checked items exist when the bound
            // OrderPoolRejectType value reaches the editor.
            await BIndOrderPoolRejectType(dto.SolutionSettingDto.OrderPoolRejectType);

            // Mapped after normalization, so the view model carries the Guid code.
            var viewModel = _objectMapper.Map<SolutionSettingDto, ProductionSolutionSettingViewModel>(dto.SolutionSettingDto);
            //字符串转枚举 dto.SolutionSettingDto.RejectProductionSolutionDetails
            //字符串转枚举 dto.SolutionSettingDto.RejectProductionSolutions
            //字符串转枚举 dto.SolutionSettingDto.OrderSolutionPoolCreateSolution
            await BIndRejectProductionSolutionDetailsStatus(dto.SolutionSettingDto.RejectProductionSolutionDetails);

            // A blank value or the literal "RejectNull" skips parsing and keeps the mapped
            // default. Any other value must be a member name, or Enum.Parse throws.
            if (!string.IsNullOrWhiteSpace(dto.SolutionSettingDto.RejectProductionSolutionDetails)&& dto.SolutionSettingDto.RejectProductionSolutionDetails != "RejectNull")
            {
                viewModel.rejectProductionSolutionDetailsStatus = (RejectProductionSolutionDetailsStatus)Enum.Parse(typeof(RejectProductionSolutionDetailsStatus), dto.SolutionSettingDto.RejectProductionSolutionDetails);
            }
            // Only a blank value is skipped here; any other string must be a
            // RejectProductionSolutionStatus member name.
            if (!string.IsNullOrWhiteSpace(dto.SolutionSettingDto.RejectProductionSolutions))
            {
                viewModel.rejectProductionSolutionStatus = (RejectProductionSolutionStatus)Enum.Parse(typeof(RejectProductionSolutionStatus), dto.SolutionSettingDto.RejectProductionSolutions);
            }
            // This one is parsed only when not blank. A non-blank OrderSolutionPoolCreateSolution must hold an
            // OrderSolutionPoolCreateSolutionType member name, otherwise Enum.Parse throws and the
            // form is never bound.
            if (!string.IsNullOrWhiteSpace(dto.SolutionSettingDto.OrderSolutionPoolCreateSolution))
            {
                viewModel.orderSolutionPoolCreateSolutionType = (OrderSolutionPoolCreateSolutionType)Enum.Parse(typeof(OrderSolutionPoolCreateSolutionType), dto.SolutionSettingDto.OrderSolutionPoolCreateSolution);
            }
            // Assigning the view model pushes its values into every bound editor, which also fires
            // the EditValueChanged handlers that localize the combo item descriptions.
            bindingSource1.DataSource = viewModel;
            //绑定批量数据导入设置Code下拉
            await bindBatchInputFileSetting(dto.SolutionSettingDto.OptimizeSolutionInputFileCode);       
        }

        /// <summary>
        /// 保存
        /// Entity赋值到Dto，然后保存数据库
        /// 更新成功后，提示保存成功，且重新加载页面界面
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stops before any service call when the layout's validation fails.
            if (!DataLayoutControlHelper.ValidationConrol(dataLayoutBatchSetting))
            {
                return;
            }
            // The overlay covers this control until it is closed in the finally block.
            IOverlaySplashScreenHandle splashScreenHandle = SplashScreenManager.ShowOverlayForm(this, null, true);
            try
            {

            // A fresh copy of the settings is fetched, so only SolutionSettingDto is replaced and
            // the other parts of the settings are sent back as stored.
            var dto = await _productionSchedulingSettingAppService.GetAsync();

            //赋值
            var entity = bindingSource1.DataSource as ProductionSolutionSettingViewModel;
            //拒绝方式dto

            var rejectProductionSolutionDetailsStatus = rejectProductionSolutionDetailsStatusImageComboBoxEdit.EditValue.ToString();

            // The selected enum goes back to its member name string, the reverse of the Enum.Parse
            // in InitBind.
            entity.RejectProductionSolutionDetails = rejectProductionSolutionDetailsStatus;
            //拒绝方式dto
            var rejectProductionSolutionStatus = rejectProductionSolutionStatusImageComboBoxEdit.EditValue.ToString();
           
            entity.RejectProductionSolutions = rejectProductionSolutionStatus;
            //order指派
            //解决方案已存在该订单时，是否重新生成该订单的解决方案
            var solutionPoolCreateSolutionType = orderSolutionPoolCreateSolutionTypeImageComboBoxEdit.EditValue.ToString();
            // Same conversion for the pool creation type.
            entity.OrderSolutionPoolCreateSolution = solutionPoolCreateSolutionType;
            if (!string.IsNullOrWhiteSpace(entity.OrderPoolRejectType))
            {

                // Leading and trailing spaces around the comma-separated list are removed before
                // saving.
                entity.OrderPoolRejectType = entity.OrderPoolRejectType.Trim();

            }

            // Maps the edited view model back into the DTO that is sent to the service.
            dto.SolutionSettingDto = _objectMapper.Map<ProductionSolutionSettingViewModel, SolutionSettingDto>(entity);
            
            // Persists the settings; InitBind then reloads them from the service.
            await _productionSchedulingSettingAppService.UpdateAsync(dto);
            
            //重新获取界面
            InitBind();
            }
            finally
            {
                // Runs even when loading or updating throws. In that case the exception leaves the
                // handler, so the success notification below is not shown.
                SplashScreenManager.CloseOverlayForm(splashScreenHandle);
            }
            //修改后，完成提示
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void xtraTabControlAutomaticSplitOrder_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The page Name, set in the designer, is compared with the field name through nameof,
            // and the data reloads every time this tab is selected.
            if ((sender as XtraTabControl).SelectedTabPage.Name == nameof(xtraTabPageProductionSolutionCombination))
            {
                foreach (var column in gridView_ProductionSolutionCombination.Columns.ToList())
                {
                    // Column captions are localized from the field name, for example
                    // "SplitOrder::CombinationCode".
                    column.Caption = L["SplitOrder::" + column.FieldName];
                }
                await LoadProductionSolutionCombinationData();
            }
        }

        private async Task LoadProductionSolutionCombinationData()
        {
            // A default input requests the combination list without filters.
            var result = await _productionSolutionCombinationsAppService.GetListAsync(new GetProductionSolutionCombinationsInput());
            var viewModelList = new List<ProductionSolutionCombinationViewModel>();
            // A null or empty result gives an empty list, so the grid is cleared rather than left
            // showing old rows.
            if (result.Items != null && result.Items.Any())
            {
                viewModelList = _objectMapper.Map<List<ProductionSolutionCombinationDto>, List<ProductionSolutionCombinationViewModel>>(result.Items.ToList());
            }
            gridControl_ProductionSolutionCombination.DataSource = viewModelList;
        }

        private async void btnCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Codes are cleared so a create does not start with values left by an edit.
            _productionSolutionCombinationDialog.SolutionConfigCodes = string.Empty;
            if (_productionSolutionCombinationDialog.ShowDialog() == DialogResult.OK)
            {
                ProductionSolutionCombinationCreateDto input = new ProductionSolutionCombinationCreateDto();
                // The dialog's values become the new combination's code and name.
                input.CombinationCode = _productionSolutionCombinationDialog.SolutionConfigCodes;
                input.CombinationName = _productionSolutionCombinationDialog._combinationName;
                // Both dialog values are reset after they are read, so the next use of the shared
                // dialog starts empty.
                _productionSolutionCombinationDialog._combinationName = string.Empty;
                _productionSolutionCombinationDialog.SolutionConfigCodes = string.Empty;

                await _productionSolutionCombinationsAppService.CreateAsync(input);
                // Reloads the grid from the service so it shows the new row.
                await LoadProductionSolutionCombinationData();
            }
        }

        private async void barbtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null when no row is focused or the grid is empty, and then nothing happens.
            var dataRow = gridView_ProductionSolutionCombination.GetFocusedRow() as ProductionSolutionCombinationViewModel;
            if (dataRow == null)
            {
                return;
            }

            // The delete runs only after the user answers Yes.
            var result = XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Deletes by the row's Id and then reloads the grid.
                await _productionSolutionCombinationsAppService.DeleteAsync(dataRow.Id);
                await LoadProductionSolutionCombinationData();
            }
        }

        private async void barBtnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dataRow = gridView_ProductionSolutionCombination.GetFocusedRow() as ProductionSolutionCombinationViewModel;
            if (dataRow == null)
            {
                return;
            }
            // The dialog opens with the focused row's current code and name.
            _productionSolutionCombinationDialog.SolutionConfigCodes = dataRow.CombinationCode;
            _productionSolutionCombinationDialog._combinationName = dataRow.CombinationName;
            if (_productionSolutionCombinationDialog.ShowDialog() == DialogResult.OK)
            {
                // Built from the dialog's values after OK; the row's Id is passed on its own to
                // UpdateAsync.
                ProductionSolutionCombinationUpdateDto input = new ProductionSolutionCombinationUpdateDto()
                {
                    CombinationCode = _productionSolutionCombinationDialog.SolutionConfigCodes,
                    CombinationName = _productionSolutionCombinationDialog._combinationName
                };
                // Clears the shared dialog state after reading it, as in create.
                _productionSolutionCombinationDialog.SolutionConfigCodes = string.Empty;
                _productionSolutionCombinationDialog._combinationName = string.Empty;

                // Updates the row with that Id and then reloads the grid.
                await _productionSolutionCombinationsAppService.UpdateAsync(dataRow.Id, input);
                await LoadProductionSolutionCombinationData();
            }
        }

        /// <summary>
        /// On every value change, all item descriptions are localized from their enum names,
        /// replacing the raw names set in the designer. For example the value
        /// RejectSingleProductionSolutionOrder uses the key
        /// "ProductionScheduling::Enum:RejectProductionSolutionDetailsStatus:RejectSingleProductionSolutionOrder".
        /// </summary>
        private void rejectProductionSolutionDetailsStatusImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            var edit = sender as ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in edit.Properties.Items)
            {
                item.Description = L["ProductionScheduling::Enum:RejectProductionSolutionDetailsStatus:"+ item.Value.ToString()];
            }
        }

        /// <summary>
        /// Wired through Properties.EditValueChanged in the designer rather than the editor's own
        /// event, and it localizes the status items with the same pattern.
        /// </summary>
        private async void rejectProductionSolutionStatusImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var edit = sender as ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in edit.Properties.Items)
            {
                item.Description = L["ProductionScheduling::Enum:RejectProductionSolutionStatus:" + item.Value.ToString()];
            }
        }

        /// <summary>
        /// Localizes the pool creation type items, OrderId and SolutionConfigCode, in the same way
        /// whenever the selection changes.
        /// </summary>
        private async void orderSolutionPoolCreateSolutionTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            var edit = sender as ImageComboBoxEdit;
            foreach (ImageComboBoxItem item in edit.Properties.Items)
            {
                item.Description = L["ProductionScheduling::Enum:orderSolutionPoolCreateSolutionType:" + item.Value.ToString()];
            }
        }
    }
}
