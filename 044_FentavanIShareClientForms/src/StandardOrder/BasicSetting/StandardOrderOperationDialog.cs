/*
 * Loads and edits one standard-order operation in a modal dialog whose editors are bound through
 * bindingSource1. The constructor styles and localizes the form, then starts InitBindAsync without
 * awaiting it, so the workshop and work-order-type dropdowns fill in after the form already
 * exists. Save only sets DialogResult to OK and Close calls the form's own Close.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using Fentavan.iShare.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public partial class StandardOrderOperationDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IStandardOrderWorkShopsAppService _standardOrderWorkShopsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        private readonly IObjectMapper _objectMapper;

        public StandardOrderOperationDialog(
            ILocalizationConfiguration l,
            IStandardOrderWorkShopsAppService standardOrderWorkShopsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IStandardOrderOperationsAppService standardOrderOperationsAppService,
            IObjectMapper objectMapper
            )
        {
            L = l;
            _standardOrderWorkShopsAppService = standardOrderWorkShopsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            _objectMapper = objectMapper;

            InitializeComponent();

            //设置控件样式
            this.SetFormControlsStyle("", L, "StandardOrder", "StandardOrderOperation", true, false, false, true);

            this.Save.Text = L["AbpUi::Save"];
            this.Close.Text = L["AbpUi::Close"];

            // Called from the constructor without await, so the constructor returns before the
            // lookup data arrives.
            InitBindAsync();
        }

        public async void InitBindAsync()
        {
            this.ItemForCirculationTime.Text = L["StandardOrder::StandardOrderOperation:CirculationTime"];
            // When no localization configuration comes back, the workshop list is requested with
            // the language code "zh-Hans".
            var getReturnDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            var standardOrderWorkShopListDto = await _standardOrderWorkShopsAppService.GetListAsync(new GetStandardOrderWorkShopsInput() { LanguageCode = getReturnDto == null ? "zh-Hans" : getReturnDto.CurrentCulture.CultureName }); ;
            var result = standardOrderWorkShopListDto.Items.ToList();
            List<StandardOrderWorkShopViewModel> standardOrderWorkShopList = new List<StandardOrderWorkShopViewModel>();
            // Each returned item yields exactly one row, so the dropdown keeps the service's count
            // and order.
            foreach (var item in result)
            {
                // An item with no StandardOrderWorkShop still adds this empty view model as a
                // blank row.
                StandardOrderWorkShopViewModel PrintViewModel = new StandardOrderWorkShopViewModel();
                if (item.StandardOrderWorkShop != null)
                {
                    PrintViewModel = _objectMapper.Map<StandardOrderWorkShopDto, StandardOrderWorkShopViewModel>(item.StandardOrderWorkShop);
                    // A multilingual name, when present, replaces the mapped WSName so the
                    // dropdown shows the localized workshop name.
                    if (item.SettingMultilingual != null)
                        PrintViewModel.WSName = item.SettingMultilingual.Name;
                }
                standardOrderWorkShopList.Add(PrintViewModel);
            }
            this.StandardOrderWorkShopIdLookUpEdit.Properties.DataSource = standardOrderWorkShopList;
            this.StandardOrderWorkShopIdLookUpEdit.Properties.DisplayMember = "WSName";
            // Choosing a row writes its Id into StandardOrderWorkShopId through the binding set up
            // in the designer.
            this.StandardOrderWorkShopIdLookUpEdit.Properties.ValueMember = "Id";

            // Clearing first leaves exactly the two localized columns, code then name, in the
            // popup.
            this.StandardOrderWorkShopIdLookUpEdit.Properties.Columns.Clear();
            this.StandardOrderWorkShopIdLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("WSCode", L["StandardOrder::StandardOrderWorkShop:WSCode"]));
            this.StandardOrderWorkShopIdLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("WSName", L["StandardOrder::StandardOrderWorkShop:WSName"]));

            //类型
            LookupEditControlHelper<CirculationWorkOrderType>.InitLookupEditDatasource(this.CirculationWorkOrderTypeComboBoxEdit, L, "StandardOrder::Enum:CirculationWorkOrderType:");
        }

        private void Save_Click_1(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it and reports OK to the caller;
            // no data is saved here.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Close_Click_1(object sender, EventArgs e)
        {
            // The button field named Close hides the inherited Close method, so base is needed to
            // reach Form.Close.
            base.Close();
        }
    }
}
