/*
 * Holds the injected services and the designer control fields of a DevExpress form whose tab pages
 * group path, check, lookup, spin and combo editors inside data layout controls. The ABP container
 * builds the form through its constructor, which stores each service in a field and then calls
 * InitData. Because the class implements ITransientDependency, each resolution yields a new form.
 * The public static index and IsEdit fields are shared by every instance, though, so their values
 * carry over from one form to the next. The designer fields only declare controls, layout items
 * and binding sources; nothing here links them to one another or to the services.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Core;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.iShare.Client.Properties;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeSettingEditDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;
        private readonly IEngineOptimizationService _engineOptimizationService;
        /// <summary>
        /// Holds the service passed in as engineSettingsAppService; the field and parameter names
        /// differ, so look for both when tracing where engine settings calls come from.
        /// </summary>
        private readonly IEngineSettingsAppService _optimizeSettingAppService;

        /// <summary>
        /// Assigned right after InitializeComponent, before the other services, though nothing in
        /// the constructor reads it before InitData runs.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        /// <summary>
        /// Every parameter comes from the dependency injection container. splitSawSettingView is
        /// stored in the public, non-readonly field _splitSawSettingView rather than in a readonly
        /// one, so code outside the constructor may replace it later.
        /// </summary>
        public OptimizeSettingEditDialog(IObjectMapper objectMapper,
           ILocalizationConfiguration l, IPartOptParamsAppService partOptParamsAppService,
           IPartSawParamsAppService partSawParamsAppService,
           IEngineParameterSettingsAppService engineParameterSettingsAppService,
           SplitSawSettingView splitSawSettingView,
           IEngineOptimizationService engineOptimizationService,
           IEngineSettingsAppService engineSettingsAppService,
           IApplicationConfigurationProvider applicationConfigurationProvider)
        {

            // Runs before anything else in the constructor so the designer-declared controls and
            // binding sources are created before any later step, including InitData, can use them.
            InitializeComponent();
            _applicationConfigurationProvider = applicationConfigurationProvider;

            _optimizeSettingAppService = engineSettingsAppService;
            _engineOptimizationService = engineOptimizationService;
            _objectMapper = objectMapper;
            _engineParameterSettingsAppService = engineParameterSettingsAppService;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _splitSawSettingView = splitSawSettingView;
            L = l;
            // Called last, once every service field and L have been assigned; moving it above
            // those assignments would leave the readonly fields null if InitData reads them.
            InitData();
        }

        /// <summary>
        /// Static, so one value is shared by every instance of the form and lasts for the life of
        /// the application domain; only the first form ever sees the initializer value 0, and later
        /// ones see whatever was last assigned.
        /// </summary>
        public static int SawTypeIndex = 0;
        /// <summary>
        /// Public instance field set from the constructor's splitSawSettingView parameter; unlike
        /// the readonly service fields it can be reassigned after construction.
        /// </summary>
        public SplitSawSettingView _splitSawSettingView;
        /// <summary>
        /// Starts at 3 while the other static int indices start at 0; like them, it is shared
        /// across instances and not reset when a new form is built.
        /// </summary>
        public static int CsvTypeIndex = 3;
        public static int VerificationRuleIndex = 0;

        public static int OptimizedSawFolderIndex = 0;
        /// <summary>
        /// These three are nullable, so they start as null rather than 0, letting code tell no
        /// selection apart from the first index; they keep their values across instances like the
        /// other statics.
        /// </summary>
        public static int? SortByHighestPriorityIndex;
        public static int? SortSecondPriorityIndex;
        public static int? SortThirdPriorityIndex;

        /// <summary>
        /// Static bool that starts false and is shared by every instance, so setting it for one
        /// form also affects every later form until something resets it.
        /// </summary>
        public static bool IsEdit;

        /// <summary>
        /// Designer-managed container for components that need disposal alongside the form.
        /// </summary>
        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        /// <summary>
        /// Each editor is paired with a LayoutControlItem that places it in a layout; in this group
        /// the item is named ItemFor plus the editor's name without its control suffix.
        /// </summary>
        private TextEdit IpAddressTextEdit;
        private LayoutControlItem ItemForIpAddress;
        private LayoutControlItem ItemForSawPath;
        private CheckEdit ExportMdbCheckEdit;
        private LayoutControlItem ItemForExportMdb;
        private CheckEdit IsDockMaterialCheckEdit;
        private LayoutControlItem ItemForIsDockMaterial;
        private CheckEdit IsEnableCheckEdit;
        private LayoutControlItem ItemForIsEnable;
        private LayoutControlItem ItemForOptimizePath;
        private ImageComboBoxEdit SawTypeImageComboBoxEdit;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem ItemForSawType;
        private CheckEdit ExportXlsxCheckEdit;
        private LayoutControlItem ItemForExportXlsx;
        private LayoutControlItem ItemForUserNamePath;
        private LayoutControlItem ItemForOptimizeImportParameter;
        private EmptySpaceItem emptySpaceItem2;
        private CheckEdit ExportXlsCheckEdit;
        private LayoutControlItem ItemForExportXls;
        private CheckEdit IsDeleteMdbFileCheckEdit;
        private LayoutControlItem ItemForIsDeleteMdbFile;
        /// <summary>
        /// The save button and its companion simpleButton2; their click handling is not declared
        /// among these fields.
        /// </summary>
        private SimpleButton Save;
        private SimpleButton simpleButton2;
        /// <summary>
        /// Public, unlike most controls here, so code outside the class can reach this binding
        /// source and whatever data it is given.
        /// </summary>
        public BindingSource bindingSource_optimizisetting;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private LayoutControlItem layoutControlItem1;
        private XtraTabPage xtraTabPage4;
        private DataLayoutControl dataLayoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private DataLayoutControl dataLayoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private DataLayoutControl dataLayoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private TextEdit JumpQueuePathTextEdit;
        private LayoutControlGroup layoutControlGroupAutoOptimizePath;
        private LayoutControlItem ItemForAutoOptimizationPath;
        private LayoutControlItem ItemForJumpQueuePath;
        private TextEdit SawFilePathTextEdit;
        private LayoutControlGroup layoutControlGroupOtherPath;
        private LayoutControlItem ItemForSawFilePath;
        private EmptySpaceItem emptySpaceItem3;
        private DataLayoutControl dataLayoutControl6;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LookUpEdit AutoOptimizationParamLookUpEdit;
        private LayoutControlItem ItemForAutoOptimizationParam;
        private TextEdit OptimizationOutTimeTextEdit;
        private LayoutControlItem ItemForOptimizationOutTime;
        private LookUpEdit AutoOptimizationSawParamLookUpEdit;
        private LayoutControlItem ItemForAutoOptimizationSawParam;
        private TextEdit OptimizationIntervalTimeTextEdit;
        private LayoutControlItem ItemForOptimizationIntervalTime;
        private TextEdit RetryCountTextEdit;
        private LayoutControlItem ItemForRetryCount;
        private EmptySpaceItem emptySpaceItem9;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        private SimpleSeparator simpleSeparator3;
        private SimpleSeparator simpleSeparator4;
        private SimpleSeparator simpleSeparator5;
        private XtraTabPage xtraTabPage5;
        /// <summary>
        /// CSV split type uses an ImageComboBoxEdit, while the two numeric fields beside it are
        /// plain SpinEdit controls named only by number.
        /// </summary>
        private ImageComboBoxEdit CsvSplitTypeComboBox;
        private SpinEdit spinEdit1;
        private SpinEdit spinEdit2;
        private LayoutControlItem LabCsvfileSplitType;
        private LayoutControlItem LabMinWidthOfMechanicalGripperForSlo;
        private LayoutControlItem LabMinCuttingSizeWidth;
        private EmptySpaceItem emptySpaceItem10;
        private DataLayoutControl dataLayoutControl7;
        private ImageComboBoxEdit VerificationTypeComboBox;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem LabVerificationType;
        private EmptySpaceItem emptySpaceItem11;
        /// <summary>
        /// Public like bindingSource_optimizisetting, so callers outside the form can reach these
        /// sources too.
        /// </summary>
        public BindingSource bindingSource_VerificationRule;
        public BindingSource bindingSource_CsvfileSplitRule;
        private CheckEdit ChkIsStandard;
        private LayoutControlItem LabIsStandard;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem TxtSAWJumpQueuePath;
        private CheckEdit checkEdit1;
        private LayoutControlItem LabIsCSVHasPra;
        /// <summary>
        /// Path fields use ButtonEdit, which adds a button beside the text box. The TextEdit fields
        /// JumpQueuePathTextEdit and SawFilePathTextEdit declared earlier exist side by side with
        /// the ButtonEdit fields whose names end in 1.
        /// </summary>
        private ButtonEdit AutoOptimizationPathText;
        private ButtonEdit JumpQueuePathTextEdit1;
        private ButtonEdit SawFilePathTextEdit1;
        private ButtonEdit SawJumpQueuePathTextEdit1;
        private ButtonEdit SawPathTextEdit;
        private ButtonEdit OptimizePathTextEdit;
        private ButtonEdit UserNamePathTextEdit;
        private TextEdit OptimizeImportParameterTextEdit;
        private LayoutControlGroup AutoParamGroup;
        private LayoutControlGroup TimeSettingGroup;
        private XtraTabPage xtraTabPage6;
        private DataLayoutControl dataLayoutControl8;
        private SpinEdit spinEdit3;
        private SpinEdit spinEdit4;
        private SpinEdit spinEdit5;
        private SpinEdit spinEdit6;
        private SpinEdit spinEdit7;
        private SpinEdit spinEdit8;
        /// <summary>
        /// Unlike the numbered spin editors before it, this one is named after its layout item
        /// MinLengthOfStrips.
        /// </summary>
        private SpinEdit TxtMinLengthOfStrips;
        private LayoutControlGroup layoutControlGroup9;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlGroup RemainingSetting;
        private LayoutControlItem MaxWidthRemainingBefore;
        private LayoutControlItem MinWidththRemainingBefore;
        private LayoutControlItem MinWidthRemainingAfter;
        private LayoutControlItem MinLengthRemainingAfter;
        private LayoutControlItem MaxLengthRemainingBefore;
        private LayoutControlItem MinLengthRemainingBefore;
        private LayoutControlGroup StripSetting;
        private LayoutControlItem SawPathAfterFilling;
        private LayoutControlItem MinLengthOfStrips;
        private CheckEdit ChkIsStripForMaterial;
        private LayoutControlItem IsStripForMaterial;
        /// <summary>
        /// Public binding source, separate from the three declared earlier.
        /// </summary>
        public BindingSource bindingSource_EngineFillsettings;
        private ButtonEdit TxtSawPathAfterFilling;
        /// <summary>
        /// The spin editors here and spinEdit91, spinEdit92, spinEdit93 and spinEdit911 below are
        /// known only by number; match each to its layout item by checking which control that item
        /// holds, not by the digits.
        /// </summary>
        private SpinEdit spinEdit9;
        private SpinEdit spinEdit10;
        private LayoutControlItem SawUpiPosition;
        private LayoutControlItem FillTimeoutPeriod;
        private SpinEdit spinEdit91;
        private LayoutControlItem CsvUpiPosition;
        private SpinEdit spinEdit92;
        private LayoutControlItem PRIORITYPositionText;
        private SimpleSeparator simpleSeparator8;
        private EmptySpaceItem emptySpaceItem6;
        private XtraTabPage xtraTabPage7;
        private DataLayoutControl dataLayoutControl9;
        private LayoutControlGroup layoutControlGroup10;
        /// <summary>
        /// In this section the Lab prefix marks the layout item, as with LabMaterialLaborBalance,
        /// and the editor carries the bare name.
        /// </summary>
        private SpinEdit MaterialLaborBalance;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem LabMaterialLaborBalance;
        private LayoutControlItem LabSortThirdPriority;
        private LayoutControlItem LabSortSecondPriority;
        private LayoutControlItem LabSortByHighestPriority;
        private EmptySpaceItem emptySpaceItem7;
        /// <summary>
        /// Declaring these combo boxes does not tie them to the static SortByHighestPriorityIndex,
        /// SortSecondPriorityIndex and SortThirdPriorityIndex fields; any link between them must be
        /// made by code that copies values between the two.
        /// </summary>
        private ImageComboBoxEdit SortByHighestPriority;
        private ImageComboBoxEdit SortSecondPriority;
        private ImageComboBoxEdit SortThirdPriority;
        private SpinEdit SerialNumberField;
        private LayoutControlItem LabSerialNumberField;
        private SimpleSeparator simpleSeparator7;
        /// <summary>
        /// The Chk prefix marks the CheckEdit here and IsFill is its layout item; later pairs such
        /// as IsRetainOptimalResults reverse this.
        /// </summary>
        private CheckEdit ChkIsFill;
        private LayoutControlItem IsFill;
        private SimpleSeparator simpleSeparator10;
        private EmptySpaceItem emptySpaceItem14;
        private CheckEdit ChkIsSavePic;
        private LayoutControlItem IsSavePic;
        private ButtonEdit OptimizetionLablePathTextEdit;
        private ButtonEdit MaterialRequisitionReportPathTextEdit;
        private LayoutControlGroup PathGroup;
        private LayoutControlItem ItemForOptimizetionLablePath;
        private LayoutControlItem ItemForMaterialRequisitionReportPath;
        private EmptySpaceItem emptySpaceItem16;
        /// <summary>
        /// Here the CheckEdit carries the bare name and ChkIsRetainOptimalResults is the layout
        /// item. The same reversal applies to IsReferTheOriginalParameters and
        /// ChkIsReferTheOriginalParameters, so check the declared type before renaming either.
        /// </summary>
        private CheckEdit IsRetainOptimalResults;
        private LayoutControlItem ChkIsRetainOptimalResults;
        private EmptySpaceItem emptySpaceItem15;
        private SimpleSeparator simpleSeparator6;
        private CheckEdit IsReferTheOriginalParameters;
        private LayoutControlItem ChkIsReferTheOriginalParameters;
        private SimpleSeparator simpleSeparator11;
        private CheckEdit IsSawOnlyReadStandardFields;
        private LayoutControlItem LabIsSawOnlyReadStandardFields;
        private SimpleSeparator simpleSeparator12;
        private SpinEdit spinEdit93;
        /// <summary>
        /// SawUpiPosition1 and CsvUpiPosition1 are separate layout items from SawUpiPosition and
        /// CsvUpiPosition declared earlier. UpiPosition, despite the similar name, is a
        /// LayoutControlGroup, not an item.
        /// </summary>
        private LayoutControlItem SawUpiPosition1;
        private SpinEdit spinEdit911;
        private LayoutControlGroup UpiPosition;
        private LayoutControlItem CsvUpiPosition1;
    }
}
