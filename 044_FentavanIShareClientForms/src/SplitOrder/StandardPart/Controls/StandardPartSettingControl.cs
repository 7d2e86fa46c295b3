/*
 * Edits one rule's standard-part check switches, plus two split-order-wide options: a history path
 * and an update flag. The constructor hides the path item and starts InitLocalization without
 * awaiting it. That method applies captions and edit permission, and loads the shared split-order
 * settings. A caller then passes the rule's main and detail DTOs to SetValue, which fills the
 * check boxes and sets ruleIndex. InitCtrlVisible uses ruleIndex to decide whether the extra items
 * are shown. Saving writes three records in a fixed order: main setting, then detail, then the
 * shared settings.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.StandardPartSettingDetails;
using Fentavan.SplitOrder.StandardPartSettings;
using System;
using System.IO;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.Controls
{
    public partial class StandardPartSettingControl : XtraUserControl
    {
        /// <summary>
        /// Localization source for captions and messages, indexed by keys such as
        /// "SplitOrder::StandardPartSettingView:IsEnable".
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Converts the DTOs held by this control into the create and update DTOs that the app
        /// services expect.
        /// </summary>
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Answers permission-policy checks; its result enables or disables the whole form and
        /// shows or hides the save button.
        /// </summary>
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly IStandardPartSettingsAppService _standardPartSettingsAppService;
        private readonly IStandardPartSettingDetailsAppService _standardPartSettingDetailsAppService;
        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
        /// <summary>
        /// Shared split-order settings loaded in InitLocalization; save changes its
        /// StandardPartCheckSumSettingDto part and sends the whole object back.
        /// </summary>
        private SplitOrderSettingDto splitOrderSettingDto;

        /// <summary>
        /// Rule number of the setting being edited; it decides extra-item visibility and becomes
        /// RuleCode/RuleIndex when a new main record is created.
        /// </summary>
        public int ruleIndex;

        public StandardPartSettingControl(ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            DogLicenseManager dogLicenseManager,
            IStandardPartSettingsAppService standardPartSettingsAppService,
            IStandardPartSettingDetailsAppService standardPartSettingDetailsAppService,
            ISplitOrderSettingsAppService splitOrderSettingsAppService)
        {
            InitializeComponent();
            L = l;

            _objectMapper = objectMapper;
            _dogLicenseManager = dogLicenseManager;
            _standardPartSettingsAppService = standardPartSettingsAppService;
            _standardPartSettingDetailsAppService = standardPartSettingDetailsAppService;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;

            //默认隐藏
            lci_MprHistoryPath.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Not awaited, so the constructor returns before permissions and the shared settings
            // have loaded.
            InitLocalization();
        }

        public async void InitLocalization()
        {
            // Applies the shared control styling for the "StandardPartSettingView" view before the
            // individual captions below are set.
            Controls.SetControlsStyle(L, "SplitOrder", "StandardPartSettingView", true);
            // Without the edit policy, every editor in the layout is disabled, and the next lines
            // hide the save button, so the screen becomes read-only.
            layoutControl1.Enabled = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.StandardPartSettings.Edit");
            btnSave.Caption = L["iShare::Permission:Save"];
            btnSave.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.StandardPartSettings.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            IsEnable.Text = L["SplitOrder::StandardPartSettingView:IsEnable"];
            IsCheckDetailName.Text = L["SplitOrder::StandardPartSettingView:IsCheckDetailName"];
            IsCheckDetailType.Text = L["SplitOrder::StandardPartSettingView:IsCheckDetailType"];
            IsCheckCpid.Text = L["SplitOrder::StandardPartSettingView:IsCheckCpid"];
            IsCheckKms.Text = L["SplitOrder::StandardPartSettingView:IsCheckKms"];
            IsCheckFSize.Text = L["SplitOrder::StandardPartSettingView:IsCheckFSize"];
            IsCheckCSize.Text = L["SplitOrder::StandardPartSettingView:IsCheckCSize"];
            IsCheckEdgeBand.Text = L["SplitOrder::StandardPartSettingView:IsCheckEdgeBand"];
            IsCheckExternalContour.Text = L["SplitOrder::StandardPartSettingView:IsCheckExternalContour"];
            IsCheckInnerContour.Text = L["SplitOrder::StandardPartSettingView:IsCheckInnerContour"];
            IsCheckCutGroove.Text = L["SplitOrder::StandardPartSettingView:IsCheckCutGroove"];
            IsCheckMillGroove.Text = L["SplitOrder::StandardPartSettingView:IsCheckMillGroove"];
            IsCheckFreeText.Text = L["SplitOrder::StandardPartSettingView:IsCheckFreeText"];
            IsCheckManfAtt.Text = L["SplitOrder::StandardPartSettingView:IsCheckManfAtt"];
            IsCheckSurFt.Text = L["SplitOrder::StandardPartSettingView:IsCheckSurFt"];
            IsCheckSurFb.Text = L["SplitOrder::StandardPartSettingView:IsCheckSurFb"];
            IsCheckMat.Text = L["SplitOrder::StandardPartSettingView:IsCheckMat"];
            IsCheckPocket.Text = L["SplitOrder::StandardPartSettingView:IsCheckPocket"];
            IsCheckWorkGroup.Text = L["SplitOrder::StandardPartSettingView:IsCheckWorkGroup"];
            IsCheckDrill.Text = L["SplitOrder::StandardPartSettingView:IsCheckDrill"];
            IsCheckLineBoring.Text = L["SplitOrder::StandardPartSettingView:IsCheckLineBoring"];
            IsCheckEdgeRender.Text = L["SplitOrder::StandardPartSettingView:IsCheckEdgeRender"];


            lci_MprHistoryPath.Text = L["SplitOrder::StandardPartSettingView:MprHistoryPath"];
            // The history path and update flag come from the shared split-order settings, not from
            // the per-rule DTOs passed to SetValue.
            splitOrderSettingDto = await _splitOrderSettingsAppService.GetAsync();
            txt_MprHistoryPath.Text = splitOrderSettingDto.StandardPartCheckSumSettingDto.MprHistoryPath;
            IsUpdateStandardPart.Text = L["SplitOrder::StandardPartSettingView:IsUpdateStandardPart"];
            chkEdt_IsUpdateStandardPart.Checked = splitOrderSettingDto.StandardPartCheckSumSettingDto.IsUpdateStandardPart;
        }

        /// <summary>
        /// Uses the current ruleIndex; calling it after SetValue makes it reflect the loaded rule.
        /// With ruleIndex 1 the history path, the update check box and the separator above it are
        /// shown; any other value hides all three.
        /// </summary>
        public void InitCtrlVisible()
        {
            lci_MprHistoryPath.Visibility = ruleIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            IsUpdateStandardPart.Visibility = ruleIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            simpleSeparator19.Visibility = ruleIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Current main and detail records. Each is null until SetValue or the first save, and
        /// after each save it is replaced by the object the service returns.
        /// </summary>
        private StandardPartSettingDto _mainDto;
        private StandardPartSettingDetailDto _detailDto;
        /// <summary>
        /// Both arguments are dereferenced at once, so each must be non-null. Only the per-rule
        /// switches are filled here; the two shared options come from InitLocalization.
        /// </summary>
        public void SetValue(StandardPartSettingDto mainDto, StandardPartSettingDetailDto detailDto)
        {
            _mainDto = mainDto;
            _detailDto = detailDto;
            // Sets the value InitCtrlVisible reads, and the rule number used if save has to create
            // a main record.
            ruleIndex = mainDto.RuleIndex;
            chkEdt_IsEnable.Checked = mainDto.IsEnable;

            chkEdt_IsCheckDetailName.Checked = detailDto.IsCheckDetailName;
            chkEdt_IsCheckDetailType.Checked = detailDto.IsCheckDetailType;
            chkEdt_IsCheckCpid.Checked = detailDto.IsCheckCpid;
            chkEdt_IsCheckKms.Checked = detailDto.IsCheckKms;
            chkEdt_IsCheckFSize.Checked = detailDto.IsCheckFSize;
            chkEdt_IsCheckCSize.Checked = detailDto.IsCheckCSize;
            chkEdt_IsCheckEdgeBand.Checked = detailDto.IsCheckEdgeBand;
            chkEdt_IsCheckExternalContour.Checked = detailDto.IsCheckExternalContour;
            chkEdt_IsCheckInnerContour.Checked = detailDto.IsCheckInnerContour;
            chkEdt_IsCheckCutGroove.Checked = detailDto.IsCheckCutGroove;
            chkEdt_IsCheckMillGroove.Checked = detailDto.IsCheckMillGroove;
            chkEdt_IsCheckFreeText.Checked = detailDto.IsCheckFreeText;
            chkEdt_IsCheckManfAtt.Checked = detailDto.IsCheckManfAtt;
            chkEdt_IsCheckSurFt.Checked = detailDto.IsCheckSurFt;
            chkEdt_IsCheckSurFb.Checked = detailDto.IsCheckSurFb;
            chkEdt_IsCheckMat.Checked = detailDto.IsCheckMat;
            chkEdt_IsCheckPocket.Checked = detailDto.IsCheckPocket;
            chkEdt_IsCheckWorkGroup.Checked = detailDto.IsCheckWorkGroup;
            chkEdt_IsCheckDrill.Checked = detailDto.IsCheckDrill;
            chkEdt_IsCheckLineBoring.Checked = detailDto.IsCheckLineBoring;
            chkEdt_IsCheckEdgeRender.Checked = detailDto.IsCheckEdgeRender;
        }
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty path passes and is saved as empty; a non-empty path must already exist as a
            // directory, or the save stops before anything is written.
            if (!string.IsNullOrEmpty(txt_MprHistoryPath.Text) && !Directory.Exists(txt_MprHistoryPath.Text))
            {
                XtraMessageBox.Show(L["SplitOrder::StandardPartSettingView:MprHistoryPathNotExists"]);
                return;
            }
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // Disabled while the saves run so a second click cannot start another save; the
                // finally block turns it back on on every path.
                btnSave.Enabled = false;
                if (_mainDto == null)
                {
                    // With no main record, a new one is built from ruleIndex; for example,
                    // ruleIndex 2 gives RuleCode "2" and RuleIndex 2.
                    _mainDto = new StandardPartSettingDto();
                    _mainDto.RuleCode = ruleIndex.ToString();
                    _mainDto.RuleIndex = ruleIndex;

                }
                _mainDto.IsEnable = chkEdt_IsEnable.Checked;

                // An empty Id means the record was never stored, so it is created. Otherwise it is
                // updated by Id.
                if (_mainDto.Id == Guid.Empty)
                {
                    var createDto = _objectMapper.Map<StandardPartSettingDto, StandardPartSettingCreateDto>(_mainDto);
                    var dto = await _standardPartSettingsAppService.CreateAsync(createDto);
                    // Keeping the returned DTO stores the new Id, so the next click updates this
                    // record instead of creating another.
                    _mainDto = dto;
                }
                else
                {
                    var updateDto = _objectMapper.Map<StandardPartSettingDto, StandardPartSettingUpdateDto>(_mainDto);
                    var dto = await _standardPartSettingsAppService.UpdateAsync(_mainDto.Id, updateDto);
                    _mainDto = dto;
                }


                // The main record is saved first so that a new detail can be linked to it through
                // _mainDto.Id.
                if (_detailDto == null)
                {
                    _detailDto = new StandardPartSettingDetailDto();
                    _detailDto.StandardPartSettingId = _mainDto.Id;
                }

                _detailDto.IsCheckDetailName = chkEdt_IsCheckDetailName.Checked;
                _detailDto.IsCheckDetailType = chkEdt_IsCheckDetailType.Checked;
                _detailDto.IsCheckCpid = chkEdt_IsCheckCpid.Checked;
                _detailDto.IsCheckKms = chkEdt_IsCheckKms.Checked;
                _detailDto.IsCheckFSize = chkEdt_IsCheckFSize.Checked;
                _detailDto.IsCheckCSize = chkEdt_IsCheckCSize.Checked;
                _detailDto.IsCheckEdgeBand = chkEdt_IsCheckEdgeBand.Checked;
                _detailDto.IsCheckExternalContour = chkEdt_IsCheckExternalContour.Checked;
                _detailDto.IsCheckInnerContour = chkEdt_IsCheckInnerContour.Checked;
                _detailDto.IsCheckCutGroove = chkEdt_IsCheckCutGroove.Checked;
                _detailDto.IsCheckMillGroove = chkEdt_IsCheckMillGroove.Checked;
                _detailDto.IsCheckFreeText = chkEdt_IsCheckFreeText.Checked;
                _detailDto.IsCheckManfAtt = chkEdt_IsCheckManfAtt.Checked;
                _detailDto.IsCheckSurFt = chkEdt_IsCheckSurFt.Checked;
                _detailDto.IsCheckSurFb = chkEdt_IsCheckSurFb.Checked;
                _detailDto.IsCheckMat = chkEdt_IsCheckMat.Checked;
                _detailDto.IsCheckPocket = chkEdt_IsCheckPocket.Checked;
                _detailDto.IsCheckWorkGroup = chkEdt_IsCheckWorkGroup.Checked;
                _detailDto.IsCheckDrill = chkEdt_IsCheckDrill.Checked;
                _detailDto.IsCheckLineBoring = chkEdt_IsCheckLineBoring.Checked;
                _detailDto.IsCheckEdgeRender = chkEdt_IsCheckEdgeRender.Checked;


                // Same create-or-update choice as for the main record, based on whether the detail
                // already has an Id.
                if (_detailDto.Id == Guid.Empty)
                {
                    var createDto = _objectMapper.Map<StandardPartSettingDetailDto, StandardPartSettingDetailCreateDto>(_detailDto);
                    var dto = await _standardPartSettingDetailsAppService.CreateAsync(createDto);
                    _detailDto = dto;
                }
                else
                {
                    var updateDto = _objectMapper.Map<StandardPartSettingDetailDto, StandardPartSettingDetailUpdateDto>(_detailDto);
                    var dto = await _standardPartSettingDetailsAppService.UpdateAsync(_detailDto.Id, updateDto);
                    _detailDto = dto;
                }

                //更新标准件检查保存设置
                splitOrderSettingDto.StandardPartCheckSumSettingDto.MprHistoryPath = txt_MprHistoryPath.Text;
                splitOrderSettingDto.StandardPartCheckSumSettingDto.IsUpdateStandardPart = chkEdt_IsUpdateStandardPart.Checked;
                await _splitOrderSettingsAppService.UpdateAsync(splitOrderSettingDto);
                // The overlay is closed before the success toast here, and before the error box in
                // the catch block, so neither message is covered by it.
                SplashScreenManager.CloseOverlayForm(handle);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"],
                       L["iShare::Notification"]);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                // Any failure from mapping or a service call is shown only as its message text,
                // and the user stays on the form.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }
    }
}
