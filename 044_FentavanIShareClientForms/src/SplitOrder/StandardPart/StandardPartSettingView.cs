/*
 * Shows a fixed set of five tabs, each holding a standard-part settings control for rule indexes 1
 * to 5, and fills them with saved settings from the app services. On Load, InitPage builds the
 * tabs first and InitDataBindLoadAsync fills them afterwards. This order matters because the
 * loader finds each control by tab position rather than by searching.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.StandardPartSettingDetails;
using Fentavan.SplitOrder.StandardPartSettings;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart
{
    public partial class StandardPartSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly DogLicenseManager _dogLicenseManager;

        private readonly IStandardPartSettingsAppService _standardPartSettingsAppService;
        private readonly IStandardPartSettingDetailsAppService _standardPartSettingDetailsAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;



        public StandardPartSettingView(ILocalizationConfiguration l, IObjectMapper objectMapper,
            DogLicenseManager dogLicenseManager, IStandardPartSettingsAppService standardPartSettingsAppService,
            IStandardPartSettingDetailsAppService standardPartSettingDetailsAppService, ISplitOrderSettingsAppService splitOrderSettingsAppService)
        {
            _standardPartSettingsAppService = standardPartSettingsAppService;
            _standardPartSettingDetailsAppService = standardPartSettingDetailsAppService;

            L = l;
            _objectMapper = objectMapper;
            _dogLicenseManager = dogLicenseManager;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
            InitializeComponent();
        }

        #region Control Initialize

        private void InitPage()
        {
            // Rule indexes are 1-based, so rule i ends up on the tab at position i - 1.
            for (int i = 1; i <= 5; i++)
            {
                var ctl = new Controls.StandardPartSettingControl(L, _objectMapper, _dogLicenseManager,
                    _standardPartSettingsAppService, _standardPartSettingDetailsAppService, _splitOrderSettingsAppService);
                ctl.Dock = DockStyle.Fill;
                ctl.ruleIndex = i;
                ctl.InitCtrlVisible();
                // Add appends a page at the end, which keeps page order equal to the rule index.
                var page = xtraTabControl1.TabPages.Add();
                page.Controls.Add(ctl);
                page.Text = $"  {L["SplitOrder::StandardPartSettingView:PageTitle"]}{i}  ";
            }
        }

        private async Task InitDataBindLoadAsync()
        {
            // The wait form covers both service calls; the finally block closes it even when a
            // call throws.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm();
            try
            {
                var getMainList = await this._standardPartSettingsAppService.GetListAsync(new GetStandardPartSettingsInput());
                var mainList = getMainList.Items.ToList();

                var getDtlList = await this._standardPartSettingDetailsAppService.GetDtlListAsync(new GetStandardPartSettingDetailsInput());
                var dtlList = getDtlList.Items.ToList();

                foreach (var mainDto in mainList)
                {
                    // Only the first detail row for a main setting is used, and dtlDto is null
                    // when that setting has no detail row.
                    var dtlDto = dtlList.FirstOrDefault(x => x.StandardPartSettingId == mainDto.Id);
                    // Main settings whose RuleIndex exceeds the tab count are skipped. For
                    // example, with five tabs a setting with RuleIndex 6 is ignored instead of
                    // indexing past the last page.
                    if (mainDto.RuleIndex <= xtraTabControl1.TabPages.Count)
                    {
                        // Controls[0] is the settings control that InitPage added as the only
                        // child of each page.
                        var ctrl = (Controls.StandardPartSettingControl)xtraTabControl1.TabPages[mainDto.RuleIndex - 1].Controls[0];
                        ctrl.SetValue(mainDto, dtlDto);
                    }
                }
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        #endregion
        #region Events

        private async void StandardPartSettingView_Load(object sender, EventArgs e)
        {
            InitPage();
            await InitDataBindLoadAsync();
        }
        #endregion

    }
}
