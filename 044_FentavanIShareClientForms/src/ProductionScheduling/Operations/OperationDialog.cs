/*
 * Edits a single operation record in a modal DevExpress form bound through
 * bindingSource_operation, whose DataSource the caller must set to an OperationCreateViewModel
 * before the form loads. The constructor applies styling and localized captions at once, and the
 * async Load handler then fills the production-line and work-order-report lookups from two
 * application services. The report lookup holds Guid values while the view model keeps the report
 * as a string: it is parsed into the editor on load and written back as text on Save. Save only
 * sets DialogResult to OK, so the caller reads the edited view model after the dialog returns.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.ProductionScheduling.ProductionLines;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Application.Dtos;
using Fentavan.Report.Reports;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.ViewModel;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Operations
{
    public partial class OperationDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Maps the report DTO list into ReportModel rows for the report lookup.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Localization source, indexed by resource keys such as
        /// "ProductionScheduling::Operation:OPCode", which supplies every caption on the form.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IProductionLinesAppService _productionLinesAppService;
        /// <summary>
        /// Public so the caller can preset it. It is read only to preselect a production line, and
        /// it is separate from the object bound through bindingSource_operation.
        /// </summary>
        public OperationCreateViewModel _operationViewModel;
        /// <summary>
        /// Source of the report list shown in the work-order-report lookup.
        /// </summary>
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        /// <summary>
        /// Marked ITransientDependency, so the ABP container registers it as transient and each
        /// resolve creates a new dialog and a fresh set of controls.
        /// </summary>
        public OperationDialog(
            ILocalizationConfiguration l,
            IProductionLinesAppService productionLinesAppService,
            IStimulsoftReportAppService stimulsoftReportAppService,
             IObjectMapper objectMapper
            )
        {
            _objectMapper = objectMapper;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _productionLinesAppService = productionLinesAppService;
            L = l;
            // InitializeComponent must run first, because InitData sets text on the controls it
            // creates. Server data is not loaded here, since a constructor cannot await; that work
            // is left to the Load handler.
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Fills both lookups and preselects their values. It reads
        /// bindingSource_operation.DataSource, so the caller must bind the view model before the
        /// form's Load event runs.
        /// </summary>
        private async Task InitProductionLineLookUp()
        {
            var opCreateViewModel = bindingSource_operation.DataSource as OperationCreateViewModel;
            // The model stores the report id as text. Any non-empty value must be a valid Guid,
            // because Guid.Parse throws on anything else. Example:
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301" becomes that Guid.
            if (!string.IsNullOrEmpty(opCreateViewModel.WorkOrderReport))
            {
                WorkOrderReportTextEdit.EditValue = Guid.Parse(opCreateViewModel.WorkOrderReport);
            }
            else
            {
                // An empty or null id maps to Guid.Empty, which matches the Id of the blank
                // ReportModel row added further down, so the lookup shows that blank row.
                WorkOrderReportTextEdit.EditValue = Guid.Empty;
            }

            // The EditValue above is assigned before any DataSource exists. The lookup resolves it
            // to a display row once the report data source is set at the end of this method.
            var inputs = await _productionLinesAppService.GetProductionLinesAsync();
            ProductLineLookUpEdit.Properties.DisplayMember = "ProductLineName";
            ProductLineLookUpEdit.Properties.ValueMember = "ProductLine";

            // A default ProductionLineDto is appended as an empty choice, so the user can leave
            // the production line unset. Its ProductLine value is whatever the DTO's default
            // gives.
            inputs.Add(new ProductionLineDto() { });
            ProductLineLookUpEdit.Properties.DataSource = inputs;

            // The line is preselected only when _operationViewModel was set and its ProductLine
            // holds non-whitespace text. Otherwise the editor keeps any value already bound to it.
            if (_operationViewModel != null
                && !string.IsNullOrWhiteSpace(_operationViewModel.ProductLine))
            {
                ProductLineLookUpEdit.EditValue = _operationViewModel.ProductLine;
            }

            // Requests at most 999 enabled reports of the operation-work-order type, so any
            // reports beyond that count do not appear in the lookup.
            var items = await _stimulsoftReportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput { MaxResultCount = 999, ReportSettingType = ReportSettingType.OperationWorkOrder, IsEnabled = true });
            var inputsReport = _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, List<ReportModel>>(items.Items);
            // Blank entry with Id Guid.Empty and an empty Name. It is what an empty model value
            // selects, and it lets the user clear the choice.
            var model = new ReportModel { Id = Guid.Empty, Name = string.Empty, ReportSettingType = ReportSettingType.OperationWorkOrder };
            inputsReport.Add(model);

            // The columns are cleared and replaced with a single "Name" column with no header, so
            // the dropdown lists report names only, whatever columns it would otherwise build from
            // ReportModel.
            this.WorkOrderReportTextEdit.Properties.Columns.Clear();
            WorkOrderReportTextEdit.Properties.DisplayMember = "Name";
            WorkOrderReportTextEdit.Properties.ValueMember = "Id";
            WorkOrderReportTextEdit.Properties.DataSource = inputsReport;
            this.WorkOrderReportTextEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
            WorkOrderReportTextEdit.Properties.ShowHeader = false;
        }


        /// <summary>
        /// Synchronous setup that needs no server data: it applies styles, localized captions and
        /// the enum-backed lookups. It runs from the constructor, right after InitializeComponent.
        /// </summary>
        private void InitData()
        {
            this.Controls.SetControlsStyle();
            // Passes a fixed caption string together with the "ProductionScheduling" and
            // "Operation" names to the shared form-styling extension.
            this.SetFormControlsStyle("工序资料", L, "ProductionScheduling", "Operation");
            // Each layout item takes its label from the key "ProductionScheduling::Operation:"
            // plus the field name. A missing key falls back to whatever the localization source
            // returns for it.
            this.ItemForBoardQtyLimit.Text = L["ProductionScheduling::Operation:BoardQtyLimit"];
            this.ItemForCapacityRuleExpression.Text = L["ProductionScheduling::Operation:CapacityRuleExpression"];
            this.ItemForEquilibriumParameter.Text = L["ProductionScheduling::Operation:EquilibriumParameter"];
            this.ItemForFxmFolderName.Text = L["ProductionScheduling::Operation:FxmFolderName"];
            this.ItemForImportPartOptParams.Text = L["ProductionScheduling::Operation:ImportPartOptParams"];
            this.ItemForImportPartSawParams.Text = L["ProductionScheduling::Operation:ImportPartSawParams"];
            this.ItemForIsAutoOptimize.Text = L["ProductionScheduling::Operation:IsAutoOptimize"];
            this.ItemForIsKittingVerification.Text = L["ProductionScheduling::Operation:IsKittingVerification"];
            this.ItemForIsNoWorkOrder.Text = L["ProductionScheduling::Operation:IsNoWorkOrder"];
            this.ItemForIsPackReady.Text = L["ProductionScheduling::Operation:IsPackReady"];
            this.ItemForIsPrint.Text = L["ProductionScheduling::Operation:IsPrint"];
            this.ItemForIsRemainMaterial.Text = L["ProductionScheduling::Operation:IsRemainMaterial"];
            this.ItemForIsReturnPlate.Text = L["ProductionScheduling::Operation:IsReturnPlate"];
            this.ItemForMDName.Text = L["ProductionScheduling::Operation:MDName"];
            this.ItemForOPCode.Text = L["ProductionScheduling::Operation:OPCode"];
            this.ItemForOPName.Text = L["ProductionScheduling::Operation:OPName"];
            this.ItemForOpGroup.Text = L["ProductionScheduling::Operation:OpGroup"];
            this.ItemForProductLine.Text = L["ProductionScheduling::Operation:ProductLine"];
            this.ItemForReplaceOPCode.Text = L["ProductionScheduling::Operation:ReplaceOPCode"];
            this.ItemForReportCode.Text = L["ProductionScheduling::Operation:ReportCode"];
            this.ItemForSawingRule.Text = L["ProductionScheduling::Operation:SawingRule"];
            this.ItemForSequence.Text = L["ProductionScheduling::Operation:Sequence"];
            this.ItemForStandardDay1.Text = L["ProductionScheduling::Operation:StandardDay1"];
            this.ItemForStandardDay2.Text = L["ProductionScheduling::Operation:StandardDay2"];
            this.ItemForStandardDay3.Text = L["ProductionScheduling::Operation:StandardDay3"];
            this.ItemForStandardDay4.Text = L["ProductionScheduling::Operation:StandardDay4"];
            this.ItemForWorkOrderGenerate.Text = L["ProductionScheduling::Operation:WorkOrderGenerate"];
            this.ItemForOperationTypeName.Text = L["ProductionScheduling::Operation:OperationTypeName"];
            this.ItemForMillingAmount1.Text = L["ProductionScheduling::Operation:MillingAmount1"];
            this.ItemForMillingAmount2.Text = L["ProductionScheduling::Operation:MillingAmount2"];
            this.ItemForMillingAmount3.Text = L["ProductionScheduling::Operation:MillingAmount3"];
            this.ItemForMillingAmount4.Text = L["ProductionScheduling::Operation:MillingAmount4"];
            this.ItemForIsGenerateRemainMaterial.Text = L["ProductionScheduling::Operation:IsGenerateRemainMaterial"];
            // Product type uses a key from the SplitOrder resources, because its values come from
            // the SplitOrder ProductionType enum.
            this.ItemForProductType.Text = L["SplitOrder::Order:ProductionType"];
            // This key has no ":Operation:" segment, unlike the field labels above it.
            this.ItemForWorkOrderReport.Text = L["ProductionScheduling::WorkOrderReport"];
            // Captions for the layout groups that divide the form into sections.
            this.layoutControlGroup2.Text = L["ProductionScheduling::Operation:Basicdata"];
            this.layoutControlGroup3.Text = L["ProductionScheduling::Operation:OtherInfo"];
            this.layoutControlGroup4.Text = L["ProductionScheduling::Operation:ProductionOptimize"];
            this.layoutControlGroup5.Text = L["ProductionScheduling::Operation:Workinghourdata"];
            this.layoutControlGroup6.Text = L["ProductionScheduling::Operation:processinginformation"];
            // Button captions come from ABP's shared UI resources, not from the module's own keys.
            this.Save.Text = L["AbpUi::Save"];
            this.simpleButton2.Text = L["AbpUi::Close"];
            // Fills each lookup from an enum type. The given prefix is passed along so that each
            // value's display text can be built from localization keys.
            LookupEditControlHelper<Fentavan.SplitOrder.Orders.ProductionType>.InitLookupEditDatasource(this.ProductTypeTextEdit, L, "SplitOrder::Enum:ProductionType:");
            LookupEditControlHelper<Fentavan.ProductionScheduling.Operations.WorkOrderGenerateType>.InitLookupEditDatasource(this.WorkOrderGenerateImageComboBoxEdit, L, "ProductionScheduling::Enum:WorkOrderGenerate:");
        }

        /// <summary>
        /// Runs the lookup loading when the form loads. As an async void handler, the form can
        /// appear before the lookups are filled, and any exception from either service call goes to
        /// the UI synchronization context instead of being returned.
        /// </summary>
        private async void OperationDialog_Load(object sender, EventArgs e)
        {
            await InitProductionLineLookUp();
        }

        /// <summary>
        /// Copies the report selection back to the bound view model and then closes the modal
        /// dialog with OK. The caller reads the result from the same object it bound.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            var opCreateViewModel = bindingSource_operation.DataSource as OperationCreateViewModel;
            // The lookup holds a Guid, so ToString writes it in the standard hyphenated form, the
            // same form Guid.Parse reads on load. The blank row writes Guid.Empty's text rather
            // than null. Null is stored only when the editor has no value at all.
            if (WorkOrderReportTextEdit.EditValue != null)
            {
                opCreateViewModel.WorkOrderReport = WorkOrderReportTextEdit.EditValue.ToString();
            }
            else
            {
                opCreateViewModel.WorkOrderReport = null;
            }
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes without setting DialogResult. A modal form closed this way returns Cancel, and
        /// the caller can ignore any edits made through the binding.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Designer container for non-visual components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard WinForms disposal: components are disposed only on an explicit Dispose call,
        /// and the base form then releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout control that hosts the bound editors and the layout groups captioned in InitData.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        /// <summary>
        /// Public so that the caller can assign the OperationCreateViewModel. Both
        /// InitProductionLineLookUp and Save_Click cast its DataSource to that type.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource_operation;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit OPCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOPCode;
        private DevExpress.XtraEditors.TextEdit OPNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOPName;
        private DevExpress.XtraEditors.TextEdit OpGroupTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpGroup;
        /// <summary>
        /// Production-line picker. It displays ProductLineName and stores the ProductLine value of
        /// the selected row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ProductLineLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductLine;
        private DevExpress.XtraEditors.TextEdit FxmFolderNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFxmFolderName;
        private DevExpress.XtraEditors.TextEdit CapacityRuleExpressionTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkOrderGenerate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCapacityRuleExpression;
        private DevExpress.XtraEditors.TextEdit ReplaceOPCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReplaceOPCode;
        private DevExpress.XtraEditors.TextEdit EquilibriumParameterTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEquilibriumParameter;
        private DevExpress.XtraEditors.TextEdit SequenceTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequence;
        private DevExpress.XtraEditors.TextEdit MillingAmount1TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMillingAmount1;
        private DevExpress.XtraEditors.TextEdit MillingAmount2TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMillingAmount2;
        private DevExpress.XtraEditors.TextEdit MillingAmount3TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMillingAmount3;
        private DevExpress.XtraEditors.TextEdit MillingAmount4TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMillingAmount4;
        private DevExpress.XtraEditors.CheckEdit IsAutoOptimizeCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAutoOptimize;
        private DevExpress.XtraEditors.CheckEdit IsPrintCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsPrint;
        private DevExpress.XtraEditors.CheckEdit IsReturnPlateCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsReturnPlate;
        private DevExpress.XtraEditors.TextEdit ImportPartOptParamsTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportPartOptParams;
        private DevExpress.XtraEditors.TextEdit ImportPartSawParamsTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForImportPartSawParams;
        private DevExpress.XtraEditors.TextEdit SawingRuleTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSawingRule;
        private DevExpress.XtraEditors.CheckEdit IsNoWorkOrderCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsNoWorkOrder;
        private DevExpress.XtraEditors.CheckEdit IsPackReadyCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsPackReady;
        private DevExpress.XtraEditors.TextEdit StandardDay1TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardDay1;
        private DevExpress.XtraEditors.TextEdit StandardDay2TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardDay2;
        private DevExpress.XtraEditors.TextEdit StandardDay3TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardDay3;
        private DevExpress.XtraEditors.TextEdit StandardDay4TextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStandardDay4;
        private DevExpress.XtraEditors.TextEdit MDNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMDName;
        private DevExpress.XtraEditors.TextEdit ReportCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportCode;
        private DevExpress.XtraEditors.CheckEdit IsKittingVerificationCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsKittingVerification;
        private DevExpress.XtraEditors.CheckEdit IsRemainMaterialCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsRemainMaterial;
        private DevExpress.XtraEditors.TextEdit BoardQtyLimitTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBoardQtyLimit;

        #endregion

        /// <summary>
        /// Operation type editor. No shown code sets its items; only its layout label is localized
        /// in InitData.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit OperationTypeNameImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOperationTypeName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// Its caption comes from the "AbpUi::Save" key.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton Save;
        /// <summary>
        /// Close button, captioned from "AbpUi::Close".
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProductType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.CheckEdit IsGenerateRemainMaterialCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsGenerateRemainMaterial;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        /// <summary>
        /// Despite its name, a LookUpEdit, filled from the ProductionType enum in InitData.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit ProductTypeTextEdit;
        /// <summary>
        /// Despite its name, a LookUpEdit, filled from the WorkOrderGenerateType enum in InitData.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit WorkOrderGenerateImageComboBoxEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// Despite its name, a LookUpEdit keyed by report Id (a Guid) that displays the report
        /// Name. Its value is converted to and from the model's string field on load and on Save.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit WorkOrderReportTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkOrderReport;
    }
}
