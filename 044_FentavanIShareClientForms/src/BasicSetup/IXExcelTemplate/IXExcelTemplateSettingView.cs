/*
 * Shows one tab per OrderType value, each holding an IXExcelTemplateSettingControl for that order
 * type's template. The constructor only stores the injected services. Nothing is fetched until the
 * Load event, which loads all templates in one call and then builds the tabs. Every control gets
 * the same shared services plus the template whose OrderType matches its tab.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.BasicSetup.IXExcelTemplateDetails;
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate
{
    public partial class IXExcelTemplateSettingView : XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IIXExcelTemplatesAppService _iIXExcelTemplatesAppService;
        private readonly IIXExcelTemplateDetailsAppService _iIXExcelTemplateDetailsAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private IXExcelTemplateOrderService _iXExcelTemplateOrderService;
        private IXExcelTemplateStandardOrderService _iXExcelTemplateStandardOrderService;
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        public IXExcelTemplateSettingView(ILocalizationConfiguration l, IObjectMapper objectMapper,
            IIXExcelTemplatesAppService iIXExcelTemplatesAppService,
            IIXExcelTemplateDetailsAppService iIXExcelTemplateDetailsAppService, DogLicenseManager dogLicenseManager,
            IPageConfigurationAppService pageConfigurationAppService,
            IXExcelTemplateOrderService iXExcelTemplateOrderService,
            IXExcelTemplateStandardOrderService iXExcelTemplateStandardOrderService,
            IAddDynamicButtonService addDynamicButtonService
        )
        {
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _objectMapper = objectMapper;
            _iIXExcelTemplatesAppService = iIXExcelTemplatesAppService;
            _iIXExcelTemplateDetailsAppService = iIXExcelTemplateDetailsAppService;
            _dogLicenseManager = dogLicenseManager;
            _pageConfigurationAppService = pageConfigurationAppService;
            _iXExcelTemplateOrderService = iXExcelTemplateOrderService;
            _iXExcelTemplateStandardOrderService = iXExcelTemplateStandardOrderService;
            // The services are assigned before InitializeComponent, which wires the Load handler,
            // and that handler later reads these fields.
            InitializeComponent();
        }

        private async Task InitDataBindLoadAsync()
        {
            // All templates come back in one request and are then matched to order types in
            // memory, so the number of calls does not grow with the number of tabs.
            List<IXExcelTemplateMsDto> iXExcelTemplateMsDtos = await _iIXExcelTemplatesAppService.GetMsAsync(new GetIXExcelTemplatesInput(), true);
            foreach (OrderType orderType in Enum.GetValues(typeof(OrderType)))
            {
                // Find returns null when no template has this OrderType, and the control is then
                // built with a null template.
                IXExcelTemplateMsDto iXExcelTemplateMsDto = iXExcelTemplateMsDtos.Find(x => x.IXExcelTemplate.OrderType == orderType);
                IXExcelTemplateSettingControl ixExcelTemplateSettingControl = new IXExcelTemplateSettingControl(L, iXExcelTemplateMsDto, _objectMapper, _dogLicenseManager, _pageConfigurationAppService, _iXExcelTemplateOrderService, _iXExcelTemplateStandardOrderService, _iIXExcelTemplatesAppService, _addDynamicButtonService);
                ixExcelTemplateSettingControl.Dock = System.Windows.Forms.DockStyle.Fill;

                // Tabs appear in the order Enum.GetValues yields the OrderType values, which is
                // ascending by underlying value, not by name.
                DevExpress.XtraTab.XtraTabPage xtraTabPage = xtraTabControl1.TabPages.Add();
                xtraTabPage.Controls.Add(ixExcelTemplateSettingControl);
                string tempStr = Enum.GetName(typeof(OrderType), orderType);
                // The caption key is built from the enum member name, e.g. a member named X looks
                // up "BasicSetup::IXExcelTemplateSettingView:PageX". The two spaces on each side
                // pad the tab header text.
                xtraTabPage.Text = "  " + L["BasicSetup::IXExcelTemplateSettingView:Page" + tempStr] + "  ";
            }
        }

        /// <summary>
        /// This is async void because it is an event handler, so any exception from the load is
        /// raised on the UI synchronization context rather than returned to a caller.
        /// </summary>
        private async void IXExcelTemplateSettingView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }
    }
}
