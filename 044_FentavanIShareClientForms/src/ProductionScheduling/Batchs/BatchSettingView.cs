/*
 * A DevExpress WinForms settings screen that loads the production-scheduling batch settings from
 * the server, shows them in a data layout bound to a view model, and writes the edited values
 * back. The constructor stores the injected services, builds the layout, and starts InitBind.
 * InitBind localizes captions, shows or hides Save by permission, adds custom ribbon buttons and
 * fills the material-code lookup. The Load handler fills the work-order report and printer
 * lookups, then calls Reload. Reload fetches the settings, maps them into a view model, fills the
 * input-file lookups and puts the model into bindingSource1. Save reads that model, maps it back
 * to a DTO, sends it, and calls Reload again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Customization;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraSplashScreen;
using ELTATO.Utility;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs
{
    /// <summary>
    /// Registered as a transient dependency, so each resolution of the view gets its own instance
    /// with its own services and bound model.
    /// </summary>
    public class BatchSettingView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Supplies the list of enabled work-order reports shown in the work-order report lookup.
        /// </summary>
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        /// <summary>
        /// Reads and updates the whole production-scheduling settings object; this view only edits
        /// its BatchSettingDto part.
        /// </summary>
        private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
        /// <summary>
        /// Maps the settings DTO to the view model on load, back again on save, and report DTOs to
        /// ReportModel items.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localizer used through its string indexer for every caption, tooltip and combo item
        /// description in this view.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Source of the import-file settings listed in both input-file lookups.
        /// </summary>
        private readonly IImportFileSettingAppService _importFileSettingAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Designer container; Dispose releases it together with the components created on it, such
        /// as bindingSource1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem batSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Holds the Type of BatchsSettingViewModel until Reload runs, then the loaded view model
        /// instance; the save handler casts it back and reads the edited values.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// This report lookup, the two below and their export-path text edits are placed in the
        /// layout's hidden items, so they stay bound but are not shown.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit BatchListReportLookUpEdit;
        private DevExpress.XtraEditors.TextEdit BatchReportExportPathTextEdit;
        private DevExpress.XtraEditors.LookUpEdit OffCutMaterialRequisitionReportLookUpEdit;
        private DevExpress.XtraEditors.TextEdit OffCutMaterialRequisitionExportPathTextEdit;
        private DevExpress.XtraEditors.LookUpEdit BoardReportLookUpEdit;
        private DevExpress.XtraEditors.TextEdit BoardReportExportPathTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBatchListReport;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBatchReportExportPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCorreMaterialCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffCutMaterialRequisitionReport;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOffCutMaterialRequisitionExportPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardReport;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardReportExportPath;
        private DevExpress.XtraEditors.LookUpEdit CorreMaterialCodeTextEdit;
        private DevExpress.XtraEditors.LookUpEdit OptimizeBatchInputFileCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizeBatchInputFileCode;
        private DevExpress.XtraEditors.CheckEdit RestWorkOrderCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRestWorkOrder;
        private DevExpress.XtraEditors.TextEdit SawPictureNoTextEdit;
        private DevExpress.XtraEditors.TextEdit UPINoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawPictureNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUPINo;
        private DevExpress.XtraEditors.ImageComboBoxEdit rejectProductionBatchDetailsStatusImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrejectProductionBatchDetailsStatus;
        private DevExpress.XtraEditors.CheckEdit IsMoreOptimizeParameterCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMoreOptimizeParameter;
        private DevExpress.XtraEditors.TextEdit SaveSawPathTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSaveSawPath;
        private DevExpress.XtraEditors.ImageComboBoxEdit confirmMorenOptimizeParameterResultTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForconfirmMorenOptimizeParameterResultType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForYield;
        private DevExpress.XtraEditors.TextEdit YieldTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsDeleteFileTransferCncBarcodeFileCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDeleteFileTransferCncBarcodeFile;
        private DevExpress.XtraEditors.CheckEdit IsAllowRejectBatchWithOrderProductCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAllowRejectBatchWithOrderProduct;
        private DevExpress.XtraEditors.CheckEdit IsSplitSawCuttingPictureCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSplitSawCuttingPicture;
        private DevExpress.XtraEditors.CheckEdit IsMatchProductionLineCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsMatchProductionLine;
        private DevExpress.XtraEditors.TextEdit SplitSawCuttingPictureSawFilePathTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSplitSawCuttingPictureSawFilePath;
        private DevExpress.XtraEditors.CheckEdit IsProductionBatchGroupingCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsProductionBatchGrouping;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraEditors.ImageComboBoxEdit materialCalculationOptimizeResultTypeImageComboBoxEdit;
        private DevExpress.XtraEditors.LookUpEdit OptimizeMaterialCalculationInputFileCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemFormaterialCalculationOptimizeResultType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizeMaterialCalculationInputFileCode;
        private DevExpress.XtraEditors.SpinEdit SpinOrderDateSetting;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderDateSetting;
        private DevExpress.XtraEditors.CheckEdit IsBatchTimeUseWorkingCalendarCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsBatchTimeUseWorkingCalendar;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraEditors.TextEdit RewritePathOfSawFileTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRewritePathOfSawFile;
        private DevExpress.XtraEditors.CheckEdit IsOptimizationDifferentiateFactoryCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsOptimizationDifferentiateFactory;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator9;
        private DevExpress.XtraEditors.CheckEdit IsReleaseBatchOnlyForOptimizeStatusCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsReleaseBatchOnlyForOptimizeStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator10;
        /// <summary>
        /// Check box bound to the IsWorkOrderSet property; its layout item gets the same localized
        /// caption as the work-order group.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Unlike the other editors this lookup has no data binding, so Reload sets its value by
        /// hand and the save handler copies it into the view model by hand.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit WorkOrderReportTextEdit;
        /// <summary>
        /// Bound to WorkOrderReportPrinter and keyed by printer name, but its layout item is set to
        /// never show.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit WorkOrderReportPrinterTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemWorkOrderReport;
        private DevExpress.XtraLayout.LayoutControlItem ItemWorkOrderReportPrinter;
        private DevExpress.XtraEditors.CheckEdit IsCheckCreateWorkOrderOpTypeCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsCheckCreateWorkOrderOpType;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator11;

        /// <summary>
        /// Fields are assigned before InitializeComponent and InitBind because InitBind reads L and
        /// the configuration and button services right away.
        /// </summary>
        public BatchSettingView(IProductionSchedulingSettingAppService productionSchedulingSettingAppService, IObjectMapper objectMapper,ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider, IImportFileSettingAppService importFileSettingAppService, IAddDynamicButtonService addDynamicButtonService, IStimulsoftReportAppService stimulsoftReportAppService)
        {
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
            _objectMapper = objectMapper;
            _importFileSettingAppService = importFileSettingAppService;
            L = l;
            InitializeComponent();
            //Bind data
            InitBind();
        }
        /// <summary>
        /// Builds five fixed choices with Ids 1 to 5; the lookup stores the chosen Id, so the bound
        /// CorreMaterialCode value is one of these numbers.
        /// </summary>
        public async Task<List<CorreMaterialCodeViewModel>> InitializeCorreMaterialCodeViewModel()
        {
            List<CorreMaterialCodeViewModel> result = new List<CorreMaterialCodeViewModel>
            {
                new CorreMaterialCodeViewModel{Id=1,CorreMaterialCode="Matid 元素名称"},
                new CorreMaterialCodeViewModel{Id=2,CorreMaterialCode="Matname 描述1"},
                new CorreMaterialCodeViewModel{Id=3,CorreMaterialCode="MatOrderId 描述2"},
                new CorreMaterialCodeViewModel{Id=4,CorreMaterialCode="MatComment 注释"},
                new CorreMaterialCodeViewModel{Id=5,CorreMaterialCode="MatBestellung 外购品ID"},
            };
            // Wraps the list in an already completed task, so awaiting it in InitBind does not
            // yield.
            return await Task.FromResult(result);
        }
        /// <summary>
        /// 绑定输入文件配置
        /// </summary>
        /// <param name="code"></param>
        private async Task bindBatchInputFileSetting(string code = null)
        {
            // Fetches up to 999 import-file settings in one page; settings beyond that count would
            // not appear in the lookup.
            var output = await _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput
            {
                MaxResultCount = 999,
            });
            // The lookup shows each entry's ImportFileCode text but stores its Id, so the bound
            // OptimizeBatchInputFileCode value must match an Id to display a name.
            OptimizeBatchInputFileCodeLookUpEdit.Properties.DisplayMember = "ImportFileCode";
            OptimizeBatchInputFileCodeLookUpEdit.Properties.ValueMember = "Id";
            OptimizeBatchInputFileCodeLookUpEdit.Properties.DataSource = output.Items;
        }

        /// <summary>
        /// OptimizeMaterialCalculationInputFileCode
        /// </summary>
        /// <param name="code"></param>
        private async Task bindOptimizeMaterialCalculationInputFileCodeSetting(string code = null)
        {
            // Same request and binding as the batch input-file lookup, repeated for the
            // material-calculation input-file lookup; the two lookups get separate lists.
            var output = await _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput
            {
                MaxResultCount = 999,
            });
            OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.DisplayMember = "ImportFileCode";
            OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.ValueMember = "Id";
            OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.DataSource = output.Items;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private async void InitBind()
        {
            // Runs before any awaits, so the style is applied while the constructor is still on
            // the stack.
            this.Controls.SetControlsStyle(null, "", "", true);
            #region 标签名多语

            ItemForIsMatchProductionLine.Text = L["ProductionScheduling::IsMatchProductionLine"];
            ItemForIsSplitSawCuttingPicture.Text = L["ProductionScheduling::IsSplitSawCuttingPicture"];
            ItemForIsAllowRejectBatchWithOrderProduct.Text = L["ProductionScheduling::IsAllowRejectBatchWithOrderProduct"];
            ItemForIsDeleteFileTransferCncBarcodeFile.Text = L["ProductionScheduling::IsDeleteFileTransferCncBarcodeFile"];
            ItemForYield.Text = L["ProductionScheduling::Yield"];
            ItemForconfirmMorenOptimizeParameterResultType.Text = L["ProductionScheduling::ConfirmMorenOptimizeParameterResult"];
            #endregion
            // Captions set before the first await appear as soon as the constructor returns;
            // everything after the permission check runs only when that call completes.
            batSave.Caption = L["iShare::Permission:Save"];
            batSave.InitImageAndLanguage("iShare::Permission:Save", L);
            //!判断控件权限
            batSave.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.BatchSettings.Save")) ?
                BarItemVisibility.Always : BarItemVisibility.Never;
            ItemForCorreMaterialCode.Text = L["ProductionScheduling::OMS:CorreMaterialCode"];
            ItemForOptimizeBatchInputFileCode.Text = L["ProductionScheduling::ProductionbatchInputFileCode"];
            ItemForrejectProductionBatchDetailsStatus.Text = L["ProductionScheduling::RejectProductionBatchDetailsStatus"];
            ItemForSawPictureNo.Text = L["ProductionScheduling::PartSawPlanNo"];
            ItemForUPINo.Text = L["ProductionScheduling::SawPlanNo"];
            ItemForIsMoreOptimizeParameter.Text = L["ProductionScheduling::IsMoreOptimizeParameter"];
            ItemForRestWorkOrder.Text = L["ProductionScheduling::UpdateProductionBatchRouting"];
            ItemForSaveSawPath.Text = L["ProductionScheduling::ConfirmOptimizeResult:SaveSawPath"];
            ItemForSplitSawCuttingPictureSawFilePath.Text = L["ProductionScheduling::SplitSawCuttingPictureSawFilePath"];
            ItemForIsProductionBatchGrouping.Text = L["ProductionScheduling::IsProductionBatchGrouping"];
            ItemForIsBatchTimeUseWorkingCalendar.Text = L["ProductionScheduling::IsBatchTimeUseWorkingCalendar"];
            ItemForRewritePathOfSawFile.Text = L["ProductionScheduling:RewritePathOfSawFile"];
            // Custom buttons with their own permission checks are added to the same ribbon page
            // that holds Save.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);//添加UI界面按钮 带自定义权限
            // The lookup shows the fixed list by text, stores the numeric Id, and shows the
            // localized field name as placeholder when nothing is selected.
            CorreMaterialCodeTextEdit.Properties.DataSource = await InitializeCorreMaterialCodeViewModel();
            CorreMaterialCodeTextEdit.Properties.ValueMember = "Id";
            CorreMaterialCodeTextEdit.Properties.DisplayMember = "CorreMaterialCode";
            CorreMaterialCodeTextEdit.Properties.NullText = L["ProductionScheduling::OMS:CorreMaterialCode"];
            // Adds an Id column and a name column to the dropdown; calling InitBind again would
            // add the columns a second time.
            CorreMaterialCodeTextEdit.Properties.Columns.Add(new LookUpColumnInfo("Id", L["ID"]));
            CorreMaterialCodeTextEdit.Properties.Columns.Add(new LookUpColumnInfo("CorreMaterialCode", L["ProductionScheduling::OMS:CorreMaterialCode"]));
            // Each layout item gets its localized caption plus a tooltip text from the matching
            // Tip key, through the same helper used for the Save button.
            ItemForIsOptimizationDifferentiateFactory.InitImageAndLanguage("ProductionScheduling::IsOptimizationDifferentiateFactory", L, "注释", L["ProductionScheduling::IsOptimizationDifferentiateFactoryTip"]);
            ItemForIsMatchProductionLine.InitImageAndLanguage("ProductionScheduling::IsMatchProductionLine", L, "注释", L["ProductionScheduling::IsMatchProductionLineTip"]);
            ItemForIsSplitSawCuttingPicture.InitImageAndLanguage("ProductionScheduling::IsSplitSawCuttingPicture", L, "注释", L["ProductionScheduling::IsSplitSawCuttingPictureTip"]);
            ItemForIsMoreOptimizeParameter.InitImageAndLanguage("ProductionScheduling::IsMoreOptimizeParameter", L, "注释", L["ProductionScheduling::IsMoreOptimizeParameterTip"]);
            ItemForIsProductionBatchGrouping.InitImageAndLanguage("ProductionScheduling::IsProductionBatchGrouping", L, "注释", L["ProductionScheduling::IsProductionBatchGroupingTip"]);
            ItemForRestWorkOrder.InitImageAndLanguage("ProductionScheduling::UpdateProductionBatchRouting", L, "注释", L["ProductionScheduling::UpdateProductionBatchRoutingTip"]);
            ItemForIsAllowRejectBatchWithOrderProduct.InitImageAndLanguage("ProductionScheduling::IsAllowRejectBatchWithOrderProduct", L, "注释", L["ProductionScheduling::IsAllowRejectBatchWithOrderProductTip"]);
            ItemForIsDeleteFileTransferCncBarcodeFile.InitImageAndLanguage("ProductionScheduling::IsDeleteFileTransferCncBarcodeFile", L, "注释", L["ProductionScheduling::IsDeleteFileTransferCncBarcodeFileTip"]);
            ItemForCorreMaterialCode.InitImageAndLanguage("ProductionScheduling::OMS:CorreMaterialCode", L, "注释", L["ProductionScheduling::CorreMaterialCodeTip"]);
            ItemForOptimizeBatchInputFileCode.InitImageAndLanguage("ProductionScheduling::ProductionbatchInputFileCode", L, "注释", L["ProductionScheduling::ProductionbatchInputFileCodeTip"]);
            ItemForSawPictureNo.InitImageAndLanguage("ProductionScheduling::PartSawPlanNo", L, "注释", L["ProductionScheduling::PartSawPlanNoTip"]);
            ItemForUPINo.InitImageAndLanguage("ProductionScheduling::SawPlanNo", L, "注释", L["ProductionScheduling::SawPlanNoTip"]);
            ItemForSplitSawCuttingPictureSawFilePath.InitImageAndLanguage("ProductionScheduling::SplitSawCuttingPictureSawFilePath", L, "注释", L["ProductionScheduling::SplitSawCuttingPictureSawFilePathTip"]);
            ItemForYield.InitImageAndLanguage("ProductionScheduling::Yield", L, "注释", L["ProductionScheduling::YieldTip"]);
            ItemForrejectProductionBatchDetailsStatus.InitImageAndLanguage("ProductionScheduling::RejectProductionBatchDetailsStatus", L, "注释", L["ProductionScheduling::RejectProductionBatchDetailsStatusTip"]);
            ItemForSaveSawPath.InitImageAndLanguage("ProductionScheduling::ConfirmOptimizeResult:SaveSawPath", L, "注释", L["ProductionScheduling::SaveSawPathTip"]);
            ItemForconfirmMorenOptimizeParameterResultType.InitImageAndLanguage("ProductionScheduling::ConfirmMorenOptimizeParameterResult", L, "注释", L["ProductionScheduling::ConfirmMorenOptimizeParameterResultTip"]);
            ItemFormaterialCalculationOptimizeResultType.InitImageAndLanguage("ProductionScheduling::MaterialCalculationOptimizeResult", L, "注释", L["ProductionScheduling::MaterialCalculationOptimizeResultTip"]);
            ItemForOptimizeMaterialCalculationInputFileCode.InitImageAndLanguage("ProductionScheduling::OptimizeMaterialCalculationInputFileCode", L, "注释", L["ProductionScheduling::OptimizeMaterialCalculationInputFileCodeTip"]);
            ItemForOrderDateSetting.InitImageAndLanguage("ProductionScheduling::OrderDateSetting", L, "注释", L["ProductionScheduling::OrderDateSettingTip"]);
            ItemForIsBatchTimeUseWorkingCalendar.InitImageAndLanguage("ProductionScheduling::IsBatchTimeUseWorkingCalendar", L, "注释", L["ProductionScheduling::IsBatchTimeUseWorkingCalendarTip"]);
            ItemForRewritePathOfSawFile.InitImageAndLanguage("ProductionScheduling::RewritePathOfSawFile", L, "注释", L["ProductionScheduling::RewritePathOfSawFileTip"]);
            ItemForIsCheckCreateWorkOrderOpType.InitImageAndLanguage("ProductionScheduling::IsCheckCreateWorkOrderOpType", L, "注释", L["ProductionScheduling::IsCheckCreateWorkOrderOpTypeTip"]);
            ItemForIsReleaseBatchOnlyForOptimizeStatus.InitImageAndLanguage("ProductionScheduling::IsReleaseBatchOnlyForOptimizeStatus", L, "注释", L["ProductionScheduling::IsReleaseBatchOnlyForOptimizeStatusTip"]);
            // Captions for the three visible groups: the flag group at the top, the
            // optimize-setting group, and the work-order group.
            layoutControlGroup4.Text = L["ProductionScheduling::Permission:BatchSetting"];
            layoutControlGroup3.Text = L["ProductionScheduling::BatchSettingView:OptimizeSetting"];
            layoutControlGroup2.Text = L["ProductionScheduling::IsWorkOrderSet"];
            layoutControlItem1.Text = L["ProductionScheduling::IsWorkOrderSet"];
            ItemWorkOrderReport.Text = L["ProductionScheduling::WorkOrderReport"];
            ItemWorkOrderReportPrinter.Text = L["ProductionScheduling::WorkOrderReportPrinter"];
        }
        /// <summary>
        /// Returns a fixed list of four entries; the last three share Id 2 and the same text.
        /// </summary>
        public List<CorreMaterialCodeViewModel> InitializeTransferMethod()
        {
            List<CorreMaterialCodeViewModel> result = new List<CorreMaterialCodeViewModel>
            {
                new CorreMaterialCodeViewModel
                {
                    Id=1,
                    CorreMaterialCode="InitializeErrorType()",
                },
                new CorreMaterialCodeViewModel
                {
                    Id=2,
                    CorreMaterialCode="InitializeRuleExpressionType()",
                },
                new CorreMaterialCodeViewModel
                {
                    Id=2,
                    CorreMaterialCode="InitializeRuleExpressionType()",
                },
                new CorreMaterialCodeViewModel
                {
                    Id=2,
                    CorreMaterialCode="InitializeRuleExpressionType()",
                }
            };
            return result;
        }

        /// <summary>
        /// 保存按钮所有控件绑定赋值到嵌套类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void batSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save proceeds only when the layout's editors pass validation; otherwise the handler
            // does nothing.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                try
                {
                    // Any failure from here on, including a service error or a null editor value,
                    // ends up in the catch and is shown as a message box.
                    var batchSettingDto = (await _productionSchedulingSettingAppService.GetAsync()).BatchSettingDto;

                    // Before the first Reload the binding source holds a Type rather than a model,
                    // so this cast would give null.
                    var batchSettingVM = bindingSource1.DataSource as BatchsSettingViewModel;
                    // The combo values are enum members, so ToString stores the member name, such
                    // as RejectAllProductionBatchOrder; Reload parses that name back with
                    // Enum.Parse.
                    batchSettingVM.RejectProductionBatchDetails = rejectProductionBatchDetailsStatusImageComboBoxEdit.EditValue.ToString();
                    batchSettingVM.ConfirmMorenOptimizeParameterResult = confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.EditValue.ToString();
                    // A blank Yield is normalized to an empty string; a non-blank one must convert
                    // to a double or the conversion throws and nothing is saved.
                    if (!string.IsNullOrWhiteSpace(batchSettingVM.Yield))
                    {

                        // Only the conversion check matters here; the parsed number is not written
                        // anywhere.
                        var cs = Convert.ToDouble(batchSettingVM.Yield);
                    }
                    else
                    {
                        batchSettingVM.Yield = "";
                    }
                    // The work-order lookup is not data-bound, so its value is copied across only
                    // when something is selected; with no selection the view model keeps what
                    // Reload put there.
                    if (WorkOrderReportTextEdit.EditValue != null)
                    {
                        batchSettingVM.WorkOrderReport = WorkOrderReportTextEdit.EditValue.ToString();
                    }
                    // The DTO sent to the server is built entirely from the edited view model,
                    // replacing the one read just above.
                    batchSettingDto = _objectMapper.Map<BatchsSettingViewModel, BatchSettingDto>(batchSettingVM);
                    // The material-calculation choice is written straight onto the DTO as its enum
                    // member name, for example MaterialCalculationOptimizeTypeCR.
                    string str = materialCalculationOptimizeResultTypeImageComboBoxEdit.EditValue.ToString();
                    batchSettingDto.MaterialCalculationOptimizeResult = str;
                    // Only the batch part of the settings is filled in the update request.
                    await _productionSchedulingSettingAppService.UpdateAsync(new ProductionSchedulingSettingDto()
                    {
                        BatchSettingDto = batchSettingDto,
                    });
                    // Reloads from the server so the form shows the values as stored, including
                    // any GUID substitutions Reload makes.
                    await Reload();
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                }
                catch (Exception ex)
                {
                    // Shows only the exception text; the form keeps the user's unsaved edits.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// On each value change, rewrites every item's description from the localization key built
        /// from its enum value, for example the key ending in RejectSingleProductionBatchOrder.
        /// </summary>
        private async void rejectProductionBatchDetailsStatusImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L[$"ProductionScheduling::Enum:RejectProductionBatchDetailsStatus:{item.Value.ToString()}"];
            }
        }

        /// <summary>
        /// Same relabeling for the optimize-result combo: the Productivity item gets the text for
        /// the key ProductionScheduling::ConfirmMorenOptimizeParameterResult:Productivity.
        /// </summary>
        private void confirmMorenOptimizeParameterResultTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L[$"ProductionScheduling::ConfirmMorenOptimizeParameterResult:{item.Value.ToString()}"];
            }
        }

        private async void materialCalculationOptimizeResultTypeImageComboBoxEdit_Properties_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Relabels the material-calculation combo items the same way, using the
        /// MaterialCalculationOptimizeResult key prefix.
        /// </summary>
        private void materialCalculationOptimizeResultTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L[$"ProductionScheduling::MaterialCalculationOptimizeResult:{item.Value.ToString()}"];
            }
        }

        /// <summary>
        /// Called from Load and after each successful save; it is the only place that fills
        /// bindingSource1 with a model.
        /// </summary>
        private async Task Reload()
        {
            #region map
            // The fetched settings are adjusted in memory only; none of the substitutions below
            // are sent back unless the user saves.
            ProductionSchedulingSettingDto psDto = await _productionSchedulingSettingAppService.GetAsync();

            // An empty input-file code is replaced by a fresh GUID string so the parse below
            // always has text.
            if (String.IsNullOrEmpty(psDto.BatchSettingDto.OptimizeBatchInputFileCode))
            {
                psDto.BatchSettingDto.OptimizeBatchInputFileCode = Guid.NewGuid().ToString();
            }
            Guid dd = Guid.Empty;
            // A code that is not a GUID, such as ABC, is also replaced by a new GUID string, so
            // after this step the value always parses as a GUID.
            if (!Guid.TryParse(psDto.BatchSettingDto.OptimizeBatchInputFileCode, out dd))
            {
                dd = Guid.NewGuid();
                psDto.BatchSettingDto.OptimizeBatchInputFileCode = dd.ToString();
            }

            // The material-calculation input-file code gets the same two-step treatment: empty
            // becomes a new GUID, then any non-GUID text is replaced by a new GUID string.
            if (String.IsNullOrEmpty(psDto.BatchSettingDto.OptimizeMaterialCalculationInputFileCode))
            {
                psDto.BatchSettingDto.OptimizeMaterialCalculationInputFileCode = Guid.NewGuid().ToString();
            }
            Guid cc = Guid.Empty;
            if (!Guid.TryParse(psDto.BatchSettingDto.OptimizeMaterialCalculationInputFileCode, out cc))
            {
                dd = Guid.NewGuid();
                psDto.BatchSettingDto.OptimizeMaterialCalculationInputFileCode = dd.ToString();
            }
            // Plain properties are copied by the mapper; the three enum fields below are set from
            // their stored names.
            BatchsSettingViewModel batchsSettingViewModel = _objectMapper.Map<BatchSettingDto, BatchsSettingViewModel>(psDto.BatchSettingDto);
            // Blank names leave the enum field at whatever the mapper produced; a non-blank name
            // that is not a member makes Enum.Parse throw.
            if (!string.IsNullOrWhiteSpace(psDto.BatchSettingDto.RejectProductionBatchDetails))
            {
                batchsSettingViewModel.rejectProductionBatchDetailsStatus = (RejectProductionBatchDetailsStatus)Enum.Parse(typeof(RejectProductionBatchDetailsStatus), psDto.BatchSettingDto.RejectProductionBatchDetails);
            }

            if (!string.IsNullOrWhiteSpace(psDto.BatchSettingDto.ConfirmMorenOptimizeParameterResult))
            {
                batchsSettingViewModel.confirmMorenOptimizeParameterResultType = (ConfirmMorenOptimizeParameterResultType)Enum.Parse(typeof(ConfirmMorenOptimizeParameterResultType), psDto.BatchSettingDto.ConfirmMorenOptimizeParameterResult);
            }
            if (!string.IsNullOrWhiteSpace(psDto.BatchSettingDto.MaterialCalculationOptimizeResult))
            {
                batchsSettingViewModel.materialCalculationOptimizeResultType = (MaterialCalculationOptimizeResultType)Enum.Parse(typeof(MaterialCalculationOptimizeResultType), psDto.BatchSettingDto.MaterialCalculationOptimizeResult);
            }
            // The stored report value must be a GUID string; Guid.Parse throws on any other
            // non-empty text, and an empty value leaves the lookup unchanged.
            if (!string.IsNullOrEmpty(psDto.BatchSettingDto.WorkOrderReport))
            {
                WorkOrderReportTextEdit.EditValue = Guid.Parse(psDto.BatchSettingDto.WorkOrderReport);

            }
            // The lookups get their lists before the model is assigned, so the bound Ids can be
            // shown as file codes when the binding refreshes.
            await bindBatchInputFileSetting(psDto.BatchSettingDto.OptimizeBatchInputFileCode);
            await bindOptimizeMaterialCalculationInputFileCodeSetting(psDto.BatchSettingDto.OptimizeMaterialCalculationInputFileCode);
            #endregion
            // Assigning the model last refreshes every bound editor at once with the loaded
            // values.
            bindingSource1.DataSource = batchsSettingViewModel;
        }
        /// <summary>
        /// 窗体加载:绑定报表、打印机及批次设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BatchSettingView_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form covers the report query, the printer scan and the settings load;
                // the finally block closes it even if one of them throws.
                SplashScreenManager.ShowDefaultWaitForm("loading", "Loading...");
                #region Load

                //Report
                var ouput = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput
                {
                    MaxResultCount = 999,
                    ReportSettingType = Fentavan.Report.Reports.ReportSettingType.WorkOrder,
                    IsEnabled = true
                });

                // The report list is mapped into ReportModel items, and a blank entry with
                // Guid.Empty and an empty name is added so the user can choose no report.
                var reportItems = _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, List<ReportModel>>(ouput.Items);
                reportItems.Add(new ReportModel { Id = Guid.Empty, Name = string.Empty, ReportSettingType = Fentavan.Report.Reports.ReportSettingType.WorkOrder });
                // Shows report names but stores the report Id, which the save handler turns into a
                // string for WorkOrderReport.
                WorkOrderReportTextEdit.Properties.DisplayMember = "Name";
                WorkOrderReportTextEdit.Properties.ValueMember = "Id";
                WorkOrderReportTextEdit.Properties.DataSource = reportItems;
                WorkOrderReportTextEdit.Properties.Columns.Add(new LookUpColumnInfo(nameof(ReportModel.Name)));
                WorkOrderReportTextEdit.Properties.ShowHeader = false;

                //Printer
                var printers = new List<PrinterSettingModel>();
                // One entry per installed printer, with the printer's index as Id; the value
                // stored is the printer name, not the index.
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    PrinterSettingModel printer = new PrinterSettingModel()
                    {
                        Id = i,
                        PrinterName = PrinterSettings.InstalledPrinters[i],
                    };
                    printers.Add(printer);
                }
                // Blank entry with an empty name, so clearing the printer choice stores an empty
                // string.
                var p1 = new PrinterSettingModel { Id = 999, PrinterName = String.Empty };
                printers.Add(p1);
                WorkOrderReportPrinterTextEdit.Properties.DisplayMember = "PrinterName";
                WorkOrderReportPrinterTextEdit.Properties.ValueMember = "PrinterName";
                WorkOrderReportPrinterTextEdit.Properties.DataSource = printers;
                WorkOrderReportPrinterTextEdit.Properties.Columns.Add(new LookUpColumnInfo(nameof(PrinterSettingModel.PrinterName)));

                WorkOrderReportPrinterTextEdit.Properties.ShowHeader = false;

                //绑定数据到嵌套类 
                await Reload();
                #endregion
            }
            finally
            {
                //关闭 waitform 
                if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
            }
        }

        /// <summary>
        /// Releases the designer container and everything created on it before the base control
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a top group of flag check boxes, an optimize-setting group of
        /// lookups, text edits and combos, and a work-order group with the report and printer
        /// lookups. Every editor except the work-order report lookup binds its EditValue to a view
        /// model property through bindingSource1. The three image combos are filled with fixed enum
        /// members. The layout hides the six report and export-path items and the printer item. It
        /// also attaches the Save click, the combo value-change handlers and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.batSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.BatchListReportLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.BatchReportExportPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OffCutMaterialRequisitionReportLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OffCutMaterialRequisitionExportPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BoardReportLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.BoardReportExportPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CorreMaterialCodeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OptimizeBatchInputFileCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.RestWorkOrderCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SawPictureNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UPINoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IsMoreOptimizeParameterCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SaveSawPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.YieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsAllowRejectBatchWithOrderProductCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsSplitSawCuttingPictureCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsMatchProductionLineCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SplitSawCuttingPictureSawFilePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsProductionBatchGroupingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.SpinOrderDateSetting = new DevExpress.XtraEditors.SpinEdit();
            this.IsBatchTimeUseWorkingCalendarCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.RewritePathOfSawFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsOptimizationDifferentiateFactoryCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.WorkOrderReportTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.WorkOrderReportPrinterTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsCheckCreateWorkOrderOpTypeCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForBatchListReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBatchReportExportPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOffCutMaterialRequisitionReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOffCutMaterialRequisitionExportPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBoardReportExportPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCorreMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizeBatchInputFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSawPictureNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUPINo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForrejectProductionBatchDetailsStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSaveSawPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForSplitSawCuttingPictureSawFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForYield = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForconfirmMorenOptimizeParameterResultType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemFormaterialCalculationOptimizeResultType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizeMaterialCalculationInputFileCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderDateSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRewritePathOfSawFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForRestWorkOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsMoreOptimizeParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsProductionBatchGrouping = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsAllowRejectBatchWithOrderProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDeleteFileTransferCncBarcodeFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsMatchProductionLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsSplitSawCuttingPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsBatchTimeUseWorkingCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator8 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsOptimizationDifferentiateFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator9 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator10 = new DevExpress.XtraLayout.SimpleSeparator();
            this.ItemForIsCheckCreateWorkOrderOpType = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator11 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemWorkOrderReport = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemWorkOrderReportPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchListReportLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchReportExportPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutMaterialRequisitionReportLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutMaterialRequisitionExportPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardReportLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardReportExportPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorreMaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeBatchInputFileCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestWorkOrderCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPictureNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPINoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMoreOptimizeParameterCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSawPathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAllowRejectBatchWithOrderProductCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSplitSawCuttingPictureCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMatchProductionLineCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSawCuttingPictureSawFilePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProductionBatchGroupingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinOrderDateSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsBatchTimeUseWorkingCalendarCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RewritePathOfSawFileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsOptimizationDifferentiateFactoryCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderReportTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderReportPrinterTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCreateWorkOrderOpTypeCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBatchListReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBatchReportExportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutMaterialRequisitionReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutMaterialRequisitionExportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardReportExportPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCorreMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeBatchInputFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPictureNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUPINo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionBatchDetailsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaveSawPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitSawCuttingPictureSawFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForconfirmMorenOptimizeParameterResultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormaterialCalculationOptimizeResultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeMaterialCalculationInputFileCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderDateSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRewritePathOfSawFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRestWorkOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMoreOptimizeParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsProductionBatchGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAllowRejectBatchWithOrderProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteFileTransferCncBarcodeFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMatchProductionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSplitSawCuttingPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBatchTimeUseWorkingCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsOptimizationDifferentiateFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReleaseBatchOnlyForOptimizeStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCheckCreateWorkOrderOpType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWorkOrderReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWorkOrderReportPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.batSave});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ribbonControl.MaxItemId = 13;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(1135, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // batSave
            // 
            this.batSave.Caption = "Save";
            this.batSave.Id = 12;
            this.batSave.ImageOptions.ImageUri.ResourceType = typeof(Volo.Saas.TenantEto);
            this.batSave.ImageOptions.ImageUri.Uri = "Save";
            this.batSave.Name = "batSave";
            this.batSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batSave_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.batSave);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.BatchsSettingViewModel);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.BatchListReportLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.BatchReportExportPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OffCutMaterialRequisitionReportLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.OffCutMaterialRequisitionExportPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardReportLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.BoardReportExportPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CorreMaterialCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizeBatchInputFileCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.RestWorkOrderCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SawPictureNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UPINoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.rejectProductionBatchDetailsStatusImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsMoreOptimizeParameterCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SaveSawPathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.YieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDeleteFileTransferCncBarcodeFileCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAllowRejectBatchWithOrderProductCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSplitSawCuttingPictureCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsMatchProductionLineCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SplitSawCuttingPictureSawFilePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsProductionBatchGroupingCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.materialCalculationOptimizeResultTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizeMaterialCalculationInputFileCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.SpinOrderDateSetting);
            this.dataLayoutControl1.Controls.Add(this.IsBatchTimeUseWorkingCalendarCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.RewritePathOfSawFileTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsOptimizationDifferentiateFactoryCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.checkEdit1);
            this.dataLayoutControl1.Controls.Add(this.WorkOrderReportTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WorkOrderReportPrinterTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsCheckCreateWorkOrderOpTypeCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBatchListReport,
            this.ItemForBatchReportExportPath,
            this.ItemForOffCutMaterialRequisitionReport,
            this.ItemForOffCutMaterialRequisitionExportPath,
            this.ItemForBoardReport,
            this.ItemForBoardReportExportPath});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
            this.dataLayoutControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(973, 321, 761, 511);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1135, 742);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // BatchListReportLookUpEdit
            // 
            this.BatchListReportLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BatchListReport", true));
            this.BatchListReportLookUpEdit.Location = new System.Drawing.Point(230, 12);
            this.BatchListReportLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BatchListReportLookUpEdit.MenuManager = this.ribbonControl;
            this.BatchListReportLookUpEdit.Name = "BatchListReportLookUpEdit";
            this.BatchListReportLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BatchListReportLookUpEdit.Properties.NullText = "";
            this.BatchListReportLookUpEdit.Size = new System.Drawing.Size(595, 20);
            this.BatchListReportLookUpEdit.StyleController = this.dataLayoutControl1;
            this.BatchListReportLookUpEdit.TabIndex = 5;
            // 
            // BatchReportExportPathTextEdit
            // 
            this.BatchReportExportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BatchReportExportPath", true));
            this.BatchReportExportPathTextEdit.Location = new System.Drawing.Point(230, 36);
            this.BatchReportExportPathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BatchReportExportPathTextEdit.MenuManager = this.ribbonControl;
            this.BatchReportExportPathTextEdit.Name = "BatchReportExportPathTextEdit";
            this.BatchReportExportPathTextEdit.Size = new System.Drawing.Size(595, 20);
            this.BatchReportExportPathTextEdit.StyleController = this.dataLayoutControl1;
            this.BatchReportExportPathTextEdit.TabIndex = 6;
            // 
            // OffCutMaterialRequisitionReportLookUpEdit
            // 
            this.OffCutMaterialRequisitionReportLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OffCutMaterialRequisitionReport", true));
            this.OffCutMaterialRequisitionReportLookUpEdit.Location = new System.Drawing.Point(230, 83);
            this.OffCutMaterialRequisitionReportLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OffCutMaterialRequisitionReportLookUpEdit.MenuManager = this.ribbonControl;
            this.OffCutMaterialRequisitionReportLookUpEdit.Name = "OffCutMaterialRequisitionReportLookUpEdit";
            this.OffCutMaterialRequisitionReportLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OffCutMaterialRequisitionReportLookUpEdit.Properties.NullText = "";
            this.OffCutMaterialRequisitionReportLookUpEdit.Size = new System.Drawing.Size(595, 20);
            this.OffCutMaterialRequisitionReportLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OffCutMaterialRequisitionReportLookUpEdit.TabIndex = 8;
            // 
            // OffCutMaterialRequisitionExportPathTextEdit
            // 
            this.OffCutMaterialRequisitionExportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OffCutMaterialRequisitionExportPath", true));
            this.OffCutMaterialRequisitionExportPathTextEdit.Location = new System.Drawing.Point(230, 108);
            this.OffCutMaterialRequisitionExportPathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OffCutMaterialRequisitionExportPathTextEdit.MenuManager = this.ribbonControl;
            this.OffCutMaterialRequisitionExportPathTextEdit.Name = "OffCutMaterialRequisitionExportPathTextEdit";
            this.OffCutMaterialRequisitionExportPathTextEdit.Size = new System.Drawing.Size(595, 20);
            this.OffCutMaterialRequisitionExportPathTextEdit.StyleController = this.dataLayoutControl1;
            this.OffCutMaterialRequisitionExportPathTextEdit.TabIndex = 9;
            // 
            // BoardReportLookUpEdit
            // 
            this.BoardReportLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BoardReport", true));
            this.BoardReportLookUpEdit.Location = new System.Drawing.Point(230, 131);
            this.BoardReportLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BoardReportLookUpEdit.MenuManager = this.ribbonControl;
            this.BoardReportLookUpEdit.Name = "BoardReportLookUpEdit";
            this.BoardReportLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BoardReportLookUpEdit.Properties.NullText = "";
            this.BoardReportLookUpEdit.Size = new System.Drawing.Size(595, 20);
            this.BoardReportLookUpEdit.StyleController = this.dataLayoutControl1;
            this.BoardReportLookUpEdit.TabIndex = 10;
            // 
            // BoardReportExportPathTextEdit
            // 
            this.BoardReportExportPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BoardReportExportPath", true));
            this.BoardReportExportPathTextEdit.Location = new System.Drawing.Point(230, 155);
            this.BoardReportExportPathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BoardReportExportPathTextEdit.MenuManager = this.ribbonControl;
            this.BoardReportExportPathTextEdit.Name = "BoardReportExportPathTextEdit";
            this.BoardReportExportPathTextEdit.Size = new System.Drawing.Size(595, 20);
            this.BoardReportExportPathTextEdit.StyleController = this.dataLayoutControl1;
            this.BoardReportExportPathTextEdit.TabIndex = 11;
            // 
            // CorreMaterialCodeTextEdit
            // 
            this.CorreMaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CorreMaterialCode", true));
            this.CorreMaterialCodeTextEdit.EditValue = "CorreMaterialCode";
            this.CorreMaterialCodeTextEdit.Location = new System.Drawing.Point(24, 214);
            this.CorreMaterialCodeTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CorreMaterialCodeTextEdit.MenuManager = this.ribbonControl;
            this.CorreMaterialCodeTextEdit.Name = "CorreMaterialCodeTextEdit";
            this.CorreMaterialCodeTextEdit.Properties.NullText = "";
            this.CorreMaterialCodeTextEdit.Properties.PopupSizeable = false;
            this.CorreMaterialCodeTextEdit.Size = new System.Drawing.Size(316, 20);
            this.CorreMaterialCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CorreMaterialCodeTextEdit.TabIndex = 7;
            // 
            // OptimizeBatchInputFileCodeLookUpEdit
            // 
            this.OptimizeBatchInputFileCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OptimizeBatchInputFileCode", true));
            this.OptimizeBatchInputFileCodeLookUpEdit.Location = new System.Drawing.Point(377, 214);
            this.OptimizeBatchInputFileCodeLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OptimizeBatchInputFileCodeLookUpEdit.MenuManager = this.ribbonControl;
            this.OptimizeBatchInputFileCodeLookUpEdit.Name = "OptimizeBatchInputFileCodeLookUpEdit";
            this.OptimizeBatchInputFileCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizeBatchInputFileCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ImportFileCode", "Name2")});
            this.OptimizeBatchInputFileCodeLookUpEdit.Properties.NullText = "";
            this.OptimizeBatchInputFileCodeLookUpEdit.Size = new System.Drawing.Size(327, 20);
            this.OptimizeBatchInputFileCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OptimizeBatchInputFileCodeLookUpEdit.TabIndex = 12;
            // 
            // RestWorkOrderCheckEdit
            // 
            this.RestWorkOrderCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RestWorkOrder", true));
            this.RestWorkOrderCheckEdit.Location = new System.Drawing.Point(285, 45);
            this.RestWorkOrderCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RestWorkOrderCheckEdit.MenuManager = this.ribbonControl;
            this.RestWorkOrderCheckEdit.Name = "RestWorkOrderCheckEdit";
            this.RestWorkOrderCheckEdit.Properties.Caption = "";
            this.RestWorkOrderCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.RestWorkOrderCheckEdit.Size = new System.Drawing.Size(68, 18);
            this.RestWorkOrderCheckEdit.StyleController = this.dataLayoutControl1;
            this.RestWorkOrderCheckEdit.TabIndex = 13;
            // 
            // SawPictureNoTextEdit
            // 
            this.SawPictureNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SawPictureNo", true));
            this.SawPictureNoTextEdit.Location = new System.Drawing.Point(24, 260);
            this.SawPictureNoTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SawPictureNoTextEdit.MenuManager = this.ribbonControl;
            this.SawPictureNoTextEdit.Name = "SawPictureNoTextEdit";
            this.SawPictureNoTextEdit.Size = new System.Drawing.Size(316, 20);
            this.SawPictureNoTextEdit.StyleController = this.dataLayoutControl1;
            this.SawPictureNoTextEdit.TabIndex = 14;
            // 
            // UPINoTextEdit
            // 
            this.UPINoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "UPINo", true));
            this.UPINoTextEdit.Location = new System.Drawing.Point(377, 260);
            this.UPINoTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UPINoTextEdit.MenuManager = this.ribbonControl;
            this.UPINoTextEdit.Name = "UPINoTextEdit";
            this.UPINoTextEdit.Size = new System.Drawing.Size(327, 20);
            this.UPINoTextEdit.StyleController = this.dataLayoutControl1;
            this.UPINoTextEdit.TabIndex = 15;
            // 
            // rejectProductionBatchDetailsStatusImageComboBoxEdit
            // 
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "rejectProductionBatchDetailsStatus", true));
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Location = new System.Drawing.Point(24, 306);
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.MenuManager = this.ribbonControl;
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Name = "rejectProductionBatchDetailsStatusImageComboBoxEdit";
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectSingleProductionBatchOrder", RejectProductionBatchDetailsStatus.RejectSingleProductionBatchOrder, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("RejectAllProductionBatchOrder", RejectProductionBatchDetailsStatus.RejectAllProductionBatchOrder, 1)});
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties.EditValueChanged += new System.EventHandler(this.rejectProductionBatchDetailsStatusImageComboBoxEdit_Properties_EditValueChanged);
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Size = new System.Drawing.Size(316, 20);
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.rejectProductionBatchDetailsStatusImageComboBoxEdit.TabIndex = 16;
            // 
            // IsMoreOptimizeParameterCheckEdit
            // 
            this.IsMoreOptimizeParameterCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsMoreOptimizeParameter", true));
            this.IsMoreOptimizeParameterCheckEdit.Location = new System.Drawing.Point(655, 45);
            this.IsMoreOptimizeParameterCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsMoreOptimizeParameterCheckEdit.MenuManager = this.ribbonControl;
            this.IsMoreOptimizeParameterCheckEdit.Name = "IsMoreOptimizeParameterCheckEdit";
            this.IsMoreOptimizeParameterCheckEdit.Properties.Caption = "";
            this.IsMoreOptimizeParameterCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsMoreOptimizeParameterCheckEdit.Size = new System.Drawing.Size(67, 18);
            this.IsMoreOptimizeParameterCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsMoreOptimizeParameterCheckEdit.TabIndex = 17;
            // 
            // SaveSawPathTextEdit
            // 
            this.SaveSawPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SaveSawPath", true));
            this.SaveSawPathTextEdit.Location = new System.Drawing.Point(377, 306);
            this.SaveSawPathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SaveSawPathTextEdit.MenuManager = this.ribbonControl;
            this.SaveSawPathTextEdit.Name = "SaveSawPathTextEdit";
            this.SaveSawPathTextEdit.Size = new System.Drawing.Size(327, 20);
            this.SaveSawPathTextEdit.StyleController = this.dataLayoutControl1;
            this.SaveSawPathTextEdit.TabIndex = 18;
            // 
            // confirmMorenOptimizeParameterResultTypeImageComboBoxEdit
            // 
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "confirmMorenOptimizeParameterResultType", true));
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Location = new System.Drawing.Point(747, 306);
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.MenuManager = this.ribbonControl;
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Name = "confirmMorenOptimizeParameterResultTypeImageComboBoxEdit";
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Not", ConfirmMorenOptimizeParameterResultType.Not, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Productivity", ConfirmMorenOptimizeParameterResultType.Productivity, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("BoardsUtilization", ConfirmMorenOptimizeParameterResultType.BoardsUtilization, 2)});
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Size = new System.Drawing.Size(364, 20);
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.TabIndex = 19;
            this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit_EditValueChanged);
            // 
            // YieldTextEdit
            // 
            this.YieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Yield", true));
            this.YieldTextEdit.Location = new System.Drawing.Point(747, 260);
            this.YieldTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.YieldTextEdit.MenuManager = this.ribbonControl;
            this.YieldTextEdit.Name = "YieldTextEdit";
            this.YieldTextEdit.Size = new System.Drawing.Size(364, 20);
            this.YieldTextEdit.StyleController = this.dataLayoutControl1;
            this.YieldTextEdit.TabIndex = 22;
            // 
            // IsDeleteFileTransferCncBarcodeFileCheckEdit
            // 
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsDeleteFileTransferCncBarcodeFile", true));
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Location = new System.Drawing.Point(655, 73);
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.MenuManager = this.ribbonControl;
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Name = "IsDeleteFileTransferCncBarcodeFileCheckEdit";
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Properties.Caption = "";
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Size = new System.Drawing.Size(67, 18);
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDeleteFileTransferCncBarcodeFileCheckEdit.TabIndex = 23;
            // 
            // IsAllowRejectBatchWithOrderProductCheckEdit
            // 
            this.IsAllowRejectBatchWithOrderProductCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsAllowRejectBatchWithOrderProduct", true));
            this.IsAllowRejectBatchWithOrderProductCheckEdit.Location = new System.Drawing.Point(285, 73);
            this.IsAllowRejectBatchWithOrderProductCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsAllowRejectBatchWithOrderProductCheckEdit.MenuManager = this.ribbonControl;
            this.IsAllowRejectBatchWithOrderProductCheckEdit.Name = "IsAllowRejectBatchWithOrderProductCheckEdit";
            this.IsAllowRejectBatchWithOrderProductCheckEdit.Properties.Caption = "";
            this.IsAllowRejectBatchWithOrderProductCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAllowRejectBatchWithOrderProductCheckEdit.Size = new System.Drawing.Size(68, 18);
            this.IsAllowRejectBatchWithOrderProductCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAllowRejectBatchWithOrderProductCheckEdit.TabIndex = 24;
            // 
            // IsSplitSawCuttingPictureCheckEdit
            // 
            this.IsSplitSawCuttingPictureCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsSplitSawCuttingPicture", true));
            this.IsSplitSawCuttingPictureCheckEdit.Location = new System.Drawing.Point(285, 101);
            this.IsSplitSawCuttingPictureCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsSplitSawCuttingPictureCheckEdit.MenuManager = this.ribbonControl;
            this.IsSplitSawCuttingPictureCheckEdit.Name = "IsSplitSawCuttingPictureCheckEdit";
            this.IsSplitSawCuttingPictureCheckEdit.Properties.Caption = "";
            this.IsSplitSawCuttingPictureCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsSplitSawCuttingPictureCheckEdit.Size = new System.Drawing.Size(68, 18);
            this.IsSplitSawCuttingPictureCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsSplitSawCuttingPictureCheckEdit.TabIndex = 25;
            // 
            // IsMatchProductionLineCheckEdit
            // 
            this.IsMatchProductionLineCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsMatchProductionLine", true));
            this.IsMatchProductionLineCheckEdit.Location = new System.Drawing.Point(1024, 73);
            this.IsMatchProductionLineCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsMatchProductionLineCheckEdit.MenuManager = this.ribbonControl;
            this.IsMatchProductionLineCheckEdit.Name = "IsMatchProductionLineCheckEdit";
            this.IsMatchProductionLineCheckEdit.Properties.Caption = "";
            this.IsMatchProductionLineCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsMatchProductionLineCheckEdit.Size = new System.Drawing.Size(87, 18);
            this.IsMatchProductionLineCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsMatchProductionLineCheckEdit.TabIndex = 26;
            // 
            // SplitSawCuttingPictureSawFilePathTextEdit
            // 
            this.SplitSawCuttingPictureSawFilePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SplitSawCuttingPictureSawFilePath", true));
            this.SplitSawCuttingPictureSawFilePathTextEdit.Location = new System.Drawing.Point(747, 214);
            this.SplitSawCuttingPictureSawFilePathTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SplitSawCuttingPictureSawFilePathTextEdit.MenuManager = this.ribbonControl;
            this.SplitSawCuttingPictureSawFilePathTextEdit.Name = "SplitSawCuttingPictureSawFilePathTextEdit";
            this.SplitSawCuttingPictureSawFilePathTextEdit.Size = new System.Drawing.Size(364, 20);
            this.SplitSawCuttingPictureSawFilePathTextEdit.StyleController = this.dataLayoutControl1;
            this.SplitSawCuttingPictureSawFilePathTextEdit.TabIndex = 27;
            // 
            // IsProductionBatchGroupingCheckEdit
            // 
            this.IsProductionBatchGroupingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsProductionBatchGrouping", true));
            this.IsProductionBatchGroupingCheckEdit.Location = new System.Drawing.Point(1024, 45);
            this.IsProductionBatchGroupingCheckEdit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.IsProductionBatchGroupingCheckEdit.MenuManager = this.ribbonControl;
            this.IsProductionBatchGroupingCheckEdit.Name = "IsProductionBatchGroupingCheckEdit";
            this.IsProductionBatchGroupingCheckEdit.Properties.Caption = "";
            this.IsProductionBatchGroupingCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsProductionBatchGroupingCheckEdit.Size = new System.Drawing.Size(87, 18);
            this.IsProductionBatchGroupingCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsProductionBatchGroupingCheckEdit.TabIndex = 28;
            // 
            // materialCalculationOptimizeResultTypeImageComboBoxEdit
            // 
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "materialCalculationOptimizeResultType", true));
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Location = new System.Drawing.Point(24, 352);
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.MenuManager = this.ribbonControl;
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Name = "materialCalculationOptimizeResultTypeImageComboBoxEdit";
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MaterialCalculationOptimizeTypeNestSaw", MaterialCalculationOptimizeResultType.MaterialCalculationOptimizeTypeNestSaw, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MaterialCalculationOptimizeTypeCR", MaterialCalculationOptimizeResultType.MaterialCalculationOptimizeTypeCR, 1)});
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Size = new System.Drawing.Size(316, 20);
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.TabIndex = 29;
            this.materialCalculationOptimizeResultTypeImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.materialCalculationOptimizeResultTypeImageComboBoxEdit_EditValueChanged);
            // 
            // OptimizeMaterialCalculationInputFileCodeLookUpEdit
            // 
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OptimizeMaterialCalculationInputFileCode", true));
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Location = new System.Drawing.Point(377, 352);
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.MenuManager = this.ribbonControl;
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Name = "OptimizeMaterialCalculationInputFileCodeLookUpEdit";
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ImportFileCode", "Name3")});
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties.NullText = "";
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Size = new System.Drawing.Size(327, 20);
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.TabIndex = 30;
            // 
            // SpinOrderDateSetting
            // 
            this.SpinOrderDateSetting.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderDateSetting", true));
            this.SpinOrderDateSetting.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinOrderDateSetting.Location = new System.Drawing.Point(747, 347);
            this.SpinOrderDateSetting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.SpinOrderDateSetting.MenuManager = this.ribbonControl;
            this.SpinOrderDateSetting.Name = "SpinOrderDateSetting";
            this.SpinOrderDateSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinOrderDateSetting.Size = new System.Drawing.Size(364, 20);
            this.SpinOrderDateSetting.StyleController = this.dataLayoutControl1;
            this.SpinOrderDateSetting.TabIndex = 31;
            // 
            // IsBatchTimeUseWorkingCalendarCheckEdit
            // 
            this.IsBatchTimeUseWorkingCalendarCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsBatchTimeUseWorkingCalendar", true));
            this.IsBatchTimeUseWorkingCalendarCheckEdit.Location = new System.Drawing.Point(655, 100);
            this.IsBatchTimeUseWorkingCalendarCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsBatchTimeUseWorkingCalendarCheckEdit.MenuManager = this.ribbonControl;
            this.IsBatchTimeUseWorkingCalendarCheckEdit.Name = "IsBatchTimeUseWorkingCalendarCheckEdit";
            this.IsBatchTimeUseWorkingCalendarCheckEdit.Properties.Caption = "";
            this.IsBatchTimeUseWorkingCalendarCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsBatchTimeUseWorkingCalendarCheckEdit.Size = new System.Drawing.Size(67, 18);
            this.IsBatchTimeUseWorkingCalendarCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsBatchTimeUseWorkingCalendarCheckEdit.TabIndex = 32;
            // 
            // RewritePathOfSawFileTextEdit
            // 
            this.RewritePathOfSawFileTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RewritePathOfSawFile", true));
            this.RewritePathOfSawFileTextEdit.Location = new System.Drawing.Point(24, 393);
            this.RewritePathOfSawFileTextEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.RewritePathOfSawFileTextEdit.MenuManager = this.ribbonControl;
            this.RewritePathOfSawFileTextEdit.Name = "RewritePathOfSawFileTextEdit";
            this.RewritePathOfSawFileTextEdit.Size = new System.Drawing.Size(316, 20);
            this.RewritePathOfSawFileTextEdit.StyleController = this.dataLayoutControl1;
            this.RewritePathOfSawFileTextEdit.TabIndex = 33;
            // 
            // IsOptimizationDifferentiateFactoryCheckEdit
            // 
            this.IsOptimizationDifferentiateFactoryCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsOptimizationDifferentiateFactory", true));
            this.IsOptimizationDifferentiateFactoryCheckEdit.Location = new System.Drawing.Point(1024, 101);
            this.IsOptimizationDifferentiateFactoryCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsOptimizationDifferentiateFactoryCheckEdit.MenuManager = this.ribbonControl;
            this.IsOptimizationDifferentiateFactoryCheckEdit.Name = "IsOptimizationDifferentiateFactoryCheckEdit";
            this.IsOptimizationDifferentiateFactoryCheckEdit.Properties.Caption = "";
            this.IsOptimizationDifferentiateFactoryCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsOptimizationDifferentiateFactoryCheckEdit.Size = new System.Drawing.Size(87, 18);
            this.IsOptimizationDifferentiateFactoryCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsOptimizationDifferentiateFactoryCheckEdit.TabIndex = 34;
            // 
            // IsReleaseBatchOnlyForOptimizeStatusCheckEdit
            // 
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsReleaseBatchOnlyForOptimizeStatus", true));
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Location = new System.Drawing.Point(285, 129);
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.MenuManager = this.ribbonControl;
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Name = "IsReleaseBatchOnlyForOptimizeStatusCheckEdit";
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Properties.Caption = "";
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Size = new System.Drawing.Size(68, 18);
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.TabIndex = 35;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsWorkOrderSet", true));
            this.checkEdit1.Location = new System.Drawing.Point(285, 462);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit1.MenuManager = this.ribbonControl;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(67, 18);
            this.checkEdit1.StyleController = this.dataLayoutControl1;
            this.checkEdit1.TabIndex = 36;
            // 
            // WorkOrderReportTextEdit
            // 
            this.WorkOrderReportTextEdit.Location = new System.Drawing.Point(24, 501);
            this.WorkOrderReportTextEdit.Margin = new System.Windows.Forms.Padding(1);
            this.WorkOrderReportTextEdit.MenuManager = this.ribbonControl;
            this.WorkOrderReportTextEdit.Name = "WorkOrderReportTextEdit";
            this.WorkOrderReportTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WorkOrderReportTextEdit.Properties.NullText = "";
            this.WorkOrderReportTextEdit.Size = new System.Drawing.Size(328, 20);
            this.WorkOrderReportTextEdit.StyleController = this.dataLayoutControl1;
            this.WorkOrderReportTextEdit.TabIndex = 37;
            // 
            // WorkOrderReportPrinterTextEdit
            // 
            this.WorkOrderReportPrinterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WorkOrderReportPrinter", true));
            this.WorkOrderReportPrinterTextEdit.Location = new System.Drawing.Point(24, 542);
            this.WorkOrderReportPrinterTextEdit.Margin = new System.Windows.Forms.Padding(1);
            this.WorkOrderReportPrinterTextEdit.MenuManager = this.ribbonControl;
            this.WorkOrderReportPrinterTextEdit.Name = "WorkOrderReportPrinterTextEdit";
            this.WorkOrderReportPrinterTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WorkOrderReportPrinterTextEdit.Properties.NullText = "";
            this.WorkOrderReportPrinterTextEdit.Size = new System.Drawing.Size(328, 20);
            this.WorkOrderReportPrinterTextEdit.StyleController = this.dataLayoutControl1;
            this.WorkOrderReportPrinterTextEdit.TabIndex = 38;
            // 
            // IsCheckCreateWorkOrderOpTypeCheckEdit
            // 
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsCheckCreateWorkOrderOpType", true));
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.Location = new System.Drawing.Point(655, 128);
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.MenuManager = this.ribbonControl;
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.Name = "IsCheckCreateWorkOrderOpTypeCheckEdit";
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.Properties.Caption = "";
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.Size = new System.Drawing.Size(67, 18);
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsCheckCreateWorkOrderOpTypeCheckEdit.TabIndex = 39;
            // 
            // ItemForBatchListReport
            // 
            this.ItemForBatchListReport.Control = this.BatchListReportLookUpEdit;
            this.ItemForBatchListReport.Location = new System.Drawing.Point(0, 0);
            this.ItemForBatchListReport.Name = "ItemForBatchListReport";
            this.ItemForBatchListReport.Size = new System.Drawing.Size(819, 24);
            this.ItemForBatchListReport.Text = "Batch List Report";
            this.ItemForBatchListReport.TextSize = new System.Drawing.Size(216, 14);
            // 
            // ItemForBatchReportExportPath
            // 
            this.ItemForBatchReportExportPath.Control = this.BatchReportExportPathTextEdit;
            this.ItemForBatchReportExportPath.Location = new System.Drawing.Point(0, 0);
            this.ItemForBatchReportExportPath.Name = "ItemForBatchReportExportPath";
            this.ItemForBatchReportExportPath.Size = new System.Drawing.Size(819, 48);
            this.ItemForBatchReportExportPath.Text = "Batch Report Export Path";
            this.ItemForBatchReportExportPath.TextSize = new System.Drawing.Size(216, 14);
            // 
            // ItemForOffCutMaterialRequisitionReport
            // 
            this.ItemForOffCutMaterialRequisitionReport.Control = this.OffCutMaterialRequisitionReportLookUpEdit;
            this.ItemForOffCutMaterialRequisitionReport.Location = new System.Drawing.Point(0, 72);
            this.ItemForOffCutMaterialRequisitionReport.Name = "ItemForOffCutMaterialRequisitionReport";
            this.ItemForOffCutMaterialRequisitionReport.Size = new System.Drawing.Size(819, 24);
            this.ItemForOffCutMaterialRequisitionReport.Text = "Off Cut Material Requisition Report";
            this.ItemForOffCutMaterialRequisitionReport.TextSize = new System.Drawing.Size(216, 14);
            // 
            // ItemForOffCutMaterialRequisitionExportPath
            // 
            this.ItemForOffCutMaterialRequisitionExportPath.Control = this.OffCutMaterialRequisitionExportPathTextEdit;
            this.ItemForOffCutMaterialRequisitionExportPath.Location = new System.Drawing.Point(0, 72);
            this.ItemForOffCutMaterialRequisitionExportPath.Name = "ItemForOffCutMaterialRequisitionExportPath";
            this.ItemForOffCutMaterialRequisitionExportPath.Size = new System.Drawing.Size(819, 48);
            this.ItemForOffCutMaterialRequisitionExportPath.Text = "Off Cut Material Requisition Export Path";
            this.ItemForOffCutMaterialRequisitionExportPath.TextSize = new System.Drawing.Size(216, 14);
            // 
            // ItemForBoardReport
            // 
            this.ItemForBoardReport.Control = this.BoardReportLookUpEdit;
            this.ItemForBoardReport.Location = new System.Drawing.Point(0, 72);
            this.ItemForBoardReport.Name = "ItemForBoardReport";
            this.ItemForBoardReport.Size = new System.Drawing.Size(819, 72);
            this.ItemForBoardReport.Text = "Board Report";
            this.ItemForBoardReport.TextSize = new System.Drawing.Size(216, 14);
            // 
            // ItemForBoardReportExportPath
            // 
            this.ItemForBoardReportExportPath.Control = this.BoardReportExportPathTextEdit;
            this.ItemForBoardReportExportPath.Location = new System.Drawing.Point(0, 72);
            this.ItemForBoardReportExportPath.Name = "ItemForBoardReportExportPath";
            this.ItemForBoardReportExportPath.Size = new System.Drawing.Size(819, 322);
            this.ItemForBoardReportExportPath.Text = "Board Report Export Path";
            this.ItemForBoardReportExportPath.TextSize = new System.Drawing.Size(216, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1135, 742);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1115, 722);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCorreMaterialCode,
            this.ItemForOptimizeBatchInputFileCode,
            this.ItemForSawPictureNo,
            this.ItemForUPINo,
            this.ItemForrejectProductionBatchDetailsStatus,
            this.ItemForSaveSawPath,
            this.emptySpaceItem4,
            this.ItemForSplitSawCuttingPictureSawFilePath,
            this.ItemForYield,
            this.ItemForconfirmMorenOptimizeParameterResultType,
            this.emptySpaceItem3,
            this.ItemFormaterialCalculationOptimizeResultType,
            this.ItemForOptimizeMaterialCalculationInputFileCode,
            this.ItemForOrderDateSetting,
            this.ItemForRewritePathOfSawFile});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 152);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1115, 265);
            // 
            // ItemForCorreMaterialCode
            // 
            this.ItemForCorreMaterialCode.Control = this.CorreMaterialCodeTextEdit;
            this.ItemForCorreMaterialCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForCorreMaterialCode.Name = "ItemForCorreMaterialCode";
            this.ItemForCorreMaterialCode.Size = new System.Drawing.Size(320, 46);
            this.ItemForCorreMaterialCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForCorreMaterialCode.Text = "Corre Material Code";
            this.ItemForCorreMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCorreMaterialCode.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForOptimizeBatchInputFileCode
            // 
            this.ItemForOptimizeBatchInputFileCode.Control = this.OptimizeBatchInputFileCodeLookUpEdit;
            this.ItemForOptimizeBatchInputFileCode.Location = new System.Drawing.Point(353, 0);
            this.ItemForOptimizeBatchInputFileCode.Name = "ItemForOptimizeBatchInputFileCode";
            this.ItemForOptimizeBatchInputFileCode.Size = new System.Drawing.Size(331, 46);
            this.ItemForOptimizeBatchInputFileCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForOptimizeBatchInputFileCode.Text = "Optimize Batch Input File Code";
            this.ItemForOptimizeBatchInputFileCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizeBatchInputFileCode.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForSawPictureNo
            // 
            this.ItemForSawPictureNo.Control = this.SawPictureNoTextEdit;
            this.ItemForSawPictureNo.Location = new System.Drawing.Point(0, 46);
            this.ItemForSawPictureNo.Name = "ItemForSawPictureNo";
            this.ItemForSawPictureNo.Size = new System.Drawing.Size(320, 46);
            this.ItemForSawPictureNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSawPictureNo.Text = "Saw Picture No";
            this.ItemForSawPictureNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSawPictureNo.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForUPINo
            // 
            this.ItemForUPINo.Control = this.UPINoTextEdit;
            this.ItemForUPINo.Location = new System.Drawing.Point(353, 46);
            this.ItemForUPINo.Name = "ItemForUPINo";
            this.ItemForUPINo.Size = new System.Drawing.Size(331, 46);
            this.ItemForUPINo.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForUPINo.Text = "UPINo";
            this.ItemForUPINo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForUPINo.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForrejectProductionBatchDetailsStatus
            // 
            this.ItemForrejectProductionBatchDetailsStatus.Control = this.rejectProductionBatchDetailsStatusImageComboBoxEdit;
            this.ItemForrejectProductionBatchDetailsStatus.Location = new System.Drawing.Point(0, 92);
            this.ItemForrejectProductionBatchDetailsStatus.Name = "ItemForrejectProductionBatchDetailsStatus";
            this.ItemForrejectProductionBatchDetailsStatus.Size = new System.Drawing.Size(320, 46);
            this.ItemForrejectProductionBatchDetailsStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForrejectProductionBatchDetailsStatus.Text = "reject Production Batch Details Status";
            this.ItemForrejectProductionBatchDetailsStatus.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForrejectProductionBatchDetailsStatus.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForSaveSawPath
            // 
            this.ItemForSaveSawPath.Control = this.SaveSawPathTextEdit;
            this.ItemForSaveSawPath.Location = new System.Drawing.Point(353, 92);
            this.ItemForSaveSawPath.Name = "ItemForSaveSawPath";
            this.ItemForSaveSawPath.Size = new System.Drawing.Size(331, 46);
            this.ItemForSaveSawPath.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSaveSawPath.Text = "Save Saw Path";
            this.ItemForSaveSawPath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSaveSawPath.TextSize = new System.Drawing.Size(258, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(320, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(33, 220);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForSplitSawCuttingPictureSawFilePath
            // 
            this.ItemForSplitSawCuttingPictureSawFilePath.Control = this.SplitSawCuttingPictureSawFilePathTextEdit;
            this.ItemForSplitSawCuttingPictureSawFilePath.Location = new System.Drawing.Point(723, 0);
            this.ItemForSplitSawCuttingPictureSawFilePath.Name = "ItemForSplitSawCuttingPictureSawFilePath";
            this.ItemForSplitSawCuttingPictureSawFilePath.Size = new System.Drawing.Size(368, 46);
            this.ItemForSplitSawCuttingPictureSawFilePath.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForSplitSawCuttingPictureSawFilePath.Text = "Split Saw Cutting Picture Saw File Path";
            this.ItemForSplitSawCuttingPictureSawFilePath.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSplitSawCuttingPictureSawFilePath.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForYield
            // 
            this.ItemForYield.Control = this.YieldTextEdit;
            this.ItemForYield.Location = new System.Drawing.Point(723, 46);
            this.ItemForYield.Name = "ItemForYield";
            this.ItemForYield.Size = new System.Drawing.Size(368, 46);
            this.ItemForYield.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.ItemForYield.Text = "Yield";
            this.ItemForYield.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForYield.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForconfirmMorenOptimizeParameterResultType
            // 
            this.ItemForconfirmMorenOptimizeParameterResultType.Control = this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit;
            this.ItemForconfirmMorenOptimizeParameterResultType.Location = new System.Drawing.Point(723, 92);
            this.ItemForconfirmMorenOptimizeParameterResultType.Name = "ItemForconfirmMorenOptimizeParameterResultType";
            this.ItemForconfirmMorenOptimizeParameterResultType.Size = new System.Drawing.Size(368, 41);
            this.ItemForconfirmMorenOptimizeParameterResultType.Text = "confirm Moren Optimize Parameter Result Type";
            this.ItemForconfirmMorenOptimizeParameterResultType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForconfirmMorenOptimizeParameterResultType.TextSize = new System.Drawing.Size(258, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(684, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(39, 220);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemFormaterialCalculationOptimizeResultType
            // 
            this.ItemFormaterialCalculationOptimizeResultType.Control = this.materialCalculationOptimizeResultTypeImageComboBoxEdit;
            this.ItemFormaterialCalculationOptimizeResultType.Location = new System.Drawing.Point(0, 138);
            this.ItemFormaterialCalculationOptimizeResultType.Name = "ItemFormaterialCalculationOptimizeResultType";
            this.ItemFormaterialCalculationOptimizeResultType.Size = new System.Drawing.Size(320, 41);
            this.ItemFormaterialCalculationOptimizeResultType.Text = "material Calculation Optimize Result Type";
            this.ItemFormaterialCalculationOptimizeResultType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemFormaterialCalculationOptimizeResultType.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForOptimizeMaterialCalculationInputFileCode
            // 
            this.ItemForOptimizeMaterialCalculationInputFileCode.Control = this.OptimizeMaterialCalculationInputFileCodeLookUpEdit;
            this.ItemForOptimizeMaterialCalculationInputFileCode.Location = new System.Drawing.Point(353, 138);
            this.ItemForOptimizeMaterialCalculationInputFileCode.Name = "ItemForOptimizeMaterialCalculationInputFileCode";
            this.ItemForOptimizeMaterialCalculationInputFileCode.Size = new System.Drawing.Size(331, 82);
            this.ItemForOptimizeMaterialCalculationInputFileCode.Text = "Optimize Material Calculation Input File Code";
            this.ItemForOptimizeMaterialCalculationInputFileCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOptimizeMaterialCalculationInputFileCode.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForOrderDateSetting
            // 
            this.ItemForOrderDateSetting.Control = this.SpinOrderDateSetting;
            this.ItemForOrderDateSetting.Location = new System.Drawing.Point(723, 133);
            this.ItemForOrderDateSetting.Name = "ItemForOrderDateSetting";
            this.ItemForOrderDateSetting.Size = new System.Drawing.Size(368, 87);
            this.ItemForOrderDateSetting.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderDateSetting.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForRewritePathOfSawFile
            // 
            this.ItemForRewritePathOfSawFile.Control = this.RewritePathOfSawFileTextEdit;
            this.ItemForRewritePathOfSawFile.Location = new System.Drawing.Point(0, 179);
            this.ItemForRewritePathOfSawFile.Name = "ItemForRewritePathOfSawFile";
            this.ItemForRewritePathOfSawFile.Size = new System.Drawing.Size(320, 41);
            this.ItemForRewritePathOfSawFile.Text = "Rewrite Path Of Saw File";
            this.ItemForRewritePathOfSawFile.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRewritePathOfSawFile.TextSize = new System.Drawing.Size(258, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForRestWorkOrder,
            this.ItemForIsMoreOptimizeParameter,
            this.ItemForIsProductionBatchGrouping,
            this.ItemForIsAllowRejectBatchWithOrderProduct,
            this.ItemForIsDeleteFileTransferCncBarcodeFile,
            this.ItemForIsMatchProductionLine,
            this.ItemForIsSplitSawCuttingPicture,
            this.emptySpaceItem14,
            this.emptySpaceItem15,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.ItemForIsBatchTimeUseWorkingCalendar,
            this.simpleSeparator8,
            this.ItemForIsOptimizationDifferentiateFactory,
            this.simpleSeparator9,
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus,
            this.emptySpaceItem2,
            this.simpleSeparator10,
            this.ItemForIsCheckCreateWorkOrderOpType,
            this.simpleSeparator11});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1115, 152);
            // 
            // ItemForRestWorkOrder
            // 
            this.ItemForRestWorkOrder.Control = this.RestWorkOrderCheckEdit;
            this.ItemForRestWorkOrder.Location = new System.Drawing.Point(0, 0);
            this.ItemForRestWorkOrder.Name = "ItemForRestWorkOrder";
            this.ItemForRestWorkOrder.Size = new System.Drawing.Size(333, 22);
            this.ItemForRestWorkOrder.Text = "Rest Work Order";
            this.ItemForRestWorkOrder.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForIsMoreOptimizeParameter
            // 
            this.ItemForIsMoreOptimizeParameter.Control = this.IsMoreOptimizeParameterCheckEdit;
            this.ItemForIsMoreOptimizeParameter.Location = new System.Drawing.Point(370, 0);
            this.ItemForIsMoreOptimizeParameter.Name = "ItemForIsMoreOptimizeParameter";
            this.ItemForIsMoreOptimizeParameter.Size = new System.Drawing.Size(332, 22);
            this.ItemForIsMoreOptimizeParameter.Text = "Is More Optimize Parameter";
            this.ItemForIsMoreOptimizeParameter.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForIsProductionBatchGrouping
            // 
            this.ItemForIsProductionBatchGrouping.Control = this.IsProductionBatchGroupingCheckEdit;
            this.ItemForIsProductionBatchGrouping.Location = new System.Drawing.Point(739, 0);
            this.ItemForIsProductionBatchGrouping.Name = "ItemForIsProductionBatchGrouping";
            this.ItemForIsProductionBatchGrouping.Size = new System.Drawing.Size(352, 22);
            this.ItemForIsProductionBatchGrouping.Text = "Is Production Batch Grouping";
            this.ItemForIsProductionBatchGrouping.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForIsAllowRejectBatchWithOrderProduct
            // 
            this.ItemForIsAllowRejectBatchWithOrderProduct.Control = this.IsAllowRejectBatchWithOrderProductCheckEdit;
            this.ItemForIsAllowRejectBatchWithOrderProduct.Location = new System.Drawing.Point(0, 28);
            this.ItemForIsAllowRejectBatchWithOrderProduct.Name = "ItemForIsAllowRejectBatchWithOrderProduct";
            this.ItemForIsAllowRejectBatchWithOrderProduct.Size = new System.Drawing.Size(333, 22);
            this.ItemForIsAllowRejectBatchWithOrderProduct.Text = "Is Allow Reject Batch With Order Product";
            this.ItemForIsAllowRejectBatchWithOrderProduct.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForIsDeleteFileTransferCncBarcodeFile
            // 
            this.ItemForIsDeleteFileTransferCncBarcodeFile.Control = this.IsDeleteFileTransferCncBarcodeFileCheckEdit;
            this.ItemForIsDeleteFileTransferCncBarcodeFile.Location = new System.Drawing.Point(370, 28);
            this.ItemForIsDeleteFileTransferCncBarcodeFile.Name = "ItemForIsDeleteFileTransferCncBarcodeFile";
            this.ItemForIsDeleteFileTransferCncBarcodeFile.Size = new System.Drawing.Size(332, 22);
            this.ItemForIsDeleteFileTransferCncBarcodeFile.Text = "Is Delete File Transfer Cnc Barcode File";
            this.ItemForIsDeleteFileTransferCncBarcodeFile.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForIsMatchProductionLine
            // 
            this.ItemForIsMatchProductionLine.Control = this.IsMatchProductionLineCheckEdit;
            this.ItemForIsMatchProductionLine.Location = new System.Drawing.Point(739, 28);
            this.ItemForIsMatchProductionLine.Name = "ItemForIsMatchProductionLine";
            this.ItemForIsMatchProductionLine.Size = new System.Drawing.Size(352, 22);
            this.ItemForIsMatchProductionLine.Text = "Is Match Production Line";
            this.ItemForIsMatchProductionLine.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemForIsSplitSawCuttingPicture
            // 
            this.ItemForIsSplitSawCuttingPicture.Control = this.IsSplitSawCuttingPictureCheckEdit;
            this.ItemForIsSplitSawCuttingPicture.Location = new System.Drawing.Point(0, 56);
            this.ItemForIsSplitSawCuttingPicture.Name = "ItemForIsSplitSawCuttingPicture";
            this.ItemForIsSplitSawCuttingPicture.Size = new System.Drawing.Size(333, 22);
            this.ItemForIsSplitSawCuttingPicture.Text = "Is Split Saw Cutting Picture";
            this.ItemForIsSplitSawCuttingPicture.TextSize = new System.Drawing.Size(258, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(333, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(37, 107);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(702, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(37, 107);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(333, 6);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 50);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(333, 6);
            this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 78);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(333, 6);
            this.simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(370, 22);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(332, 6);
            this.simpleSeparator4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(370, 50);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(332, 5);
            this.simpleSeparator5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 4);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(739, 22);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(352, 6);
            this.simpleSeparator6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(739, 50);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(352, 6);
            this.simpleSeparator7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // ItemForIsBatchTimeUseWorkingCalendar
            // 
            this.ItemForIsBatchTimeUseWorkingCalendar.Control = this.IsBatchTimeUseWorkingCalendarCheckEdit;
            this.ItemForIsBatchTimeUseWorkingCalendar.Location = new System.Drawing.Point(370, 55);
            this.ItemForIsBatchTimeUseWorkingCalendar.Name = "ItemForIsBatchTimeUseWorkingCalendar";
            this.ItemForIsBatchTimeUseWorkingCalendar.Size = new System.Drawing.Size(332, 22);
            this.ItemForIsBatchTimeUseWorkingCalendar.Text = "Is Batch Time Use Working Calendar";
            this.ItemForIsBatchTimeUseWorkingCalendar.TextSize = new System.Drawing.Size(258, 14);
            // 
            // simpleSeparator8
            // 
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(370, 77);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(332, 6);
            this.simpleSeparator8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            // 
            // ItemForIsOptimizationDifferentiateFactory
            // 
            this.ItemForIsOptimizationDifferentiateFactory.Control = this.IsOptimizationDifferentiateFactoryCheckEdit;
            this.ItemForIsOptimizationDifferentiateFactory.Location = new System.Drawing.Point(739, 56);
            this.ItemForIsOptimizationDifferentiateFactory.Name = "ItemForIsOptimizationDifferentiateFactory";
            this.ItemForIsOptimizationDifferentiateFactory.Size = new System.Drawing.Size(352, 22);
            this.ItemForIsOptimizationDifferentiateFactory.Text = "Is Optimization Differentiate Factory";
            this.ItemForIsOptimizationDifferentiateFactory.TextSize = new System.Drawing.Size(258, 14);
            // 
            // simpleSeparator9
            // 
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(739, 78);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(352, 1);
            // 
            // ItemForIsReleaseBatchOnlyForOptimizeStatus
            // 
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus.Control = this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit;
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus.Location = new System.Drawing.Point(0, 84);
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus.Name = "ItemForIsReleaseBatchOnlyForOptimizeStatus";
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus.Size = new System.Drawing.Size(333, 22);
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus.Text = "Is Release Batch Only For Optimize Status";
            this.ItemForIsReleaseBatchOnlyForOptimizeStatus.TextSize = new System.Drawing.Size(258, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(739, 79);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(352, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator10
            // 
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(0, 106);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(333, 1);
            // 
            // ItemForIsCheckCreateWorkOrderOpType
            // 
            this.ItemForIsCheckCreateWorkOrderOpType.Control = this.IsCheckCreateWorkOrderOpTypeCheckEdit;
            this.ItemForIsCheckCreateWorkOrderOpType.Location = new System.Drawing.Point(370, 83);
            this.ItemForIsCheckCreateWorkOrderOpType.Name = "ItemForIsCheckCreateWorkOrderOpType";
            this.ItemForIsCheckCreateWorkOrderOpType.Size = new System.Drawing.Size(332, 22);
            this.ItemForIsCheckCreateWorkOrderOpType.Text = "Is Check Create Work Order Op Type";
            this.ItemForIsCheckCreateWorkOrderOpType.TextSize = new System.Drawing.Size(258, 14);
            // 
            // simpleSeparator11
            // 
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(370, 105);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(332, 2);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem1,
            this.ItemWorkOrderReport,
            this.ItemWorkOrderReportPrinter});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 417);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1115, 305);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(332, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(214, 260);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(546, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(545, 260);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(332, 22);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemWorkOrderReport
            // 
            this.ItemWorkOrderReport.Control = this.WorkOrderReportTextEdit;
            this.ItemWorkOrderReport.Location = new System.Drawing.Point(0, 22);
            this.ItemWorkOrderReport.Name = "ItemWorkOrderReport";
            this.ItemWorkOrderReport.Size = new System.Drawing.Size(332, 41);
            this.ItemWorkOrderReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemWorkOrderReport.TextSize = new System.Drawing.Size(258, 14);
            // 
            // ItemWorkOrderReportPrinter
            // 
            this.ItemWorkOrderReportPrinter.Control = this.WorkOrderReportPrinterTextEdit;
            this.ItemWorkOrderReportPrinter.Location = new System.Drawing.Point(0, 63);
            this.ItemWorkOrderReportPrinter.Name = "ItemWorkOrderReportPrinter";
            this.ItemWorkOrderReportPrinter.Size = new System.Drawing.Size(332, 197);
            this.ItemWorkOrderReportPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemWorkOrderReportPrinter.TextSize = new System.Drawing.Size(258, 14);
            this.ItemWorkOrderReportPrinter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // BatchSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonControl);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "BatchSettingView";
            this.Size = new System.Drawing.Size(1135, 773);
            this.Load += new System.EventHandler(this.BatchSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BatchListReportLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchReportExportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutMaterialRequisitionReportLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffCutMaterialRequisitionExportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardReportLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoardReportExportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorreMaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeBatchInputFileCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestWorkOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SawPictureNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UPINoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejectProductionBatchDetailsStatusImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMoreOptimizeParameterCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveSawPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.confirmMorenOptimizeParameterResultTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDeleteFileTransferCncBarcodeFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAllowRejectBatchWithOrderProductCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSplitSawCuttingPictureCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMatchProductionLineCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSawCuttingPictureSawFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsProductionBatchGroupingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialCalculationOptimizeResultTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeMaterialCalculationInputFileCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinOrderDateSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsBatchTimeUseWorkingCalendarCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RewritePathOfSawFileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsOptimizationDifferentiateFactoryCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsReleaseBatchOnlyForOptimizeStatusCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderReportTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkOrderReportPrinterTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckCreateWorkOrderOpTypeCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBatchListReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBatchReportExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutMaterialRequisitionReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOffCutMaterialRequisitionExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBoardReportExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCorreMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeBatchInputFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSawPictureNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUPINo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrejectProductionBatchDetailsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaveSawPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSplitSawCuttingPictureSawFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForYield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForconfirmMorenOptimizeParameterResultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFormaterialCalculationOptimizeResultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeMaterialCalculationInputFileCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderDateSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRewritePathOfSawFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRestWorkOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMoreOptimizeParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsProductionBatchGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAllowRejectBatchWithOrderProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDeleteFileTransferCncBarcodeFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMatchProductionLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSplitSawCuttingPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBatchTimeUseWorkingCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsOptimizationDifferentiateFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsReleaseBatchOnlyForOptimizeStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCheckCreateWorkOrderOpType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWorkOrderReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWorkOrderReportPrinter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
