/*
 * Keeps the packaging settings screen's injected services and builds its controls. It also keeps
 * the "select all" entry of the assign-creation rules list in step with the rules under it. The
 * constructor stores each service, creates the designer controls and then calls InitBind. While
 * InitBind runs, the init flags stay raised so the ItemCheck handlers ignore the checks it makes.
 * The save handler then reads the controls and calls these services to store the settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Package.GeneratePackageRules;
using Fentavan.Package.Settings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.WorkGroups;
using Fentavan.Report.StimulsoftReports;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;

namespace Fentavan.iShare.Client.Forms.Package.PackageSettings
{
    partial class PackageSettingView
    {
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Indexed by key to get the localized text for message boxes, for example
        /// L["Package::OMSClient:SaveSuccess"].
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IPackageSettingAppService _packageSettingAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly IMachineAppService _machineAppService;
        private readonly IDataDictionaryAppService _dataDictionaryAppService;
        private readonly IWorkGroupAppService _workgroupAppService;
        private readonly IGeneratePackageRulesAppService _generatePackageRulesAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// One dialog instance is reused. Its SQL property is filled from the connection field
        /// before each ShowDialog and read back only on OK.
        /// </summary>
        private readonly BtwSQLDialog _btwSQLDialog;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        // The hole preview settings that the package scan's hole view reads (PackageScan/Hole.cs).
        private static readonly string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "HolePreview.json");

        // Each checked list's ItemCheck handler does nothing while its flag is up: InitBind fills
        // the lists first and lowers the flags at its end.
        private bool isInit = true;
        /// <summary>
        /// Each checked list has its own flag, so a change running in one list never makes another
        /// list's handler ignore a click.
        /// </summary>
        private bool isInBoundInit = true;
        private bool isAssignCreationInit = true;

        public PackageSettingView(
            IObjectMapper objectMapper,
            IJsonSerializer jsonSerializer,
            ILocalizationConfiguration l,
            IPackageSettingAppService packageSettingAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IStimulsoftReportAppService stimulsoftReportAppService,
            IDataDictionaryAppService dataDictionaryAppService,
            IMachineAppService machineAppService,
            IWorkGroupAppService workgroupAppService,
            IGeneratePackageRulesAppService generatePackageRulesAppService,
            BtwSQLDialog btwSQLDialog,
            IAddDynamicButtonService addDynamicButtonService)
        {
            _objectMapper = objectMapper;
            _jsonSerializer = jsonSerializer;
            L = l;
            _packageSettingAppService = packageSettingAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _machineAppService = machineAppService;
            _workgroupAppService = workgroupAppService;
            _generatePackageRulesAppService = generatePackageRulesAppService;
            _btwSQLDialog = btwSQLDialog;
            _addDynamicButtonService = addDynamicButtonService;
            // The controls must exist before InitBind fills them, so InitializeComponent comes
            // first. The services are assigned above it so that both calls can use them.
            InitializeComponent();
            InitBind();
        }

        // The assign-creation rules list: item 0 checks or clears every rule, and shows whether
        // all, some or none of them are checked, as the production-solution lists do.
        private void ckAssignCreationSolutionConfig_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isAssignCreationInit)
            {
                return;
            }
            // Raised before any item changes. Each CheckState assignment below raises ItemCheck
            // again, and the check above makes that nested call return at once instead of
            // recursing.
            isAssignCreationInit = true;
            if (e.Index == 0)
            {
                // Indeterminate on item 0 is only set below to mean "some checked", so it is not
                // copied to the rules.
                if (e.State != CheckState.Indeterminate)
                {
                    for (int i = 1; i < ckAssignCreationSolutionConfig.Items.Count; i++)
                    {
                        ckAssignCreationSolutionConfig.Items[i].CheckState = e.State;
                    }
                }
            }
            else
            {
                // CheckedItems includes item 0 when it is checked. For example, with 3 items (item
                // 0 plus 2 rules), 1 rule checked and item 0 unchecked gives count 1 and all 3.
                // Neither of the first two tests holds, so item 0 becomes Indeterminate.
                var all = ckAssignCreationSolutionConfig.Items.Count;
                var count = ckAssignCreationSolutionConfig.CheckedItems.Count;
                var zeroChecked = ckAssignCreationSolutionConfig.Items[0].CheckState;
                // Both cases mean no rule is checked: either nothing is checked, or the only
                // checked entry is item 0 itself.
                if (count == 0 || (count == 1 && zeroChecked == CheckState.Checked))
                {
                    ckAssignCreationSolutionConfig.Items[0].CheckState = CheckState.Unchecked;
                }
                else if (count == all || (all == count + 1 && zeroChecked != CheckState.Checked))
                {
                    // Every rule is checked. The count includes item 0, or falls one short of all
                    // when item 0 is not yet Checked.
                    ckAssignCreationSolutionConfig.Items[0].CheckState = CheckState.Checked;
                }
                else
                {
                    ckAssignCreationSolutionConfig.Items[0].CheckState = CheckState.Indeterminate;
                }
            }
            // Lowered only after item 0 is updated, so later user clicks are handled again.
            isAssignCreationInit = false;
        }
    }
}
