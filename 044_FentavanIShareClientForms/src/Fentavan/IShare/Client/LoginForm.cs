/*
 * Builds and runs the login window. The constructor loads saved login settings and history into
 * the editors, starts the client application container, checks for client updates and localizes
 * the labels. Typing in the editors or picking a history entry fills the MVVM view model. The OK
 * button then merges that input with saved server settings (asking for them through
 * InformationForm when they are missing), saves them if asked, and hands over to LoginOperation,
 * which looks up the tenant, logs in, loads the application configuration and shows Shell as a
 * modal dialog. The process exits when that dialog closes. btnOK.Enabled doubles as the guard
 * against a second login; every failure path sets it back to true.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Secutiry;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Extensions.Localizations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Modules;
using Fentavan.iShare.Client.Services;
using Fentavan.iShare.Client.ViewModels;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.Client;
using Volo.Abp.Http.Client;
using Volo.Abp.Localization;
using Volo.Abp.Security.Encryption;
using Volo.Abp.SettingManagement;
using DevExpress.LookAndFeel;
using Newtonsoft.Json.Linq;

namespace Fentavan.iShare.Client
{
    public partial class LoginForm : XtraForm

    {
        /// <summary>
        /// Localization source read by the validation tooltips, the language error text and
        /// InformationForm; InitLanguage replaces it on each language change.
        /// </summary>
        private ILocalizationConfiguration L;
        /// <summary>
        /// Application container built once in the constructor; LoginOperation resolves services
        /// from it and ApplicationExit shuts it down.
        /// </summary>
        private IAbpApplicationWithInternalServiceProvider application;
        private IOptionsMonitor<AbpRemoteServiceOptions> remoteServices;
        private ClientLoginService clientLoginService;
        /// <summary>
        /// Main window resolved from the container; LoginOperation initializes it with this form
        /// and shows it modally.
        /// </summary>
        private Shell fluentMainForm;
        /// <summary>
        /// Disposed asynchronously just before each login attempt in LoginOperation.
        /// </summary>
        private IApplicationConfigurationProvider applicationConfigurationProvider;

        /// <summary>
        /// These two user32 calls and the two constants below are used only by OnMouseDown to start
        /// a window drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Standard Win32 values: the non-client left-button-down message and the caption hit-test
        /// code.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Each picture box is created once and reused. A failed check adds it to Controls with a
        /// warning image; a passed check only clears its Image and leaves the box in place.
        /// </summary>
        PictureBox userNamePictureBox = new PictureBox();
        PictureBox passWorkPictureBox = new PictureBox();
        /// <summary>
        /// Culture codes the form accepts; any other code found in settings, history or the
        /// language list falls back to zh-Hans. They match the LanguageValue entries built in the
        /// constructor.
        /// </summary>
        string[] languages = { "zh-Hans", "en", "ja-JP", "zh-Hant", "es" ,"th","my"};
        /// <summary>
        /// The order matters: the editors must exist before InitDataPost and InitLookUpData fill
        /// them, and the container must be built before CheckUpdateVersion and the first login can
        /// use its services. The splash screen covers all of this and is closed at the end.
        /// </summary>
        public LoginForm()
        {
            SplashScreenManager.ShowForm(typeof(LoginSplashScreen), true, true);
            InitializeComponent();
            // InitDataPost may already set ddlLanguage.EditValue from the saved configuration,
            // before the language list below becomes its data source.
            InitDataPost();
            var userLoginViewModels = InitLookUpData();
            IList<LanguageViewModel> languageViewModels = new List<LanguageViewModel>();
            languageViewModels.Add(new LanguageViewModel { LanguageName = "中文", LanguageValue = "zh-Hans" });
            languageViewModels.Add(new LanguageViewModel { LanguageName = "English", LanguageValue = "en" });
            languageViewModels.Add(new LanguageViewModel { LanguageName = "日本語", LanguageValue = "ja-JP" });
            languageViewModels.Add(new LanguageViewModel { LanguageName = "中文繁體", LanguageValue = "zh-Hant" });
            languageViewModels.Add(new LanguageViewModel { LanguageName = "español", LanguageValue = "es" });
            languageViewModels.Add(new LanguageViewModel { LanguageName = "ภาษาไทย", LanguageValue = "th" });
            languageViewModels.Add(new LanguageViewModel { LanguageName = "မြန်မာ", LanguageValue = "my" });
            ddlLanguage.Properties.DataSource = languageViewModels;
            ddlLanguage.Properties.DisplayMember = "LanguageName";
            ddlLanguage.Properties.ValueMember = "LanguageValue";
            ddlLanguage.Properties.Columns.Add(new LookUpColumnInfo("LanguageName"));

            //加载dx皮肤
            Fentavan.iShare.Client.Forms.Shared.DXImageGalleryLoader.Load();
            // Autofac is used as the container for this application; the service lookups below
            // need Initialize to have run first.
            application = AbpApplicationFactory.Create<iShareApiClientModule>(options =>
            {
                options.UseAutofac();
            });
            application.Initialize();
            remoteServices = application.ServiceProvider.GetRequiredService<IOptionsMonitor<AbpRemoteServiceOptions>>();
            clientLoginService = application.ServiceProvider.GetRequiredService<ClientLoginService>();
            fluentMainForm = application.ServiceProvider.GetRequiredService<Shell>();
            applicationConfigurationProvider= application.ServiceProvider.GetRequiredService<IApplicationConfigurationProvider>();
            // Runs before the language is chosen, so the updater receives whatever language
            // InitDataPost put in ddlLanguage, or zh-Hans when that is null.
            CheckUpdateVersion();
            string language = "zh-Hans";
            // The start-up language comes from the first history entry when it has one; otherwise
            // it stays zh-Hans.
            if (userLoginViewModels.Any() && !userLoginViewModels.FirstOrDefault().Language.IsNullOrEmpty())
            {
                language = userLoginViewModels.FirstOrDefault()?.Language;
            }
            if(!languages.Contains(language))
            {
                language = "zh-Hans";
            }
            InitLanguage(language);
            // Setting the selection raises ddlLanguage_EditValueChanged whenever the value
            // changes, which runs InitLanguage with the same code.
            ddlLanguage.EditValue = language;
            InitLogoPicture();
            // Login follows the password as it is typed too: leaving the user name for the empty password
            // disables it, and the password typed then (the editor not yet left) enables it again.
            PasswordTextEdit.EditValueChanged += (sender, e) => PassWordInputValid();
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// The form has no border (FormBorderStyle.None), so pressing the left mouse button
        /// anywhere on it is passed to Windows as a press on the caption. This lets the user drag
        /// the window. The drag goes through user32, so it is done only where Windows runs the form.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Only the left button starts a drag. Right-clicks and other platforms fall through to
            // the base handling alone.
            if (e.Button == MouseButtons.Left && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // 防止移动窗口生成的多个WM_NCLBUTTONDOWN消息
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }




        /// <summary>
        /// 初始化语言
        /// </summary>
        private void InitLanguage(string language)
        {
            // The code is normalized with ToTransLanguage before the allowed-list check, so a
            // value that only matches after normalizing is still accepted.
            language = language.ToTransLanguage();
            if (!languages.Contains(language))
            {
                language = "zh-Hans";
            }
            // The culture is switched before the localization service is resolved, so the texts
            // below come out in the new language.
            CultureHelper.Use(language);
            // A separate, short-lived container is built only to resolve the localization service;
            // it is disposed when the method returns, while L keeps the resolved instance.
            using var application = AbpApplicationFactory.Create<iShareApiClientModule>();
            application.Initialize();
            L = application.ServiceProvider.GetRequiredService<ILocalizationConfiguration>();
            Moreconfiguration.Text = L["iShare::Moreconfiguration"];
            ItemForTenantName.Text = L["iShare::TenantName"];
            ItemForUserName.Text = L["iShare::UserName"];
            ItemForPassword.Text = L["iShare::Password"];
            ItemForLanguage.Text = L["iShare::Language"];
            RememberMeCheckEditText.Text = L["iShare::RememberMe"];
            btnOK.Text = L["iShare::Login"];
            btnCancel.Text = L["iShare::Cancel"];
            this.Text = L["iShare::Login"];
            labelLogin.Text = L["iShare::Login"];
            SettingServerUrl.Text = L["iShare::SettingServerUrl"];
            var languagecolums = ddlLanguage.Properties.Columns.FirstOrDefault(t => t.FieldName == "LanguageName");
            if (languagecolums != null)
            {
                languagecolums.Caption = L["iShare::Language"];
            }
            // The designer adds only the Name column. These guards add each missing column once,
            // so repeated language changes do not duplicate them.
            if (LookUpMoreConfig.Properties.Columns["Name"] == null)
            {
                LookUpMoreConfig.Properties.Columns.Add(new LookUpColumnInfo("Name", L["iShare::UserName"]));
            }
            if (LookUpMoreConfig.Properties.Columns["Value"] == null)
            {
                LookUpMoreConfig.Properties.Columns.Add(new LookUpColumnInfo("Value", L["iShare::TenantName"]));
            }
            // Every column except Name is treated as the tenant column when its caption is
            // renamed.
            foreach (var column in LookUpMoreConfig.Properties.Columns.ToList())
            {
                if (column.FieldName == "Name")
                {
                    column.Caption = L["iShare::UserName"];
                }
                else
                {
                    column.Caption = L["iShare::TenantName"];
                }
            }
        }
        private void InitLogoPicture()
        {
            if (FileHelper.IsExistFile(LogoHelper.GetLogoPictureUrl))
            {
                // The file's bytes are read into memory first, so the image is not loaded straight
                // from the file on disk.
                using var mem = new MemoryStream(File.ReadAllBytes(LogoHelper.GetLogoPictureUrl));
                pictureEdit1.Image = Image.FromStream(mem);
            }
        }
        /// <summary>
        /// Empty user name: shows the warning icon with its tooltip and disables OK. Otherwise it
        /// clears the icon and enables OK only if PassWordInputValid also passes. Returns the
        /// resulting enabled state of OK.
        /// </summary>
        public bool UserNameInputValid()
        {
            if (UserNameTextEdit.EditValue == null || (string)UserNameTextEdit.EditValue == "")
            {
                ToolTip toolTip = new ToolTip();

                userNamePictureBox.Image = Properties.Resources.注释;
                userNamePictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                // The icon sits 2 pixels right of and 2 pixels below the top-right corner of the
                // user-name label. For example, a label ending at x=595 with its top at y=221 puts
                // the icon at (597, 223).
                userNamePictureBox.Location = new System.Drawing.Point(ItemForUserName.Right + 2, ItemForUserName.Top + 2);
                toolTip.SetToolTip(userNamePictureBox, L["iShare::UserNameRule"]);
                Controls.Add(userNamePictureBox);

                btnOK.Enabled = false;
            }
            else
            {
                if (userNamePictureBox.Image != null)
                {
                    userNamePictureBox.Image = null;
                }

                // When the password is empty, this call itself disables OK and shows the password
                // icon, so the else branch needs no code of its own.
                if (this.PassWordInputValid())
                {
                    btnOK.Enabled = true;
                }
            }
            return btnOK.Enabled;
        }

        /// <summary>
        /// Mirror of UserNameInputValid for the password field. OK is enabled only when both fields
        /// hold non-empty text.
        /// </summary>
        public bool PassWordInputValid()
        {
            if (PasswordTextEdit.EditValue == null || (string)PasswordTextEdit.EditValue == "")
            {

                ToolTip toolTip = new ToolTip();

                passWorkPictureBox.Image = Properties.Resources.注释;
                passWorkPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
                passWorkPictureBox.Location = new System.Drawing.Point(ItemForPassword.Right + 2, ItemForPassword.Top + 2);
                toolTip.SetToolTip(passWorkPictureBox, L["iShare::PasswordRole"]);
                Controls.Add(passWorkPictureBox);

                btnOK.Enabled = false;
            }
            else
            {

                if (passWorkPictureBox.Image != null)
                {
                    passWorkPictureBox.Image = null;
                }
                // The user name is checked directly here instead of calling UserNameInputValid.
                // That method calls this one, so calling it back would recurse without end.
                if (UserNameTextEdit.EditValue != null && (string)UserNameTextEdit.EditValue != "")
                {
                    btnOK.Enabled = true;
                }
            }
            return btnOK.Enabled;
        }

        /// <summary>
        /// 初始化历史记录
        /// </summary>
        private IList<UserLoginViewModel> InitLookUpData()
        {

            // Each history entry's user and tenant names are passed through HashHelper.Decrytp in
            // place. The returned list therefore holds decoded names, and the constructor reads
            // its first entry's Language.
            var userLoginViewModels = new ClientConfiguration().LookUpEditData();
            foreach (var userLoginViewModel in userLoginViewModels)
            {
                userLoginViewModel.UserName = HashHelper.Decrytp(userLoginViewModel.UserName);
                userLoginViewModel.TenantName = HashHelper.Decrytp(userLoginViewModel.TenantName);
            }
            // Each history row becomes a NameValue whose Name is the user name and whose Value is
            // the tenant name. LookUpMoreConfig_EditValueChanged_1 later uses that NameValue to
            // load the full saved entry.
            LookUpMoreConfig.Properties.DataSource =
                userLoginViewModels.Select(m => new NameValue() { Name = m.UserName, Value = m.TenantName }).ToList();
            LookUpMoreConfig.Properties.DisplayMember = "Name";
            return userLoginViewModels;
        }

        /// <summary>
        /// 绑定默认数据
        /// </summary>
        private void InitDataPost()
        {

            // Called at start-up and again after the settings dialog saves, so the editors reflect
            // the last saved configuration.
            var userLoginView = new ClientConfiguration().LoadConfiguration();
            userLoginViewModelBindingSource.DataSource = userLoginView;
            // The bindings below name properties of UserLoginViewModel, so the view model type is
            // assigned first. btnOK_Click_1 reads the typed input back through GetViewModel.
            mvvmContext1.ViewModelType = typeof(UserLoginViewModel);

            mvvmContext1.SetBinding(TenantNameTextEdit, c => c.EditValue, "TenantName");
            mvvmContext1.SetBinding(UserNameTextEdit, c => c.EditValue, "UserName");
            mvvmContext1.SetBinding(PasswordTextEdit, c => c.EditValue, "Password");
            mvvmContext1.SetBinding(RememberMeCheckEdit, c => c.EditValue, "RememberMe");
            mvvmContext1.SetBinding(ddlLanguage, c => c.EditValue, "Language");
            // The editors are filled only when a configuration was loaded. Writing EditValue
            // pushes the values through the bindings into the view model.
            if (userLoginView != null)
            {
                TenantNameTextEdit.EditValue = userLoginView.TenantName;
                UserNameTextEdit.EditValue = userLoginView.UserName;
                PasswordTextEdit.EditValue = userLoginView.Password;
                RememberMeCheckEdit.EditValue = userLoginView.RememberMe;

                // The saved language is normalized the same way InitLanguage does it before it
                // becomes the selection.
                ddlLanguage.EditValue = userLoginView.Language.ToTransLanguage();
            }

        }

        /// <summary>
        /// 版本更新重新配置更新服务地址
        /// </summary>
        /// <param name="autoConfig"></param>
        private void RewriteAutoConfigFile(string autoConfig)
        {
            // Nothing happens when AutoUpdater.config is absent.
            if (FileHelper.IsExistFile(autoConfig))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(autoConfig);
                XmlNode node = xml.SelectSingleNode("/Config/ServerUrl");
                // Rewrites only when ServerUrl is an absolute URL on port 4201.
                if (node != null && Uri.TryCreate(node.InnerText, UriKind.Absolute, out Uri autoConfigUrl) && autoConfigUrl.Port == 4201)
                {
                    var clientConfig = new ClientConfiguration();
                    var userLoginViewModel = clientConfig.LoadConfiguration();
                    // The saved Authority must be an absolute URL on port 44387 whose host differs
                    // from the update URL's host; otherwise the file is left as it is.
                    if (!userLoginViewModel.Authority.IsNullOrEmpty() &&
                    Uri.TryCreate(userLoginViewModel.Authority, UriKind.Absolute, out Uri baseUri) && baseUri.Port == 44387
                         && autoConfigUrl.Host != baseUri.Host)
                    {
                        var baseUrl = userLoginViewModel.Authority;
                        if (!baseUrl.EndsWith("/"))
                        {
                            baseUrl = userLoginViewModel.Authority + "/";
                        }
                        // Example: an Authority on host H, port 44387, with no trailing slash
                        // gains "/", then ":44387" becomes ":4201" and AutoupdateService.xml is
                        // appended. The result is host H on port 4201 with path
                        // /AutoupdateService.xml. Every ":44387" in the string is replaced.
                        baseUrl = baseUrl.Replace(":44387", ":4201") + "AutoupdateService.xml";
                        node.InnerText = baseUrl;
                        xml.Save(autoConfig);
                    }
                }
            }
        }
        /// <summary>
        /// 检测更新
        /// </summary>
        private void CheckUpdateVersion()
        {
            // This language code is passed to the updater as its command-line argument.
            var cultureName = ddlLanguage.EditValue == null ? "zh-Hans" : ddlLanguage.EditValue.ToString();//记录用户选择的语言
            //以防文件打开中可能会出现异常
            var autoConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutoUpdater.config");
            // The ServerUrl may be rewritten first, so the update check below reads the corrected
            // address.
            RewriteAutoConfigFile(autoConfig);
            if (FileHelper.IsExistFile(autoConfig))
            {
                XDocument xConfigDocument = XDocument.Load(autoConfig);
                // Each ServerUrl element under Config is checked in turn. Its own try block means
                // one failing URL does not stop the next one from being checked.
                foreach (var serverUrl in from item in xConfigDocument.Element("Config").Elements()
                                          where item.Name == "ServerUrl"
                                          select new { ServerUrl = item.Value })
                {
                    try
                    {
                        // Sets TLS 1.2 for the whole process before the HTTPS request.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        // 创建一个 HttpClient 对象
                        using (HttpClient httpClient = new HttpClient())
                        {
                            // 添加任何需要的请求头（比如 UserAgent）这里是进行网络更新，后台程序化 进行设置的
                            httpClient.DefaultRequestHeaders.UserAgent.ParseAdd("Fentavan");
                            // The remote list is fetched synchronously by blocking on Result. Each
                            // remote file element's version attribute is compared with the local
                            // list.
                            foreach (var version in from item in XDocument.Parse(httpClient.GetStringAsync(serverUrl.ServerUrl).Result).Element("updateFiles").Elements()
                                                    where item.Name == "file"
                                                    select new { Version = item.Attribute("version").Value })
                            {
                                // Local versions are read from LocalFile elements under
                                // UpdateFileList in the same config file.
                                var localFiles = from item in xConfigDocument.Descendants("UpdateFileList").Elements()
                                                 where item.Name == "LocalFile"
                                                 select new { Version = item.Attribute("version").Value };
                                bool updateFlag = false;//是否需要更新客户端标志
                                //本地没有客户端，说明是卸载后重新安装的或是第一次安装的
                                if (localFiles.Count() == 0)
                                {
                                    // No local entries counts as a fresh install, so an update is
                                    // requested.
                                    updateFlag = true;
                                }
                                // Any local version that differs from this remote version sets the
                                // flag. For example, remote 2.0 against local 1.0 triggers the
                                // updater, while remote 2.0 against local 2.0 does not.
                                foreach (var localFile in localFiles)
                                {
                                    if (version.Version != localFile.Version)
                                    {
                                        updateFlag = true;
                                    }
                                }
                                if (updateFlag)
                                {
                                    //调起外部程序更新客户端
                                    var autoUpdateExePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iShare.Updater.exe");
                                    // The updater is launched only if its executable sits next to
                                    // the application; otherwise a needed update is skipped
                                    // silently.
                                    if (FileHelper.IsExistFile(autoUpdateExePath))
                                    {
                                        Process.Start(autoUpdateExePath, cultureName);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure to fetch, parse or launch is written to the upgrade log, and
                        // start-up continues.
                        LogHelper.WriteUpgradeFileLogsFile("更新失败，异常信息是：" + ex.FormatMessage(), true);
                    }
                }
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await it or see its errors; the catch block
        /// below is where failures are logged and shown.
        /// </summary>
        private async void LoginOperation(UserLoginViewModel userLoginViewModel)
        {
            // Declared outside the try so the finally block can close the overlay on every exit
            // path.
            IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = SplashScreenManager.ShowOverlayForm(this);
                // 验证租户名的逻辑判断
                userLoginViewModel.Init();
                // The tenant lookup must succeed before the remote service address is changed and
                // any login call is made.
                var findResult = await ClientLoginService.FindTenantName(userLoginViewModel, this.L);
                if (findResult.ResultType == OperationResultType.Success)
                {
                    // Replaces every remote service entry with a single Default one whose BaseUrl
                    // comes from btnOK_Click_1, which has already ensured a trailing slash.
                    remoteServices.CurrentValue.RemoteServices = new RemoteServiceConfigurationDictionary {
                                     { "Default",new RemoteServiceConfiguration {
                                        BaseUrl =  userLoginViewModel.BaseUrl
                                     } } };
                    // This local L comes from the main container and hides the field L for the
                    // rest of the block.
                    var L = application.ServiceProvider.GetRequiredService<ILocalizationConfiguration>();
                    if (findResult.ResultType == OperationResultType.Success)
                    {
                        await applicationConfigurationProvider.DisposeAsync();
                       
                        var loginResult = await clientLoginService.LoginAsync(userLoginViewModel);
                        // A null Data means the login failed: the overlay closes, the message is
                        // shown, and OK is enabled again for another try.
                        if (loginResult.Data == null)
                        {
                            SplashScreenManager.CloseOverlayForm(handle);
                            XtraMessageBox.Show(string.Format(L["iShare::LoginErrorInfo"], loginResult.Message));
                            btnOK.Enabled = true;
                            return;
                        }
                        else
                        {

                            // Data from the login result is passed on as a string to fetch the
                            // application configuration; an Exception result ends the attempt the
                            // same way a failed login does.
                            findResult = await clientLoginService.GetApplicationConfigurationAsyncs(userLoginViewModel, loginResult.Data.ToString(), L);
                            if (findResult.ResultType== OperationResultType.Exception)
                            {
                                SplashScreenManager.CloseOverlayForm(handle);
                                XtraMessageBox.Show(findResult.Message);
                                btnOK.Enabled = true;
                                return;
                            }

                            //  获取客户化的菜单
                            await fluentMainForm.Init(this,userLoginViewModel);

                            SplashScreenManager.CloseOverlayForm(handle);

                            // The login form is hidden, not closed, while the main window runs
                            // modally.
                            Hide();
                            // Set just before the main window opens. A Cancel result exits the
                            // process unless this has been set back to false while that window was
                            // open.
                            IsCloseApplication = true;
                            var dialogResult = fluentMainForm.ShowDialog();

                            // Results other than OK and Cancel leave the form hidden, with OK
                            // still disabled.
                            if (dialogResult == DialogResult.OK)
                            {
                                // 记录皮肤名称
                                var skinConfigFilePath = Path.Combine(AppContext.BaseDirectory, "skin.json");
                                // skin.json must already exist beside the application; only its
                                // DefaultSkinName key is replaced before the file is written back
                                // indented.
                                var jsonObject = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(skinConfigFilePath));
                                jsonObject["DefaultSkinName"] = UserLookAndFeel.Default.SkinName;
                                var jsonString = JsonConvert.SerializeObject(jsonObject, Newtonsoft.Json.Formatting.Indented);
                                System.IO.File.WriteAllText(skinConfigFilePath, jsonString);
                                ApplicationExit();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                if (IsCloseApplication)
                                {
                                    ApplicationExit();
                                    return;
                                }
                                btnOK.Enabled = true;
                            }
                        }

                    }
                    else
                    {
                        btnOK.Enabled = true;
                        XtraMessageBox.Show(findResult.Message);
                        return;
                    }
                }
                else
                {
                    btnOK.Enabled = true;
                    XtraMessageBox.Show(findResult.Message);
                }
            }
            catch (Exception ex)
            { 
                // Any exception in the flow is logged, shown to the user, and OK is enabled again.
                Program.LogErrorFile(ex);
                XtraMessageBox.Show(ex.Message);
                btnOK.Enabled = true;
            }
            finally
            {
                // The overlay is closed here too, so an exception cannot leave it on screen.
                if (handle != null)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }

        }

        /// <summary>
        /// Set true by LoginOperation before the main window opens. It is public, so other code can
        /// change it while that dialog is open.
        /// </summary>
        public bool IsCloseApplication { get; set; }
        /// <summary>
        /// Shuts down the container from the constructor, then ends the process at once. Forms are
        /// not closed in the usual way.
        /// </summary>
        public void ApplicationExit()
        {
            application.Shutdown();
            Environment.Exit(Environment.ExitCode);
        }
        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while an editor has
        /// focus.
        /// </summary>
        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as OK and F4 acts as Cancel, which exits the process.
            if (e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                btnCancel.PerformClick();
            }
        }

        private void LookUpMoreConfig_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                LookUpMoreConfig.EditValue = null;
            }
        }

        /// <summary>
        /// The update check runs again on every click, before anything else.
        /// </summary>
        private void btnOK_Click_1(object sender, EventArgs e)
        {
            CheckUpdateVersion();
            // A null selection, or a code that normalizes to blank, shows the required-language
            // error and stops. Any other unsupported code is replaced with zh-Hans and the error
            // is cleared.
            if (ddlLanguage.EditValue != null)
            {
                var language = ddlLanguage.EditValue.ToString().ToTransLanguage();
                if (!string.IsNullOrWhiteSpace(language))
                {
                    if (!languages.Contains(language))
                    {
                        language = "zh-Hans";
                    }
                    ddlLanguage.EditValue = language;
                    dxErrorProvider1.SetError(ddlLanguage, "");
                }
                else
                {
                    dxErrorProvider1.SetError(ddlLanguage, L["iShare::LanguageIsRequired"]);
                    return;
                }
            }
            else
            {
                dxErrorProvider1.SetError(ddlLanguage, L["iShare::LanguageIsRequired"]);
                return;
            }

            // Disabled here and re-enabled only on the paths that end an attempt, so a second
            // click cannot start a second login.
            btnOK.Enabled = false;
            var clientConfig = new ClientConfiguration();
            // Holds what the user typed, through the bindings set in InitDataPost.
            var inputViewModel = mvvmContext1.GetViewModel<UserLoginViewModel>();
            // A blank tenant name clears TenantId.
            if (inputViewModel.TenantName.IsNullOrWhiteSpace())
            {
                inputViewModel.TenantId = null;
            }
            var savedViewModel = new UserLoginViewModel();
            // With no history entry chosen, the last saved configuration is used. The entry chosen
            // in LookUpMoreConfig is used otherwise.
            if (LookUpMoreConfig.Text.IsNullOrEmpty())
            {
                savedViewModel = clientConfig.LoadConfiguration();
                // When the saved configuration has no Authority or BaseUrl, the settings dialog
                // opens on the typed input so the server addresses can be entered. Cancelling it
                // ends the attempt.
                if (savedViewModel.Authority.IsNullOrEmpty() || savedViewModel.BaseUrl.IsNullOrEmpty())
                {
                    var informationForm = new InformationForm(L);
                    informationForm.userLoginViewModelBindingSource.DataSource = inputViewModel;
                    if (informationForm.ShowDialog() == DialogResult.OK)
                    {
                        savedViewModel.UserName = HashHelper.Encrytp(inputViewModel.UserName);
                        savedViewModel.Password = HashHelper.Encrytp(inputViewModel.Password);
                        savedViewModel.RememberMe = inputViewModel.RememberMe;
                        savedViewModel.Language = inputViewModel.Language;
                        savedViewModel.Authority = inputViewModel.Authority;
                        savedViewModel.BaseUrl = inputViewModel.BaseUrl;
                        savedViewModel.WebUrl = inputViewModel.WebUrl;
                        savedViewModel.RequireHttps = inputViewModel.RequireHttps;
                        if (!string.IsNullOrWhiteSpace(inputViewModel.TenantName))
                        {
                            savedViewModel.TenantName = HashHelper.Encrytp(inputViewModel.TenantName);
                        }
                    }
                    else
                    {
                        btnOK.Enabled = true;
                        return;
                    }
                }
            }
            else
            {
                var nameValue = LookUpMoreConfig.EditValue as NameValue;
                savedViewModel = clientConfig.LoadConfiguration(nameValue);
            }
            // These fields are always taken from the typed input and encoded with
            // HashHelper.Encrytp. A blank tenant leaves the saved tenant name unchanged.
            savedViewModel.UserName = HashHelper.Encrytp(inputViewModel.UserName);
            savedViewModel.Password = HashHelper.Encrytp(inputViewModel.Password);
            if (!string.IsNullOrWhiteSpace(inputViewModel.TenantName))
            {
                savedViewModel.TenantName = HashHelper.Encrytp(inputViewModel.TenantName);
            }
            savedViewModel.RememberMe = inputViewModel.RememberMe;
            savedViewModel.Language = inputViewModel.Language;
            // The merged settings are written only when RememberMe is checked; the login still
            // goes ahead otherwise.
            if (inputViewModel.RememberMe)
            {
                clientConfig.SaveConfiguration(savedViewModel);
            }
            // Both addresses get a trailing slash if they lack one, so ".../api" becomes
            // ".../api/". RequireHttps also comes from the saved settings.
            inputViewModel.Authority = savedViewModel.Authority.EndsWith("/") ? savedViewModel.Authority : savedViewModel.Authority + "/";
            inputViewModel.RequireHttps = savedViewModel.RequireHttps;
            inputViewModel.BaseUrl = savedViewModel.BaseUrl.EndsWith("/") ? savedViewModel.BaseUrl : savedViewModel.BaseUrl + "/";
            // Not awaited: the click handler returns while the login runs, and LoginOperation
            // re-enables OK itself.
            LoginOperation(inputViewModel);
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            // Ends the process at once with the current exit code.
            Environment.Exit(Environment.ExitCode);
        }

        private void LookUpMoreConfig_EditValueChanged_1(object sender, EventArgs e)
        {
            // Clearing the selection gives null, which leaves the editors as they are.
            var nameValue = LookUpMoreConfig.EditValue as NameValue;
            if (nameValue != null)
            {
                var userLoginViewModel = new ClientConfiguration().LoadConfiguration(nameValue);
                UserNameTextEdit.Text = HashHelper.Decrytp(userLoginViewModel.UserName);
                PasswordTextEdit.Text = HashHelper.Decrytp(userLoginViewModel.Password);
                // A blank saved tenant leaves whatever tenant text is already in the editor.
                if (!string.IsNullOrWhiteSpace(userLoginViewModel.TenantName))
                {
                    TenantNameTextEdit.Text = HashHelper.Decrytp(userLoginViewModel.TenantName);
                }
                ddlLanguage.EditValue = userLoginViewModel.Language;
                RememberMeCheckEdit.EditValue = userLoginViewModel.RememberMe;
                // The binding source gets the loaded entry with its fields still encoded.
                userLoginViewModelBindingSource.DataSource = userLoginViewModel;
                // Both checks run so the icons and OK match the loaded values.
                UserNameInputValid();
                PassWordInputValid();
            }
        }

        private void ddlLanguage_EditValueChanged(object sender, EventArgs e)
        {
            var editValue = ((LookUpEdit)sender).EditValue;
            // Clearing the language gives null, and the labels keep their current language.
            if (editValue != null)
            {
                InitLanguage(editValue.ToString());
            }
        }

        /// <summary>
        /// Opens the server settings dialog. With a history entry chosen, its saved fields are
        /// decoded for editing; otherwise a new entry starts with RememberMe on.
        /// </summary>
        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            var nameValue = LookUpMoreConfig.EditValue as NameValue;
            var userLoginViewModel = new UserLoginViewModel();
            if (nameValue != null)
            {
                userLoginViewModel = new ClientConfiguration().LoadConfiguration(nameValue);
                if (!string.IsNullOrWhiteSpace(userLoginViewModel.TenantName))
                {
                    userLoginViewModel.TenantName = HashHelper.Decrytp(userLoginViewModel.TenantName);
                }
                userLoginViewModel.UserName = HashHelper.Decrytp(userLoginViewModel.UserName);
                userLoginViewModel.Password = HashHelper.Decrytp(userLoginViewModel.Password);
            }
            else
            {
                userLoginViewModel.RememberMe = true;
            }
            var informationForm = new InformationForm(L);
            informationForm.userLoginViewModelBindingSource.DataSource = userLoginViewModel;
            // On OK the fields are encoded and saved whatever RememberMe is set to. The editors
            // and the history list are then reloaded from storage.
            if (informationForm.ShowDialog() == DialogResult.OK)
            {
                userLoginViewModel.UserName = HashHelper.Encrytp(userLoginViewModel.UserName);
                userLoginViewModel.Password = HashHelper.Encrytp(userLoginViewModel.Password);
                if (!string.IsNullOrWhiteSpace(userLoginViewModel.TenantName))
                {
                    userLoginViewModel.TenantName = HashHelper.Encrytp(userLoginViewModel.TenantName);
                }
                new ClientConfiguration().SaveConfiguration(userLoginViewModel);
                InitDataPost();
                InitLookUpData();
            }
        }

        /// <summary>
        /// Checked on leaving the field, and also after a history pick, rather than on every
        /// keystroke.
        /// </summary>
        private void UserNameTextEdit_Leave(object sender, EventArgs e)
        {
            UserNameInputValid();
        }

        /// <summary>
        /// The constructor also wires this check to each change of the password text.
        /// </summary>
        private void PasswordTextEdit_Leave(object sender, EventArgs e)
        {
            PassWordInputValid();
        }
    }
}
