/*
 * Lets the user view and edit one stored docking setting, which holds a database connection
 * string, a plan-number suffix text and an enable flag. The constructor sets localized captions
 * and then starts a load. The load takes the first record from the docking settings service,
 * deserializes its JSON into a DockingSet and splits the connection string into key/value pairs to
 * fill the four connection fields. Save builds the same string format from the fields, serializes
 * a new DockingSet under a fixed docking name and reloads, so the form shows what the service
 * holds. Test connects with the built string and reports the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;
using Fentavan.CustomMenu.LicenseVersions;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    /// <summary>
    /// 引擎停靠设置
    /// </summary>
    public partial class DockingSettingsView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IEngineOptimizationDockingSettingsAppService _engineOptimizationDockingSettingsAppService;
        private readonly ILogFile _logFile;
        private readonly Fentavan.CustomMenu.LicenseVersions.ILicenseVersionsAppService _licenseVersionsAppService;
        /// <summary>
        /// Fields are assigned before InitializeComponent, and InitBindAsync runs after it because
        /// it writes to designer controls. ReloadOnCreate is async void, so the constructor returns
        /// before the stored values arrive.
        /// </summary>
        public DockingSettingsView(
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IEngineOptimizationDockingSettingsAppService engineOptimizationDockingSettingsAppService,
            ILogFile logFile, ILicenseVersionsAppService licenseVersionsAppService)
        {
            _logFile = logFile;
            L = l;
            _engineOptimizationDockingSettingsAppService = engineOptimizationDockingSettingsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _licenseVersionsAppService = licenseVersionsAppService;
            InitializeComponent();
            InitBindAsync();
            ReloadOnCreate();
        }

        /// <summary>
        /// Exceptions escaping an async void method are not observed by any caller, so load errors
        /// are caught here and shown in a message box.
        /// </summary>
        private async void ReloadOnCreate()
        {
            try
            {
                await Reload();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        bool _hasDRATANOR_Output = false;
        /// <summary>
        /// Contains no await, so it runs to completion synchronously inside the constructor. Items
        /// whose layout visibility is Never still get their captions.
        /// </summary>
        async void InitBindAsync()
        {
            LabASPlanNoExtractionNo.Text = L["Optimization::LabASPlanNoExtractionNo"];
            LabRemoveSuffixASPlanNo.Text = L["Optimization::LabRemoveSuffixASPlanNo"];
            btnSeting.Caption = L["iShare::Permission:Save"];
            LabServer.Text = L["Optimization::Server"];
            LabDatabase.Text = L["Optimization::Database"];
            LabUserId.Text = L["Optimization::UserId"];
            LabPassword.Text = L["Optimization::Password"];
            TestButton.Text = L["Optimization::TestButton"];
            LabLinkIsEnable.Text = L["Optimization::LinkIsEnable"];
            LabPassword.Text = L["Optimization::Password"];
        }
        /// <summary>
        /// 重新加载
        /// </summary>
        /// <returns></returns>
        async Task Reload()
        {
            // With no records the fields keep their current text. With several records only the
            // first one is used.
            var dockingSetDtos = await _engineOptimizationDockingSettingsAppService.GetListAsync(new GetEngineOptimizationDockingSettingsInput());
            if (dockingSetDtos.Items.Count() > 0)
            {
                var dockingSet = JsonConvert.DeserializeObject<DockingSet>(dockingSetDtos.Items.FirstOrDefault().DockingJSON);
                Dictionary<string, string> values = ParseConnectionString(dockingSet.Oppen_DatabaseLink);

                // Keys must match exactly, including case and spacing inside the key, as written
                // by save. A string using "Server=x" would leave the Server field empty. A missing
                // key clears the field instead of leaving earlier text.
                if (values.ContainsKey("Data Source"))
                {
                    Server.Text = values["Data Source"];
                }
                else
                {
                    Server.Text = "";
                }
                if (values.ContainsKey("Initial Catalog"))
                {
                    Database.Text = values["Initial Catalog"];
                }
                else
                {
                    Database.Text = "";
                }
                if (values.ContainsKey("User ID"))
                {
                    UserId.Text = values["User ID"];
                }
                else
                {
                    UserId.Text = "";
                }
                if (values.ContainsKey("Password"))
                {
                    Password.Text = values["Password"];
                }
                else
                {
                    Password.Text = "";
                }
                RemoveSuffixASPlanNo.Text = dockingSet.RemoveSuffixASPlanNo;
                LinkIsEnable.Checked = dockingSet.LinkIsEnable;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EngineOptimizationDockingSettingDto engineOptimizationDocking = new EngineOptimizationDockingSettingDto();
            DockingSet dockingSet = new DockingSet();
            // When Server is empty the whole link is stored as an empty string, even if the other
            // fields hold text. On reload, ParseConnectionString("") gives an empty dictionary and
            // all four fields are cleared.
            string value = "";
            if (!string.IsNullOrEmpty(Server.Text))
            {
                value = $"Data Source = {Server.Text};Initial Catalog = {Database.Text};User ID = {UserId.Text};Password ={Password.Text};";
            }
            dockingSet.Oppen_DatabaseLink = value;
            dockingSet.RemoveSuffixASPlanNo = RemoveSuffixASPlanNo.Text;
            dockingSet.LinkIsEnable = LinkIsEnable.Checked;
            var dockingSetJson = JsonConvert.SerializeObject(dockingSet);
            engineOptimizationDocking.DockingJSON = dockingSetJson;
            engineOptimizationDocking.DockingName = "Oppen";
            await _engineOptimizationDockingSettingsAppService.ResetCreateAsync(engineOptimizationDocking);
            // Reloading after the await shows the values as read back from the service rather than
            // the text that was typed.
            await Reload();
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        /// <summary>
        /// 解析字符串
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ParseConnectionString(string connectionString)
        {
            // connectionString must not be null, because Split is called on it directly. For each
            // parameter, a duplicate key keeps its last value.
            Dictionary<string, string> connectionStringParts = new Dictionary<string, string>();

            // 按分号分割基本连接字符串
            string[] parts = connectionString.Split(';');

            foreach (string part in parts)
            {
                // 按第一个等号分割每个参数
                string[] keyValue = part.Split(new[] { '=' }, 2);
                // Fragments without '=' are skipped, such as the empty one after the trailing ';'
                // that save writes.
                if (keyValue.Length == 2)
                {
                    // Trimming removes the spaces that save writes around '=' in "Data Source =
                    // srv", so the key is "Data Source" and the value is "srv".
                    string key = keyValue[0].Trim();
                    string value = keyValue[1].Trim();
                    connectionStringParts[key] = value;
                }
            }

            return connectionStringParts;
        }
        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TestButton_Click(object sender, EventArgs e)
        {
            // Nothing happens, and no message is shown, when Server is empty. The string is built
            // exactly as save builds it, so a passing test checks the same link that would be
            // stored.
            string value = "";
            if (!string.IsNullOrEmpty(Server.Text))
            {
                value = $"Data Source = {Server.Text};Initial Catalog = {Database.Text};User ID = {UserId.Text};Password ={Password.Text};";

                var oppendbConnection = ELTATO.Data.DataProvider.Instance(value);

                try
                {
                    // The query result is ignored: success means only that no exception was
                    // thrown. Any failure message has the exception text appended to the localized
                    // prefix.
                    var result = oppendbConnection.ExecuteNonQuery("select 0", null);
                    MessageBox.Show(L["Optimization::DatabaseConnectionSuccessful"]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(L["Optimization::DatabaseConnectionNoSuccessful"] + ex.Message);

                }
            }
        }
    }
}
