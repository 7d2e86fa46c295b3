/*
 * Shows a dialog that collects the header fields of a tray delivery plan and a grid of catalog
 * order package rows, then sends them to the tray delivery plan service as either a create or an
 * edit. The caller sets Type and fills models, and Save and Load both expect
 * bindingSource.DataSource to hold a TrayDeliveryPlanViewModel instance, all before the form
 * loads. Load puts models into the grid, preselects a car type and checks every row. Save checks
 * the selected rows, maps them to detail DTOs and builds the input from the bound view model. On
 * success it sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels;
using Fentavan.iShare.Users;
using Fentavan.Shipment.DispatchAssigns;
using Fentavan.Shipment.TrayDeliveryPlanDetails;
using Fentavan.Shipment.TrayDeliveryPlans;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans
{
    public partial class CreateTrayDeliveryPlanDialog : XtraForm, ITransientDependency
    {
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly ITrayDeliveryPlansAppService _trayDeliveryPlansAppService;
        /// <summary>
        /// Localization lookup; indexing it with a resource key gives the text cast to string for
        /// captions and messages.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly IUserExtendAppService _identityUserAppService;
        private readonly IDispatchAssignsAppService _dispatchAssignsAppService;
        /// <summary>
        /// Only the exact value "Add" selects the create path in Load and Save; any other value,
        /// null included, takes the edit path.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Rows bound to the grid in Load; changes made after the form has loaded are not pushed to
        /// the grid by this code.
        /// </summary>
        public List<ViewModels.CatalogOrderPackageViewModel> models = new List<ViewModels.CatalogOrderPackageViewModel>();

        /// <summary>
        /// Services arrive through dependency injection, since the form is registered as a
        /// transient dependency.
        /// </summary>
        public CreateTrayDeliveryPlanDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IDataDictionaryAppService dataDictionaryAppService,
            IDispatchAssignsAppService dispatchAssignsAppService,
            ITrayDeliveryPlansAppService trayDeliveryPlansAppService,
            ICodeRuleAppService codeRuleAppService
        )
        {
            // Must run before InitData, which overwrites captions of controls that
            // InitializeComponent creates.
            InitializeComponent();
            L = l;
            _trayDeliveryPlansAppService = trayDeliveryPlansAppService;
            _objectMapper = objectMapper;
            _dispatchAssignsAppService = dispatchAssignsAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _codeRuleAppService = codeRuleAppService;
            InitData();
        }

        private void InitData()
        {
            this.SetFormControlsStyle((string)this.L["Shipment::TrayDeliveryPlan"]);
            Save.Text = (string)this.L["iShare::Permission:Save"];
            btnCancel.Text = (string)this.L["iShare::Permission:Cancel"];
            ItemForLogisticsInfo.Text = (string)this.L["Shipment::LogisticsInfo"];
            ItemForConsigneeName.Text = (string)this.L["Shipment::ConsigneeName"];
            ItemForConsigneeTel.Text = (string)this.L["Shipment::ConsigneeTel"];
            ItemForConsigneeAddress.Text = (string)this.L["Shipment::ConsigneeAddress"];
            ItemForLicensePlateNo.Text = (string)this.L["Shipment::LicensePlateNo"];
            ItemForCarType.Text = (string)this.L["Shipment::CarType"];
            ItemForDriverName.Text = (string)this.L["Shipment::DriverName"];
            ItemForDriverTel.Text = (string)this.L["Shipment::DriverTel"];
            ItemForPlatformLocation.Text = (string)this.L["Shipment::PlatformLocation"];
            ItemForShippingDate.Text = (string)this.L["Shipment::ShippingDate"];
            ItemForIsManual.Text = (string)this.L["Shipment::IsManual"];
            ItemForRemark.Text = (string)this.L["Shipment::Remark"];

            // Each column caption is looked up as "SplitOrder::" plus its field name, so the
            // TrayCode column reads "SplitOrder::TrayCode"; only OutBoundPackCnt is taken from the
            // Shipment keys instead.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = (string)this.L["SplitOrder::" + column.FieldName];
                if (column.FieldName == "OutBoundPackCnt")
                {
                    column.Caption = (string)this.L["Shipment::" + column.FieldName];
                }
            }
            gridView.LoadLayoutString("");

            // Save turns the selected ItemIndex back into a name with Enum.GetNames, so the lookup
            // items must keep the declaration order of TrayDeliveryPlanCarType.
            LookupEditControlHelper<TrayDeliveryPlanCarType>.InitLookupEditDatasource(CarTypeTextEdit, L, "Shipment::Enums:CarType:");


        }

        /// <summary>
        /// The overlay shown here is closed separately on every exit path: an empty selection, a
        /// failed check, success, or an exception.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);

            List<CatalogOrderPackageViewModel> modelList = new List<CatalogOrderPackageViewModel>();

            int[] rows = gridView.GetSelectedRows();
            // If no row is checked, the method returns without a message and nothing is saved.
            if (!rows.Any())
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
                return;
            }

            // A List.ForEach lambda cannot break out of the loop, so this flag makes the later
            // iterations return at once after the first bad row. That row's message is then shown
            // only once, and the overlay is closed only once.
            bool hasInvalidRow = false;
            rows.ToList().ForEach(x =>
            {
                if (hasInvalidRow)
                {
                    return;
                }
                var model = gridView.GetRow(x) as CatalogOrderPackageViewModel;
                // A row is accepted only when OutBoundPackCnt is between 1 and
                // TrayRemainingPackCnt. For example, 5 outbound against 3 remaining is rejected
                // here, and 0 is rejected by the next check.
                if (model.OutBoundPackCnt > model.TrayRemainingPackCnt)
                {
                    MessageBox.Show(model.CatalogPackageCode + (string)L["Shipment::TrayDeliveryPlanOutboundPackCnt"]);
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                    hasInvalidRow = true;
                    return;
                }
                if (model.OutBoundPackCnt < 1)
                {
                    MessageBox.Show(model.CatalogPackageCode + (string)L["Shipment::TrayDeliveryPlanOutboundPackCntGreaterThan1"]);
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                    hasInvalidRow = true;
                    return;
                }
                modelList.Add(model);
            });
            if (hasInvalidRow)
            {
                return;
            }
            // Only the rows that passed both checks become plan detail DTOs.
            var TrayDeliveryPlanDetailDtoList = _objectMapper.Map<List<CatalogOrderPackageViewModel>, List<TrayDeliveryPlanDetailDto>>(modelList);

            TrayDeliveryPlanViewModel model1 = bindingSource.DataSource as TrayDeliveryPlanViewModel;

            // The car type lookup has no data binding, so the enum name of the selected item is
            // copied into the view model by hand.
            model1.CarType = CarTypeTextEdit.ItemIndex >= 0 ? Enum.GetNames(typeof(TrayDeliveryPlanCarType))[CarTypeTextEdit.ItemIndex] : CarTypeTextEdit.Text;
            try
            {
                var input = new CreateTrayDeliverPlayInput();
                input.ConsigneeAddress = model1.ConsigneeAddress;
                input.LogisticsInfo = model1.LogisticsInfo;
                input.ConsigneeName = model1.ConsigneeName;
                input.ConsigneeTel = model1.ConsigneeTel;
                input.CarType = model1.CarType;
                input.PlatformLocation = model1.PlatformLocation;
                input.LicensePlateNo = model1.LicensePlateNo;
                input.DriverName = model1.DriverName;
                input.DriverTel = model1.DriverTel;
                input.IsManual = model1.IsManual;
                input.ShippingDate = model1.ShippingDate;
                input.Remark = model1.Remark;
                input.TrayDeliveryPlanDetailDtos = TrayDeliveryPlanDetailDtoList;
                input.Id = model1.Id;

                // Adding needs only the consignee name, address and telephone plus a shipping
                // date. The date is checked through the editor's text, not through the view model.
                if (Type == "Add")
                {
                    if (string.IsNullOrEmpty(input.ConsigneeName) || string.IsNullOrEmpty(input.ConsigneeAddress) || string.IsNullOrEmpty(input.ConsigneeTel) || string.IsNullOrEmpty(ShippingDateDateEdit.Text))
                    {
                        XtraMessageBox.Show($"{(string)this.L["Shipment::TrayDeliveryPlanAddCannotBeEmpty"]}", (string)this.L["Package::OMSClient:Hint"]);
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                        return;
                    }

                    // The plan number comes from the code rule service. An empty result is taken
                    // to mean the rule is not configured, and the save stops before anything is
                    // created.
                    var result = await _codeRuleAppService.GenerateWaterNumberAsync("CDA");
                    if (string.IsNullOrEmpty(result))
                    {
                        XtraMessageBox.Show($"{(string)this.L["Shipment::PleaseConfigureCodingRulesFinishedProductDeliveryPlanNumber"]}", (string)this.L["Package::OMSClient:Hint"]);
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                        return;
                    }
                    input.TrayDeliveryPlanNo = result;
                    await _trayDeliveryPlansAppService.CreateTrayDeliveryPlanAsync(input);
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                    // On a modal form, setting DialogResult closes the dialog and hands OK to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Editing needs all ten header fields; PlatformLocation is tested for null
                    // rather than for empty text.
                    if (string.IsNullOrEmpty(input.ConsigneeName) || string.IsNullOrEmpty(input.ConsigneeAddress) || string.IsNullOrEmpty(input.ConsigneeTel) ||
                        string.IsNullOrEmpty(ShippingDateDateEdit.Text) || string.IsNullOrEmpty(input.LogisticsInfo) || string.IsNullOrEmpty(input.LicensePlateNo) ||
                        string.IsNullOrEmpty(input.CarType) || string.IsNullOrEmpty(input.DriverName) || input.PlatformLocation == null || string.IsNullOrEmpty(input.DriverTel))
                    {
                        XtraMessageBox.Show($"{(string)this.L["Shipment::TrayDeliveryPlanEditCannotBeEmpty"]}", (string)this.L["Package::OMSClient:Hint"]);
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                        return;
                    }

                    await _trayDeliveryPlansAppService.EditTrayDeliveryPlanAsync(input);
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                    DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                // Any failure from the service calls or the input building is shown as a message.
                // DialogResult is left unset, so the dialog stays open for another try.
                MessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void CreateTrayDeliveryPlanDialog_Load(object sender, EventArgs e)
        {
            // When adding, the first car type is preselected, and each row's outbound count starts
            // at its full remaining count, so saving unchanged ships everything that is left.
            if (Type == "Add")
            {
                CarTypeTextEdit.ItemIndex = 0;
                models.ForEach(x =>
                {
                    x.OutBoundPackCnt = x.TrayRemainingPackCnt;
                });
                gridControl.DataSource = models;
            }
            else
            {
                // An existing plan with CarType "Big" selects item 0; any other value, null
                // included, selects item 1.
                if ((bindingSource.DataSource as TrayDeliveryPlanViewModel).CarType == "Big")
                {
                    CarTypeTextEdit.ItemIndex = 0;
                }
                else
                {
                    CarTypeTextEdit.ItemIndex = 1;
                }
                gridControl.DataSource = models;
            }
            // Every row starts checked, so Save submits all rows unless the user clears some of
            // them.
            this.gridView.SelectAll();
        }
    }
}
