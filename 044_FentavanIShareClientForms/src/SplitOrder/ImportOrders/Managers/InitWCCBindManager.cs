/*
 * Builds the IJudgeVersion that the import uses. When the settings disable the register check, it
 * is created from the IMOS and CMS ini file paths. Otherwise the factory's parameterless Create is
 * used. Every failure shows a message box and returns null, so callers must check the result.
 */
using DevExpress.XtraEditors;
using Fentavan.Utility.IO;
using ELTATO.Version;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.Settings;
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public class InitWCCBindManager : ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;

        public InitWCCBindManager(ISplitOrderSettingsAppService splitOrderSettingsAppService, ILocalizationConfiguration l)
        {
            L = l;
            _splitOrderSettingsAppService = splitOrderSettingsAppService;
        }
        public async Task<IJudgeVersion> GetIXVersionAsync()
        {
            SplitOrderSettingDto val = await _splitOrderSettingsAppService.GetAsync();
            // A null ImportOrderSettingDto falls through to the parameterless factory path.
            if (val.ImportOrderSettingDto != null && val.ImportOrderSettingDto.DisableRegisterCheck)
            {
                if (FileHelper.IsExistFile(val.ImportOrderSettingDto.IMOSIniFilePath) && FileHelper.IsExistFile(val.ImportOrderSettingDto.CMSIniFilePath))
                {
                    return WCCVersionFactory.Create(val.ImportOrderSettingDto.IMOSIniFilePath, val.ImportOrderSettingDto.CMSIniFilePath);
                }
                // Only one message is shown. When both files are missing, only the IMOS path is
                // named.
                if (!FileHelper.IsExistFile(val.ImportOrderSettingDto.IMOSIniFilePath))
                {
                    XtraMessageBox.Show(((object)L["SplitOrder::IniFileNotFoundMsg"]).ToString().FormatWith(val.ImportOrderSettingDto.IMOSIniFilePath));
                }
                else
                {
                    XtraMessageBox.Show(((object)L["SplitOrder::IniFileNotFoundMsg"]).ToString().FormatWith(val.ImportOrderSettingDto.CMSIniFilePath));
                }
                return null;
            }
            // A null result here is reported with the read-register-failed message.
            IJudgeVersion iXVersion = WCCVersionFactory.Create();
            if (iXVersion == null)
            {
                XtraMessageBox.Show((string)L["SplitOrder::ImportOrder:ReadRegisterFailed"]);
                // This returns null, the same as the missing-file branch.
                return iXVersion;
            }
            return iXVersion;
        }
    }
}
