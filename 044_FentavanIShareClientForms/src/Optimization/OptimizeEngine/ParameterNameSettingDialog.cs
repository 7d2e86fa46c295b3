/*
 * Collects a parameter name and optional group name from the user and closes with OK once the
 * combined name passes validation and a duplicate check. The caller sets parameterName, groupName
 * and algorithmType before showing the dialog. The Shown handler copies those values into the
 * editors and then clears the fields. Save_Click later writes the typed text back into the same
 * fields for the caller to read. Which settings service is used for the duplicate check, and
 * whether an existing record is deleted, depends on algorithmType.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.EngineParameterSettings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.Optimization.EngineApsParameterSettings;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class ParameterNameSettingDialog : XtraForm , ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;
        private readonly IEngineApsParameterSettingsAppService _engineApsParameterSettingsAppService;

        public string parameterName;
        /// <summary>
        /// Static, so its value is shared by every instance; when true, Save_Click also requires a
        /// group name.
        /// </summary>
        public static bool isIntelligentParameters;
        public AlgorithmType algorithmType;
        public string groupName;
        

        public ParameterNameSettingDialog(IObjectMapper objectMapper,
            ILocalizationConfiguration l, IEngineParameterSettingsAppService engineParameterSettingsAppService
            , IEngineApsParameterSettingsAppService engineApsParameterSettingsAppService)
        {
            _engineApsParameterSettingsAppService = engineApsParameterSettingsAppService;
            _engineParameterSettingsAppService = engineParameterSettingsAppService;
            L = l;
            _objectMapper = objectMapper;
            InitializeComponent();
            // Only sets the localized captions; the method contains no await, so it finishes
            // before the constructor returns.
            BIndData();
        }
        async void BIndData()
        {
            this.Text = (string)L["Optimization::ParameterNameSettingDialog"];
            LabParameterName.Text = (string)L["Optimization::ParameterName"];
            LabGroupName.Text = (string)L["Optimization::GroupName"];
            Save.Text = (string)L["Optimization::Permission:Save"];
        }

        async void Save_Click(object sender, EventArgs e)
        {
            // The fields are filled before validation, so they hold the typed text even when a
            // check below returns early.
            this.parameterName = ParameterName.Text;
            groupName = GroupName.Text;
            if (string.IsNullOrEmpty(this.parameterName))
            {
                ToastNotificationsHelper.ShowNotification((string)L["Optimization::ParameterNameNotNull"]
                              , (string)L["iShare::Notification"]);
                return;
            }
            if (isIntelligentParameters && string.IsNullOrEmpty(groupName))
            {
                ToastNotificationsHelper.ShowNotification((string)L["Optimization::GroupNameNotNull"]
                              , (string)L["iShare::Notification"]);
                return;
            }

            // Example: parameter "Speed" with group "A" gives "Speed_A"; with an empty group it
            // stays "Speed".
            string newParmName = string.Empty;

            if (string.IsNullOrEmpty(this.groupName))
            {
                newParmName = parameterName;
            }
            else
            {
                newParmName = parameterName + "_" + groupName;
            }
            // For IntegerProgramming, the user is asked about a duplicate, and after Yes the first
            // matching record is deleted. For Heuristic, the user is only asked. Any other
            // algorithm type skips the check.
            if(this.algorithmType == AlgorithmType.IntegerProgramming)
            {
                var list = await _engineParameterSettingsAppService.GetListByParmNameAsync(newParmName);
                if (list.Count > 0)
                {
                    DialogResult dialogResult = MessageBox.Show((string)L["Optimization::ParameterNameRepeat"]
                            , (string)L["iShare::Notification"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Answering No keeps the dialog open so the name can be edited and saved
                    // again.
                    if (dialogResult != System.Windows.Forms.DialogResult.Yes) return;

                    await _engineParameterSettingsAppService.DeleteByParameterNameAsync(list.FirstOrDefault());
                }
            }
            else if (this.algorithmType == AlgorithmType.Heuristic)
            {
                var list = await _engineApsParameterSettingsAppService.GetListAsync(new GetEngineApsParameterSettingsInput { ParameterName = newParmName });
                if (list.Items.Count() > 0)
                {
                    DialogResult dialogResult = MessageBox.Show((string)L["Optimization::ParameterNameRepeat"]
                            , (string)L["iShare::Notification"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult != System.Windows.Forms.DialogResult.Yes) return;
                }
            }

            // Setting DialogResult closes a modal dialog and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void ParameterNameSettingDialog_Shown(object sender, EventArgs e)
        {
            ParameterName.Text = string.Empty;
            GroupName.Text = string.Empty;
            // Editors are cleared first, so an empty field from the caller leaves a blank editor.
            if (!string.IsNullOrEmpty(this.parameterName))
            {                
                ParameterName.Text = this.parameterName;
            }
            if (!string.IsNullOrEmpty(this.groupName))
            {
                GroupName.Text = this.groupName;
            }
            // The group row is hidden for Heuristic and shown otherwise, since the layout item may
            // keep its visibility from an earlier showing.
            if (this.algorithmType == AlgorithmType.Heuristic)
            {
                LabGroupName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                LabGroupName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            
            MaximizeBox = false;
            MinimizeBox = false;
            // The fields are cleared after copying, so values left from an earlier showing are not
            // pre-filled again unless the caller sets them anew.
            this.parameterName = string.Empty;
            this.groupName = string.Empty;
            ParameterName.Focus();
        }
    }
}
