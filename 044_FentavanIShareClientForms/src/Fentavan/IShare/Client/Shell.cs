/*
 * The main ribbon window shown after login: Init switches the tenant, writes the status-bar
 * caption, builds the ribbon from the server's menu list, applies the skin, raises notification
 * toasts, sets report localization and finally checks that client and server versions match. Each
 * menu button carries its CustomizeMenuDto in Tag. AccItem_ItemClick turns that into a view type,
 * then reuses or opens a tab whose document Tag holds the same DTO. TabbedView_DocumentClosing,
 * logout and Shell_FormClosing read that DTO and the static PersonValue, machineId and workGroupId
 * fields of the scan views before they let anything close. Init must run first, because it sets
 * loginFrom, which logout and closing use.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.BasicSetup.Settings;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.SignalR.OptimizationQueue;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms;
using Fentavan.iShare.Client.Forms.AboutVersion;
using Fentavan.iShare.Client.Forms.AboutVersion.ViewModels;
using Fentavan.iShare.Client.Forms.ContractOrder.Common;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScan;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan;
using Fentavan.iShare.Client.Forms.Notifications.SystemNotifications;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Package;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.RegisterLicense;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.iShare.Client.Menus;
using Fentavan.iShare.Client.Services;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.iShare.Users;
using Fentavan.iShare.Versions;
using Fentavan.MessageService.Notifications;
using Fentavan.MessageService.Notifications.Dto;
using Fentavan.Notifications.SignalR.Clients.SignalR;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.ProductionScheduling.Machines;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Stimulsoft.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;

namespace Fentavan.iShare.Client
{
    /// <summary>
    /// Registered as an ABP transient dependency, so every resolution from the container builds a
    /// new window with its own ribbon.
    /// </summary>
    public class Shell : RibbonForm, ITransientDependency
    {
        private readonly ICustomizeMenuAppService _customizeMenuAppService;
        private readonly IBasicSetupSettingsAppService _basicSetupSettingsAppService;
        /// <summary>
        /// Used as the service provider from which AccItem_ItemClick resolves view controls by
        /// their runtime type.
        /// </summary>
        private readonly IAbpApplicationWithInternalServiceProvider _application;
        private readonly ICurrentTenant _currentTenant;
        private readonly IConfiguration _configuration;

        /// <summary>
        /// Supplies the licence due date that LoadDueTimeNotification compares with the current
        /// time.
        /// </summary>
        private readonly DogLicenseManager _dogLicenseManager;
        private readonly ILocalizationConfiguration L;
        private readonly RegisterLicenseDialog _registerLicenseDialog;
        /// <summary>
        /// Raises ProcessMessage for incoming notifications and is disposed on logout.
        /// </summary>
        private readonly INotificationHubConect _notificationHub;
        private readonly IMyNotificationAppService _myNotificationAppService;
        private readonly SystemNotifications _systemNotification;
        private readonly IMachineAppService _machineAppService;

        private readonly IServerVersionAppService _serverVersionAppService;
        /// <summary>
        /// Only disposed on logout in this class; it is not otherwise read here.
        /// </summary>
        private readonly IOptimizationQueueHubConect _optimizationQueueHubConect;

        private IUserLoginAppService _userLoginAppService;
        private IApplicationConfigurationProvider _applicationConfigurationProvider;
        private ILicenseVersionsAppService _licenseVersionsAppService;

        private IEngineCsvInformationsAppService _engineCsvInformationsAppService;

        /// <summary>
        /// The shape written to skin.json when that file is missing; its property name matches the
        /// key SetSkinStyle reads back with JObject.
        /// </summary>
        public class skindata
        {
            public string DefaultSkinName { set; get; }
        }

        /// <summary>
        /// Stores every injected service, builds the designer controls and then attaches the two
        /// event handlers that stay active for the life of the window.
        /// </summary>
        public Shell(
               IMachineAppService machineAppService,
               ICustomizeMenuAppService customizeMenuAppService,
               IAbpApplicationWithInternalServiceProvider application,
               ICurrentTenant currentTenant, IConfiguration configuration,
            DogLicenseManager dogLicenseManager,
            ILocalizationConfiguration l,
            INotificationHubConect notificationHub,
            SystemNotifications systemNotification,
            IMyNotificationAppService myNotificationAppService,
            RegisterLicenseDialog registerLicenseDialog,
            IBasicSetupSettingsAppService basicSetupSettingsAppService,
            IServerVersionAppService serverVersionAppService,
            IOptimizationQueueHubConect optimizationQueueHubConect,

            IUserLoginAppService userLoginAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILicenseVersionsAppService licenseVersionsAppService,

            IEngineCsvInformationsAppService engineCsvInformationsAppService
            )
        {
            _engineCsvInformationsAppService = engineCsvInformationsAppService;
            _licenseVersionsAppService = licenseVersionsAppService;
            _userLoginAppService = userLoginAppService;
            _serverVersionAppService = serverVersionAppService;

            _machineAppService = machineAppService;
            _basicSetupSettingsAppService = basicSetupSettingsAppService;
            _registerLicenseDialog = registerLicenseDialog;
            _application = application;
            _customizeMenuAppService = customizeMenuAppService;
            _currentTenant = currentTenant;
            _dogLicenseManager = dogLicenseManager;
            _configuration = configuration;

            _notificationHub = notificationHub;
            _systemNotification = systemNotification;
            _myNotificationAppService = myNotificationAppService;
            _optimizationQueueHubConect = optimizationQueueHubConect;

            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;

            // Must run before the next line, because tabbedView is only created inside
            // InitializeComponent and would be null before it.
            this.InitializeComponent();
            this.tabbedView.DocumentClosing += TabbedView_DocumentClosing;
            // Every message from the notification hub shows a toast and re-queries the unread
            // count while this window exists.
            _notificationHub.ProcessMessage += this.NotificationHub_ProcessMessage;
        }

        /// <summary>
        /// Set by Init. Logout reads it to show the login form again, and FormClosing reads
        /// IsCloseApplication from it, so both need Init to have run first.
        /// </summary>
        private LoginForm loginFrom;


        /// <summary>
        /// The order matters. The tenant is changed before any settings or menu request is made.
        /// The ribbon is built before skin and notifications. The version check comes last, so a
        /// mismatch throws out of Init after the window is already populated.
        /// </summary>
        public async Task Init(LoginForm login, UserLoginViewModel userLoginViewModel)
        {
            loginFrom = login;

            await ChangeUserTenant();
            await InitNavbarControlDataBind();

            SetSkinStyle();

            await InitNotifications();
            ConfigurateStimulsoftReportService(userLoginViewModel);

            await _applicationConfigurationProvider.LoadLocalizationFromAPIAsync();

            // The result is discarded; CheckVersionAsync makes its own request for the server
            // version.
            await _serverVersionAppService.GetServerVersionAsync();
            await CheckVersionAsync();
        }
        private async Task CheckVersionAsync()
        {
            var severVersion = await _serverVersionAppService.GetServerVersionAsync();

            var v = VersionInfoViewModel.Info();
            var myReg = new Regex(@"V\s*(\d+\.\d+\.\d+)");
            var Math = myReg.Match(v);
            if (Math.Success)
            {
                string version = Math.Groups[1].Value;
                // Both sides are trimmed, so surrounding spaces never cause a mismatch. Any other
                // difference throws a warning-level UserFriendlyException.
                if (version.Trim() != severVersion.RemovePreFix("V").Trim())
                {
                    // The format arguments are in this order: server version first, then client
                    // version.
                    throw new UserFriendlyException($"{string.Format(L["iShare::ClientVersionIsNotSameWithServerVersionMsg"],severVersion.RemovePreFix("V"),version)}", (string)null, (string)null, (Exception)null, LogLevel.Warning);
                }
            }
            else
            {
                // Reached when the client text has no "V x.y.z" pattern at all, for example
                // "2.3.1" without the prefix.
                throw new UserFriendlyException($"{L["iShare::ClientVersionIsErrorMsg"]}", (string)null, (string)null, (Exception)null, LogLevel.Warning);
            }
        }

        /// <summary>
        /// Picks the report designer's localization file from the login language. "en", "ja-JP" and
        /// "zh-Hant" each choose their own XML. Every other code, including null, keeps the zh-CHS
        /// default path. All paths are relative to the executable's folder.
        /// </summary>
        public void ConfigurateStimulsoftReportService(UserLoginViewModel userLoginViewModel)
        {
            StiLicense.Key = "YOUR_STIMULSOFT_LICENSE_KEY";
            var locKey = System.IO.Path.Combine(Application.StartupPath, $"Forms\\Report\\Report\\Localization\\zh-CHS.xml");
            switch (userLoginViewModel.Language)
            {
                case "en":
                    locKey = System.IO.Path.Combine(Application.StartupPath, $"Forms\\Report\\Report\\Localization\\en.xml");
                    break;
                case "ja-JP":
                    locKey = System.IO.Path.Combine(Application.StartupPath, $"Forms\\Report\\Report\\Localization\\ja.xml");
                    break;
                case "zh-Hant":
                    locKey = System.IO.Path.Combine(Application.StartupPath, $"Forms\\Report\\Report\\Localization\\zh-CHT.xml");
                    break;
            }

            // When the chosen file is missing, nothing is loaded and Stimulsoft keeps whatever
            // localization it already had.
            if (Fentavan.Utility.IO.FileHelper.IsExistFile(locKey))
            {
                Stimulsoft.Report.StiOptions.Localization.Load(locKey);
            }
        }

        /// <summary>
        /// Runs before a tab closes and uses the CustomizeMenuDto that AccItem_ItemClick stored in
        /// the document Tag. Every remote check below blocks instead of awaiting, so e.Cancel is
        /// set before the handler returns. An await placed before setting e.Cancel would let the
        /// close go ahead before the flag is read. Any exception is swallowed by the empty catch,
        /// and the tab then closes.
        /// </summary>
        private async void TabbedView_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            if (e.Document.Tag != null)
            {
                try
                {
                    // A Tag of another type makes the as-cast null, which throws here; the catch
                    // below absorbs it and the tab closes without a prompt.
                    var p = (e.Document.Tag as CustomizeMenuDto).RequiredPolicy.ToString();
                    switch (p)
                    {
                        // Dropping the static reload callback here means the quotes delegate no
                        // longer points at the closing view.
                        case "ContractOrder.ContractOrderQuotes":

                            if (ContractOrderQuotesDelegate.QuoteDetailReloadAction != null)
                            {
                                ContractOrderQuotesDelegate.QuoteDetailReloadAction = null;
                            }
                            break;
                        // Scan tabs ask for confirmation. On OK, the people recorded in the scan
                        // view's static PersonValue are signed out. Example: "A01,A02" goes to
                        // SignOut as two names. A blank value skips the server call and closes at
                        // once. Cancel, or a SignOut result of false, keeps the tab open.
                        case "WorkShop.CUScan":
                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"],
                                L["iShare::ExitScanProgramMsg"],
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.OK)
                            {
                                var personValue = Forms.WorkShop.CUScan.PersonValue;

                                // Task.Run plus GetResult holds the UI thread until the sign-out
                                // finishes, so its boolean can still decide e.Cancel inside this
                                // handler.
                                if (string.IsNullOrEmpty(personValue.Trim()) || Task.Run(() => SignOut(personValue, Forms.WorkShop.CUScan.machineId, Forms.WorkShop.CUScan.workGroupId)).GetAwaiter().GetResult())
                                    break;

                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        // Same flow as the CUScan case, but it reads the CIScan view's static
                        // fields, whose person field is spelled personValue.
                        case "WorkShop.CIScan":
                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"],
                                L["iShare::ExitScanProgramMsg"],
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.OK)
                            {
                                var personValue = Forms.WorkShop.CIScan.personValue;

                                if (string.IsNullOrEmpty(personValue.Trim()) || Task.Run(() => SignOut(personValue, Forms.WorkShop.CIScan.machineId, Forms.WorkShop.CIScan.workGroupId)).GetAwaiter().GetResult())
                                    break;

                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }

                        // Same confirm-and-sign-out flow, reading PackageScan's static fields.
                        case "Package.PAScan":
                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"],
                                L["iShare::ExitScanProgramMsg"],
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.OK)
                            {
                                var personValue = PackageScan.PersonValue;

                                if (string.IsNullOrEmpty(personValue.Trim()) || Task.Run(() => SignOut(personValue, PackageScan.machineId, PackageScan.workGroupId)).GetAwaiter().GetResult())
                                    break;

                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        // Same confirm-and-sign-out flow, reading AssemblyScanView's static
                        // fields.
                        case "Package.Basic.AssemblyScan":
                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"],
                                L["iShare::ExitScanProgramMsg"],
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.OK)
                            {
                                var personValue = AssemblyScanView.PersonValue;

                                if (string.IsNullOrEmpty(personValue.Trim()) || Task.Run(() => SignOut(personValue, AssemblyScanView.machineId, AssemblyScanView.workGroupId)).GetAwaiter().GetResult())
                                    break;

                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        // Same confirm-and-sign-out flow, reading ProjectOrderPAScan's static
                        // fields.
                        case "EngineeringOrder.ProjectOrderPAScan":
                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"],
                                L["iShare::ExitScanProgramMsg"],
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.OK)
                            {
                                var personValue = ProjectOrderPAScan.PersonValue;

                                if (string.IsNullOrEmpty(personValue.Trim()) || Task.Run(() => SignOut(personValue, ProjectOrderPAScan.machineId, ProjectOrderPAScan.workGroupId)).GetAwaiter().GetResult())
                                    break;

                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }

                        // This policy reads ProjectOrderCUScan's static fields, not a view of its
                        // own name.
                        case "EngineeringOrder.EngineerProductionScan":
                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"],
                                L["iShare::ExitScanProgramMsg"],
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                                == System.Windows.Forms.DialogResult.OK)
                            {
                                var personValue = ProjectOrderCUScan.PersonValue;

                                if (string.IsNullOrEmpty(personValue.Trim()) || Task.Run(() => SignOut(personValue, ProjectOrderCUScan.machineId, ProjectOrderCUScan.workGroupId)).GetAwaiter().GetResult())
                                    break;

                                else
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                                return;
                            }
                        // The queue log tab cannot close while an optimization is running.
                        // Otherwise the static running flag on OptimizeEngineQueueView is reset as
                        // the tab goes away.
                        case "Optimization.OptimizeEngineQueueLog":
                            bool IsOptimizating = false;
                            // IsOptimizationInProgress blocks on .Result, so it runs on a pool
                            // thread while this handler waits for it with Wait.
                            Task.Factory.StartNew(() =>
                            {
                                IsOptimizating = IsOptimizationInProgress();
                            }).Wait();

                            if (IsOptimizating)
                            {
                                XtraMessageBox.Show(L["iShare::ExitOptimizatingMsg"]);
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                if (OptimizeEngineQueueView._runningOptimizeQueueStatus)
                                {
                                    OptimizeEngineQueueView._runningOptimizeQueueStatus = false;
                                }
                            }

                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Splits the comma list and sends it to the batch sign-out for one machine and work group.
        /// Split keeps empty entries, so "A01,,A02" sends three items, one of them empty. A null
        /// response shows a message and returns false. An exception shows its message, or its inner
        /// exception's message, and still returns true, so callers let the tab close.
        /// </summary>
        public async Task<bool> SignOut(string PersonValue, Guid MachineId, Guid WorkgroupId)
        {
            bool issuccess = true;
            try
            {
                List<string> list = PersonValue.Split(',').ToList();

                var updatePersonRes = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(MachineId, WorkgroupId, list);

                if (updatePersonRes == null)
                {
                    XtraMessageBox.Show(L["Package::DataScan:SignOutfail"]);
                    issuccess = false;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show((exp.InnerException ?? exp).Message.ToString());
                issuccess = true;
            }

            return issuccess;
        }

        /// <summary>
        /// The licence due-date toast is shown before the unread count is fetched.
        /// </summary>
        private async Task InitNotifications()
        {
            await LoadDueTimeNotification();
            await LoadNotifications();
        }

        /// <summary>
        /// Switches the current tenant when Tenants:Id is configured; a value that is not a GUID
        /// makes Guid.Parse throw. Tenants:Name and IdentityClients:Default:UserName must both be
        /// present, because ToString on a missing value throws. Finally it hands ClientLoginService
        /// a view model whose Authority, TenantId and TenantName are empty.
        /// </summary>
        private async Task ChangeUserTenant()
        {
            if (!string.IsNullOrEmpty(_configuration["Tenants:Id"]))
            {
                _currentTenant.Change(Guid.Parse(_configuration["Tenants:Id"]), _configuration["Tenants:Name"]);
            }

            Console.WriteLine((_configuration["IdentityClients:Default:UserName"]).ToString());
           await InitPostBind(_configuration["Tenants:Name"].ToString(), _configuration["IdentityClients:Default:UserName"].ToString());
            ClientLoginService.UpdateAppsettingJsonFile(new UserLoginViewModel { Authority = string.Empty, TenantId = string.Empty, TenantName = string.Empty });

        }
        /// <summary>
        /// The company setting is always fetched but only used when the tenant name is empty.
        /// Example: tenant "" with company "Acme" fills the caption with Acme, the user name and
        /// the current time, in that argument order.
        /// </summary>
        private async Task InitPostBind(string tenantName, string uesrName)
        {
           var companySetting= await _basicSetupSettingsAppService.GetCompanySettingAsync();

            txtUserName.Caption = L["iShare::CurrentUserName"].Value.FormatWith(string.IsNullOrEmpty(tenantName) ? companySetting.CompanyName : tenantName, uesrName, DateTime.Now.DateTimeFormat());

            Text = L["iShare::FMSTitle"];
        }


        /// <summary>
        /// Notifications missing either the "title" or the "message" extra property are ignored.
        /// Otherwise a text toast with a fresh ID is shown and the unread count is reloaded.
        /// </summary>
        private async void NotificationHub_ProcessMessage(object sender, Fentavan.Notifications.SignalR.Clients.SignalR.EventArgs.NotificationMessageEventArgs notification)
        {
            var title = notification.NotificationInfo.Data.ExtraProperties.GetOrDefault("title");
            var msg = notification.NotificationInfo.Data.ExtraProperties.GetOrDefault("message");

            if (title == null || msg == null)
            {
                return;
            }

                this.toastNotificationsManager.ShowNotification(new ToastNotification()
                {
                    ID = Guid.NewGuid(),
                    Header = title.ToString(),
                    Body = msg.ToString(),
                    Sound = ToastNotificationSound.Default,
                    Template = ToastNotificationTemplate.Text02
                });
            await LoadNotifications();
        }

        /// <summary>
        /// TimeSpan.Days truncates toward zero, so the toast appears from 30 whole days left
        /// downward. Example: 30 days and 5 hours gives 30, which shows the toast; 31 days shows
        /// nothing. A due date 2 days past gives -2, which is shown as 0.
        /// </summary>
        private async Task LoadDueTimeNotification()
        {
            var dueTime = await _dogLicenseManager.GetDueDateTime();
            var ts = dueTime - DateTime.Now;
            if (ts.Days <= 30)
            {
                toastDueTimeNotificationsManager.ShowNotification(new ToastNotification()
                {
                    ID = Guid.NewGuid(),
                    Header = L["iShare::Permission:Alarm"],
                    Body = L["iShare::TenantActivationOfExpireMessage"].ToString().FormatWith(ts.Days < 0 ? 0 : ts.Days),
                    Sound = ToastNotificationSound.Default,
                    Template = ToastNotificationTemplate.Text02
                });
            }
        }

        /// <summary>
        /// Set by LoadNotifications; AddMessageGroup reads it when it formats the message button
        /// caption.
        /// </summary>
        private string unReadCount=string.Empty;
        /// <summary>
        /// Only TotalCount of the unread-filtered query is used; the items themselves are not read
        /// here.
        /// </summary>
        private async Task LoadNotifications()
        {
            var my = await _myNotificationAppService.GetListAsync(new UserNotificationGetByPagedDto
            {
                 ReadState= Fentavan.Abp.Notifications.Notifications.NotificationReadState.UnRead
            });
            unReadCount =my.TotalCount.ToString();
        }

        /// <summary>
        /// Keeps skin.json in the application folder. A missing file is created with "Office 2019
        /// Colorful", and that skin and the fixed mask colour are applied. A file with an empty or
        /// missing DefaultSkinName gets the same defaults, and the name is written back indented. A
        /// stored name is applied as it is, without the mask colour. Any exception, such as
        /// malformed JSON or an unknown skin, falls back to the default skin and skips the ribbon
        /// text colours.
        /// </summary>
        private void SetSkinStyle()
        {
            try
            {
                var c = Color.FromArgb(255, 15, 77, 146);

                var path = Path.Combine(AppContext.BaseDirectory, "skin.json");

                if (!File.Exists(path))
                {
                    var data = new skindata { DefaultSkinName = "Office 2019 Colorful" };
                    using (StreamWriter file = File.CreateText(path))
                    {
                        var serializer = new JsonSerializer();
                        serializer.Serialize(file, data);
                    }
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinMaskColors(c, c);
                }
                else
                {
                    // A file that holds only "null" deserializes to a null JObject. The indexer
                    // then throws, and the catch applies the default skin.
                    var j = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));

                    var name = (string)j["DefaultSkinName"];
                    if (!string.IsNullOrEmpty(name))
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(name);
                    }
                    else
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinMaskColors(c, c);
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
                        j["DefaultSkinName"] = "Office 2019 Colorful";

                        string output = JsonConvert.SerializeObject(j, Formatting.Indented);
                        File.WriteAllText(path, output);
                    }
                }

                // These ribbon caption colours are set on the shared controller after the skin,
                // and only when no exception occurred above.
                barAndDockingController.AppearancesRibbon.PageGroupCaption.ForeColor = ColorTranslator.FromHtml("#001941");
                barAndDockingController.AppearancesRibbon.Item.ForeColor = ColorTranslator.FromHtml("#66758D");
                barAndDockingController.AppearancesRibbon.PageHeader.ForeColor = ColorTranslator.FromHtml("#001941");
            }
            catch
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
            }
        }

        /// <summary>
        /// Requests the menu in the current culture, falling back to "zh-Hans" when no localization
        /// configuration comes back. An empty list, or one with no entry whose RequiredPolicy is
        /// "About" or whose IconClass is "关于", produces a fixed fallback ribbon. Otherwise each
        /// top-level entry of type Page becomes a ribbon page, sorted by Order.
        /// </summary>
        private async Task InitNavbarControlDataBind()
        {


            var appLocalization = await this._applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            var culture = appLocalization == null ? "zh-Hans" : appLocalization.CurrentCulture.CultureName;

            // The icon list is loaded once here and passed down. Each builder below matches icons
            // by exact Name and leaves the button without an image when nothing matches.
            List<SvgImageViewModel> imageList = SVGImageGalleryLoader.LoadSvgImageList();
            List<CustomizeMenuDto> data = await _customizeMenuAppService.GetWinMenuListAsync(new GetCustomizeMenuInput

            {
                LanguageCode = culture
            });

            if (data.Count == 0 || !data.Any(x => x.RequiredPolicy == "About" || x.IconClass == "关于"))
            {
                // The fallback ribbon has two pages: one holding only the customize-menu button,
                // and an about page with update, message, skin and logout groups.
                var groupRibbonPage1 = new RibbonPage
                {
                    Text = L["CustomMenu::Permission:CustomMenu"],
                };

                var groupRibbonPage2 = new RibbonPage
                {
                    Text = L["iShare::AboutMe"],
                };
                var accItem11 = new BarButtonItem
                {
                    Caption = L["CustomMenu::Permission:CustomizeMenus"],
                    Tag = new CustomizeMenuDto { RequiredPolicy = "CustomMenu.Basic.CustomizeMenu" },
                };
                accItem11.ItemClick += AccItem_ItemClick;

                var ribbonPageGroup1 = new RibbonPageGroup();
                ribbonPageGroup1.ItemLinks.Add(accItem11);
                groupRibbonPage1.Groups.Add(ribbonPageGroup1);

                ribbon.Pages.Add(groupRibbonPage1);
                ribbon.Pages.Add(groupRibbonPage2);

                AddAboutMeGroup(groupRibbonPage2,imageList);
                AddMessageGroup(groupRibbonPage2, imageList);
                AddSkinGroup(groupRibbonPage2, imageList);
                AddLogoutGroup(groupRibbonPage2,imageList);
            }
            else
            {
                // Only the top level is filtered to Page type. AddGroup takes children from the
                // full list, whatever their MenuType.
                var menuList = data.Where(x => x.MenuType == MenuType.Page).OrderBy(s => s.Order);

                foreach (var item in menuList)
                {
                    // Entries with a non-empty ParentId are skipped here and are reached through
                    // AddGroup instead.
                    if (item.ParentId == Guid.Empty)
                    {
                        var groupRibbonPage = new RibbonPage
                        {
                            Text = item.Name,
                            Name = item.Id.ToString()
                        };
                        AddGroup(groupRibbonPage, item, data, imageList);
                        ribbon.Pages.Add(groupRibbonPage);
                    }
                }
            }
        }
        /// <summary>
        /// Adds one group with a single logout button, using the "Logout" icon when one exists.
        /// </summary>
        private void AddLogoutGroup(RibbonPage ribbonPage, List<SvgImageViewModel> imageList)
        {
            var groupRibbonPage4 = new RibbonPageGroup
            {
                //退出
                Text = L["iShare::OMS:LogOutText"],
            };
            ribbonPage.Groups.Add(groupRibbonPage4);

            var bbiExit = new BarButtonItem
            {
               Caption = L["iShare::Logout"],
            };
            var showIcon = imageList.Where(x => x.Name == "Logout").FirstOrDefault();
            if (showIcon != null)
            {
                bbiExit.ImageOptions.SvgImage = showIcon.SvgImage;
                bbiExit.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }
            bbiExit.ItemClick += LogoutButtonItem_ItemClick;
            groupRibbonPage4.ItemLinks.Add(bbiExit);
        }

        /// <summary>
        /// Refuses while an optimization is running. Otherwise it disposes both hubs, logs out on
        /// the server and disposes the configuration provider. Any failure in those steps is
        /// ignored, so the local logout always continues. IsCloseApplication is cleared before
        /// Close so that Shell_FormClosing skips its exit prompt. Then the tabs and ribbon pages
        /// are cleared and the login form is shown again.
        /// </summary>
        private async void LogoutButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool IsOptimizating = false;
            Task.Factory.StartNew(() =>
            {
                IsOptimizating = IsOptimizationInProgress();
            }).Wait();

            if (IsOptimizating)
            {
                XtraMessageBox.Show(L["iShare::ExitOptimizatingMsg"]);
                return;
            }

            try
            {
                await _notificationHub.Dispose();
                await _optimizationQueueHubConect.Dispose();

                await _userLoginAppService.LogoutAsync("iShare_Blazor");
                await this._applicationConfigurationProvider.DisposeAsync();
            }
            catch { }

            loginFrom.IsCloseApplication = false;
            tabbedView.Controller.CloseAll();
            ribbon.Pages.Clear();
            this.Close();

            loginFrom.Show();
        }

        /// <summary>
        /// Builds the update group with online update, version info and licence registration
        /// buttons, each using an icon only when one with the matching name exists.
        /// </summary>
        private void AddAboutMeGroup(RibbonPage ribbonPage, List<SvgImageViewModel> imageList)
        {
            var groupRibbonPage1 = new RibbonPageGroup
            {
                Text = L["iShare::Updates"],
            };
            ribbonPage.Groups.Add(groupRibbonPage1);


            //0、在线更新
            var bbiOnlineUpdate = new BarButtonItem
            {
                Caption = L["iShare::OnlineUpdate"],
            };
            var showIcon0 = imageList.Where(x => x.Name == "OnlineUpdate").FirstOrDefault();
            if (showIcon0 != null)
            {
                bbiOnlineUpdate.ImageOptions.SvgImage = showIcon0.SvgImage;
                bbiOnlineUpdate.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }
            bbiOnlineUpdate.ItemClick += OnLineButtonItem_ItemClick;
            groupRibbonPage1.ItemLinks.Add(bbiOnlineUpdate);

            var bbiVersion = new BarButtonItem
            {
                Caption = L["iShare::VersionInfo"],
            };
            var showIcon = imageList.Where(x => x.Name == "VersionInfo").FirstOrDefault();
            if (showIcon != null)
            {
                bbiVersion.ImageOptions.SvgImage = showIcon.SvgImage;
                bbiVersion.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }
            bbiVersion.ItemClick += VersionButtonItem_ItemClick;
            groupRibbonPage1.ItemLinks.Add(bbiVersion);

            var bbiRegisterLicense = new BarButtonItem
            {
                Caption = L["iShare::RegisterLicense"],
            };
            var showIcon1 = imageList.Where(x => x.Name == "RegisterLicense").FirstOrDefault();
            if (showIcon1 != null)
            {
                bbiRegisterLicense.ImageOptions.SvgImage = showIcon1.SvgImage;
                bbiRegisterLicense.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }
            bbiRegisterLicense.ItemClick += RegisterLicenseButtonItem_ItemClick;
            groupRibbonPage1.ItemLinks.Add(bbiRegisterLicense);


        }

        /// <summary>
        /// Adds a combo box that maps display text to RibbonControlStyle values. "Default" maps to
        /// Office2019, while "Office 2016" maps to RibbonControlStyle.Default, which
        /// UpdateLookAndFeel turns into "Office 2016 Colorful".
        /// </summary>
        private void AddSkinGroup(RibbonPage ribbonPage, List<SvgImageViewModel> imageList)
        {
            var groupRibbonPage2 = new RibbonPageGroup
            {
                Text = L["iShare::Skin"],
            };
            ribbonPage.Groups.Add(groupRibbonPage2);

            var biStyle = new BarEditItem();

            var c = imageList.Where(x => x.Name == biStyle.Caption).FirstOrDefault();
            if (c != null)
            {
                biStyle.ImageOptions.SvgImage = c.SvgImage;
                biStyle.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }

            var cbStyles = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Default", RibbonControlStyle.Office2019));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Office 2007", RibbonControlStyle.Office2007));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Office 2010", RibbonControlStyle.Office2010));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Office 2013", RibbonControlStyle.Office2013));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Office 2016", RibbonControlStyle.Default));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("MacOffice", RibbonControlStyle.MacOffice));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TabletOffice", RibbonControlStyle.TabletOffice));
            cbStyles.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OfficeUniversal", RibbonControlStyle.OfficeUniversal));
            biStyle.Edit = cbStyles;
            biStyle.EditValueChanged += BiStyle_EditValueChanged;
            biStyle.Width = 120;
            groupRibbonPage2.ItemLinks.Add(biStyle);
        }

        /// <summary>
        /// EditValue is always one of the RibbonControlStyle values added in AddSkinGroup, so the
        /// cast holds. The ribbon style is changed first because UpdateLookAndFeel reads it back.
        /// </summary>
        private void BiStyle_EditValueChanged(object sender, EventArgs e)
        {
            var style = (RibbonControlStyle)((BarEditItem)sender).EditValue;
            ribbon.RibbonStyle = style;
            UpdateLookAndFeel();
        }
        /// <summary>
        /// Chooses a skin from the ribbon style. Example: MacOffice falls to the default branch and
        /// gives "Office 2010 Blue", while OfficeUniversal, Office2013 and TabletOffice share
        /// "Office 2013". Nothing is written to skin.json, so SetSkinStyle restores the stored skin
        /// at the next start.
        /// </summary>
        void UpdateLookAndFeel()
        {
            string skin;
            switch (ribbon.RibbonStyle)
            {
                case RibbonControlStyle.Default:
                    skin = "Office 2016 Colorful";
                    break;
                case RibbonControlStyle.Office2019:
                    skin = "Office 2019 Colorful";
                    break;
                case RibbonControlStyle.Office2007:
                    skin = "Office 2007 Blue";
                    break;
                case RibbonControlStyle.OfficeUniversal:
                case RibbonControlStyle.Office2013:
                case RibbonControlStyle.TabletOffice:
                    skin = "Office 2013";
                    break;
                default:
                    skin = "Office 2010 Blue";
                    break;
            }
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(skin);
        }

        //Notification
        private void AddMessageGroup(RibbonPage ribbonPage, List<SvgImageViewModel> imageList)
        {
            // Builds the message group. Its caption is formatted once from unReadCount, and the
            // click handler opens the system notification dialog.
            var groupRibbonPage1 = new RibbonPageGroup
            {
                Text = L["iShare::Message"],
            };
            ribbonPage.Groups.Add(groupRibbonPage1);

            var bbiMessage = new BarButtonItem
            {
                //    未读消息%d条

                Caption = string.Format(L["iShare::UnReadMessage"], unReadCount.ToString()),
            };
            var showIcon = imageList.Where(x => x.Name == "Notice").FirstOrDefault();
            if (showIcon != null)
            {
                bbiMessage.ImageOptions.SvgImage = showIcon.SvgImage;
                bbiMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }
            bbiMessage.ItemClick += MessageButtonItem_ItemClick;
            groupRibbonPage1.ItemLinks.Add(bbiMessage);
        }

        /// <summary>
        /// The shared notification dialog is re-initialized before each modal display.
        /// </summary>
        private async void MessageButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _systemNotification.Init();

            _systemNotification.ShowDialog();
        }

        /// <summary>
        /// The same injected dialog instance is reloaded and shown modally on every click.
        /// </summary>
        private void RegisterLicenseButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            _registerLicenseDialog.Reload();
            _registerLicenseDialog.ShowDialog();
        }

        /// <summary>
        /// A new version dialog is created on each click and given the server version service.
        /// </summary>
        private void VersionButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            VersionInfo v = new VersionInfo(L, _serverVersionAppService);
            v.ShowDialog();
        }

        /// <summary>
        /// Starts the updater executable next to the application when it exists, and does nothing
        /// otherwise; this window stays open.
        /// </summary>
        private void OnlineUpdate()
        {
            var updater = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iShare.Updater.exe");
            if (Fentavan.Utility.IO.FileHelper.IsExistFile(updater))
                System.Diagnostics.Process.Start(updater);

        }
        private void OnLineButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnlineUpdate();
        }
        /// <summary>
        /// For the page marked "关于" by Name or IconClass, the fixed about, message and skin groups
        /// go before the menu-driven groups, and logout goes after them. Each direct child of the
        /// page becomes one group, filled by AddPage and sorted by Order.
        /// </summary>
        private void AddGroup(RibbonPage ribbonPage, CustomizeMenuDto parentMenu, List<CustomizeMenuDto> menuList, List<SvgImageViewModel> imageList)
        {
            if (parentMenu.Name == "关于" || parentMenu.IconClass == "关于")
            {
                AddAboutMeGroup(ribbonPage, imageList);
                AddMessageGroup(ribbonPage, imageList);
                AddSkinGroup(ribbonPage, imageList);
            }

            var menuPageList = menuList.Where(x => x.ParentId == parentMenu.Id).OrderBy(s => s.Order);
            foreach (var item in menuPageList)
            {
                var groupPage = new RibbonPageGroup
                {
                    Text = item.Name,
                };
                ribbonPage.Groups.Add(groupPage);

                AddPage(groupPage, item, menuList, imageList);
            }

            if (parentMenu.Name == "关于" || parentMenu.IconClass == "关于")
            {
                AddLogoutGroup(ribbonPage, imageList);
            }
        }

        /// <summary>
        /// Goes only one level deeper. When the group entry has children, each child becomes a
        /// button and their own children are not read. Otherwise the entry itself becomes the
        /// single button. Example: group C with children X and Y gives buttons X and Y. A group C
        /// with no children gives one button C.
        /// </summary>
        private void AddPage(RibbonPageGroup ribbonPageGroup, CustomizeMenuDto parentMenu, List<CustomizeMenuDto> menuList, List<SvgImageViewModel> imageList)
        {
            if (menuList.Where(w => w.ParentId == parentMenu.Id).Any())
            {
                var menuPageList = menuList.Where(w => w.ParentId == parentMenu.Id).OrderBy(s => s.Order);

                foreach (var item in menuPageList)
                {
                    AddPage(ribbonPageGroup, item, imageList);
                }
                return;
            }
            AddPage(ribbonPageGroup, parentMenu, imageList);
        }

        /// <summary>
        /// The button's Tag holds the whole DTO. AccItem_ItemClick and the tab-closing logic depend
        /// on that. LargeIcon gives a large button, and every other style gives small with text.
        /// </summary>
        private void AddPage(RibbonPageGroup ribbonPageGroup, CustomizeMenuDto item, List<SvgImageViewModel> imageList)
        {
            var accItem11 = new BarButtonItem
            {
                Caption = item.Name,
                Name = item.Id.ToString(),
                Tag = item
            };

            accItem11.ItemClick += AccItem_ItemClick;
            if (item.MenuStyle == Fentavan.CustomMenu.CustomizeMenus.MenuStyle.LargeIcon)
            {
                accItem11.RibbonStyle = RibbonItemStyles.Large;
            }
            else
            {
                accItem11.RibbonStyle = RibbonItemStyles.SmallWithText;
            }
            var showIcon = imageList.Where(x => x.Name == item.IconClass).FirstOrDefault();
            if (showIcon != null)
            {
                accItem11.ImageOptions.SvgImage = showIcon.SvgImage;
                accItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 28);
            }

            ribbonPageGroup.ItemLinks.Add(accItem11);
        }

        /// <summary>
        /// Maps the menu policy to a view type and does nothing when no type is known. An open tab
        /// is reused only when both its control type and its Path Tag match. The same view type
        /// with a different Path, such as two web pages, opens a second tab. A new control is
        /// resolved from the service provider, which throws if the type is not registered. Web
        /// views get their Path before the document is created.
        /// </summary>
        private void AccItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            var menu = e.Item.Tag as CustomizeMenuDto;
            if (menu == null)
                return;

            var menuType = UIHelper.GetMenuType(menu.RequiredPolicy);
            System.Windows.Forms.Control u = null;
            if (menuType == null)
            {
                return;
            }
            // Controls created below have the menu Path as their Tag, which is why the string cast
            // is used for this comparison.
            u = tabbedView.Documents.FirstOrDefault(m => m.Control.GetType() == menuType && (string)m.Control.Tag == menu.Path)?.Control;
            if (u == null)
            {
                u = _application.ServiceProvider.GetRequiredService(menuType) as System.Windows.Forms.Control;
                if (u is WebEmbeddedView)
                {
                    (u as WebEmbeddedView).Init(menu.Path);
                }
                u.Tag = menu.Path;

                BaseDocument document = tabbedView.AddDocument(u);
                document.Caption = e.Item.Caption;
                // The document keeps the DTO so that TabbedView_DocumentClosing can pick the
                // cleanup for its policy.
                document.Tag = e.Item.Tag;
            }

            tabbedView.AppearancePage.Header.ForeColor = ColorTranslator.FromHtml("#66758D");
            tabbedView.ActivateDocument(u);
        }

        /// <summary>
        /// Only applies when the application itself is closing; logout clears IsCloseApplication
        /// first. It refuses while an optimization is running, then asks for confirmation. On OK it
        /// logs out and sends one batch sign-out built from the static fields of the three scan
        /// views, ignoring any failure, and lets the close continue.
        /// </summary>
        private void Shell_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (loginFrom.IsCloseApplication)
            {
                bool IsOptimizating = false;
                Task.Factory.StartNew(() =>
                {
                    IsOptimizating = IsOptimizationInProgress();
                }).Wait();

                if (IsOptimizating)
                {
                    XtraMessageBox.Show(L["iShare::ExitOptimizatingMsg"]);
                    e.Cancel = true;
                    return;
                }

                if (XtraMessageBox.Show(L["iShare::CloseFormMsg"],
                    L["iShare::ExitProgramMsg"],
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // Task.Run with ConfigureAwait(false) keeps the continuations off the UI
                        // thread, so the blocking Wait here cannot wait on the UI thread it
                        // occupies.
                        Task.Run(async () =>
                        {
                            await _userLoginAppService.LogoutAsync("iShare_Blazor").ConfigureAwait(false);
                            await _machineAppService.UpdateMachineBatchSignOutAsync(PackageScan.machineId, PackageScan.workGroupId, PackageScan.PersonValue, Forms.WorkShop.CUScan.machineId, Forms.WorkShop.CUScan.workGroupId, Forms.WorkShop.CUScan.PersonValue, Forms.WorkShop.CIScan.machineId, Forms.WorkShop.CIScan.workGroupId, Forms.WorkShop.CIScan.personValue).ConfigureAwait(false);
                        }).Wait();
                    }
                    catch { }

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                   return;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns false unless the optimization queue licence check passes. Otherwise it asks for
        /// up to 999 records for this machine's IP that were updated within the last 10 days with
        /// OptimizeStatus exactly 1, since minimum and maximum are both 1. Example: a status-1
        /// record updated 11 days ago is ignored. It blocks on .Result, so callers run it on a pool
        /// thread.
        /// </summary>
        private bool IsOptimizationInProgress()
        {
            if (!_licenseVersionsAppService.CheckLicenseAsync("Optimization.OptimizeEngineQueueLog").Result)
            {
                return false;
            }

            DateTime time5 = DateTime.Now.AddDays(-10);

            if (_engineCsvInformationsAppService.GetListAsync(new GetEngineCsvInformationsInput { MaxResultCount = 999, IpAddress = CutRiteHelper.GetIpAddress(), UpdateTimeMin = time5, OptimizeStatusMin = 1, OptimizeStatusMax = 1 }).Result.Items.Count > 0)
            {
                return true;
            }
            return false;
        }

        #region Windows Form Designer generated code

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView;
        /// <summary>
        /// Used for hub notification toasts; the second manager below is used only for the licence
        /// due-date toast.
        /// </summary>
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarStaticItem txtUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastDueTimeNotificationsManager;


        /// <summary>
        /// Disposes the designer container, which owns the document manager, tabbed view, toast
        /// managers and bar controller created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;

        /// <summary>
        /// Runs the same teardown order as logout: both hubs, then the server logout, then the
        /// configuration provider.
        /// </summary>
        private async Task DisposeConnectionsAsync()
        {
            await _notificationHub.Dispose();
           await _optimizationQueueHubConect.Dispose();
           await _userLoginAppService.LogoutAsync("iShare_Blazor");
           await this._applicationConfigurationProvider.DisposeAsync();
        }
        /// <summary>
        /// Designer setup. The ribbon and status bar share txtUserName, whose designer caption
        /// InitPostBind replaces. The document manager hosts the tabbed view that holds every menu
        /// view. Both toast managers use the same application ID. The form opens maximized and
        /// centred, and FormClosing is wired to Shell_FormClosing here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shell));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.txtUserName = new DevExpress.XtraBars.BarStaticItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.toastNotificationsManager = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.toastDueTimeNotificationsManager = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastDueTimeNotificationsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Controller = this.barAndDockingController;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.txtUserName});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbon.Size = new System.Drawing.Size(1560, 62);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // txtUserName
            // 
            this.txtUserName.Caption = "状态栏";
            this.txtUserName.Id = 1;
            this.txtUserName.Name = "txtUserName";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.txtUserName);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 720);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1560, 22);
            // 
            // documentManager
            // 
            this.documentManager.BarAndDockingController = this.barAndDockingController;
            this.documentManager.ContainerControl = this;
            this.documentManager.MenuManager = this.ribbon;
            this.documentManager.View = this.tabbedView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
            // 
            // toastNotificationsManager
            // 
            this.toastNotificationsManager.ApplicationId = "32165d13-9e15-47b6-bb7f-d37236f846ef";
            // 
            // toastDueTimeNotificationsManager
            // 
            this.toastDueTimeNotificationsManager.ApplicationId = "32165d13-9e15-47b6-bb7f-d37236f846ef";
            // 
            // Shell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1560, 742);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Shell.IconOptions.Icon")));
            this.Name = "Shell";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "FMS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Shell_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastDueTimeNotificationsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
