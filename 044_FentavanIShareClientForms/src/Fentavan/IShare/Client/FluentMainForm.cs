/*
 * Main window shown after login. Init sets the tenant, builds the title-bar captions, loads the
 * accordion menu from the customize-menu service, applies the saved skin and shows licence-expiry
 * and unread-message notices. Clicking a menu item opens its view as a tab, or activates it if
 * already open, with views resolved from the DI container. Closing a scan tab can first sign the
 * listed workers off their machine, then close the tab again with the _signedOutDocument marker.
 * Init must run before the form closes or logs out, because both read the login form it stores.
 */
using DevExpress.Utils.Svg;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Notifications;
using Fentavan.iShare.Client.Forms.Notifications.SystemNotifications;
using Fentavan.iShare.Client.Forms.RegisterLicense;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.iShare.Client.Menus;
using Fentavan.iShare.Client.Services;
using Fentavan.iShare.Client.ViewModels;
using Fentavan.iShare.Versions;
using Fentavan.Notifications.SignalR.Clients.SignalR.EventArgs;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.Notifications.SignalR.Clients.SignalR;
using IdentityModel.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.MultiTenancy;
using DevExpress.XtraEditors;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using Fentavan.Utility.IO;
using System.Diagnostics;
using Fentavan.BasicSetup.Settings;
using Fentavan.iShare.Client.Forms.AboutVersion;
using DevExpress.XtraBars.FluentDesignSystem;
using Fentavan.Abp.Notifications.Notifications;
using Fentavan.IShare.Client.Forms.Shared.Scripts;
using Fentavan.iShare.Client.Forms.ContractOrder.Common;
using Volo.Abp.DependencyInjection;
using Microsoft.Extensions.Options;
using Fentavan.iShare.Client.Core;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.SignalR.OptimizationQueue;
using Fentavan.iShare.Users;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScan;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan;
using Fentavan.MessageService.Notifications;
using Fentavan.MessageService.Notifications.Dto;

namespace Fentavan.iShare.Client
{
    public partial class FluentMainForm : FluentDesignForm, ITransientDependency
    {
        private readonly ICustomizeMenuAppService _customizeMenuAppService;
        private readonly IBasicSetupSettingsAppService _basicSetupSettingsAppService;
        private readonly IAbpApplicationWithInternalServiceProvider _application;
        private readonly ICurrentTenant _currentTenant;
        private readonly IConfiguration _configuration;
        private readonly DogLicenseManager _dogLicenseManager;
        /// <summary>
        /// Localization lookup used for every caption, toast and message box text on this form.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly RegisterLicenseDialog _registerLicenseDialog;
        private readonly INotificationHubConect _notificationHub;
        private readonly IMyNotificationAppService _myNotificationAppService;
        private readonly SystemNotifications _systemNotification;
        private readonly IMachineAppService _machineAppService;
        private readonly IServerVersionAppService _serverVersionAppService;
        private readonly IOptimizationQueueHubConect _optimizationQueueHubConect;
        private readonly IUserLoginAppService _userLoginAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Set only by Init. FormClosing reads its IsCloseApplication flag and logout shows it
        /// again, so both need Init to have run first.
        /// </summary>
        private LoginForm loginFrom;
        /// <summary>
        /// Holds the document whose workers were signed out and which is being closed from code.
        /// The closing handler lets that one close go through without asking again, then resets
        /// this to null.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.BaseDocument _signedOutDocument;
        /// <summary>
        /// MainForm
        /// </summary>
        public FluentMainForm(
                IMachineAppService machineAppService,
                ICustomizeMenuAppService customizeMenuAppService,
                IAbpApplicationWithInternalServiceProvider application,
                ICurrentTenant currentTenant,
                IConfiguration configuration,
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
                IScriptService scriptService)
        {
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
            _applicationConfigurationProvider = applicationConfigurationProvider;
            this.L = l;

            // The tabbed view only exists after InitializeComponent, so the event hookup below has
            // to follow it.
            InitializeComponent();

            this.tabbedView.DocumentClosing += TabbedView_DocumentClosing;
            // Pushed hub messages raise toasts for as long as the form lives, not just after Init.
            _notificationHub.ProcessMessage += NotificationHub_ProcessMessage;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public async Task Init(LoginForm login)
        {
            // Stored before anything else, since later handlers read flags on it.
            loginFrom = login;

            // Switches the current tenant before the settings and menu services are called, so
            // those calls run for the configured tenant.
            await ChangeUserTenant();

            await InitNavbarControlDataBind();

            // The skin is applied after the menu is built and before the notifications are loaded.
            SetSkinStyle();

            await InitNotifications();
        }

        /// <summary>
        /// Async void because it is an event handler. Any cancel decision must be made before the
        /// first await, since the event has returned by the time an await resumes.
        /// </summary>
        private async void TabbedView_DocumentClosing(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e)
        {
            // Documents without a tag, such as ones added outside the menu click, close without
            // any checks.
            if (e.Document.Tag != null)
            {
                try
                {
                    // The tag's string form is matched against fixed view keys below.
                    var tag = e.Document.Tag.ToString();
                    // The second close, made after a successful sign-out, goes through.
                    if (_signedOutDocument == e.Document)
                    {
                        _signedOutDocument = null;
                        return;
                    }
                    // The six scan cases repeat one pattern, each reading static worker, machine
                    // and work-group values from its own scan view. If the user confirms and
                    // workers are listed, the close is cancelled and sign-out is awaited. On
                    // success the tab is closed again from code. If the user confirms and the
                    // worker list is blank, the tab closes with no sign-out. Choosing Cancel keeps
                    // the tab.
                    switch (tag)
                    {
                        case "WorkShop.CUScan":

                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"], L["iShare::ExitScanProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                string PersonValue = CUScan.PersonValue;
                                if (!string.IsNullOrEmpty(PersonValue.Trim()))
                                {
                                    // Cancelled up front because the sign-out is asynchronous. If
                                    // sign-out fails, the tab stays open.
                                    e.Cancel = true;
                                    if (await SignOut(PersonValue, CUScan.machineId, CUScan.workGroupId))
                                    {
                                        // Must be set before Close, because Close raises this
                                        // handler again at once and that call checks the marker.
                                        _signedOutDocument = e.Document;
                                        this.tabbedView.Controller.Close(e.Document);
                                    }
                                }
                            }
                            else
                            {
                                // User declined, so the scan tab stays open.
                                e.Cancel = true;
                            }

                            break;

                        case "WorkShop.CIScan":

                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"], L["iShare::ExitScanProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                // This view exposes its worker list as a lowercase personValue
                                // field; the other scan views use PersonValue.
                                string Value = CIScan.personValue;
                                if (!string.IsNullOrEmpty(Value.Trim()))
                                {
                                    e.Cancel = true;
                                    if (await SignOut(Value, CIScan.machineId, CIScan.workGroupId))
                                    {
                                        _signedOutDocument = e.Document;
                                        this.tabbedView.Controller.Close(e.Document);
                                    }
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                            break;

                        case "Package.PAScan":

                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"], L["iShare::ExitScanProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                string PersonValue = PackageScan.PersonValue;
                                if (!string.IsNullOrEmpty(PersonValue.Trim()))
                                {
                                    e.Cancel = true;
                                    if (await SignOut(PersonValue, PackageScan.machineId, PackageScan.workGroupId))
                                    {
                                        _signedOutDocument = e.Document;
                                        this.tabbedView.Controller.Close(e.Document);
                                    }
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                            break;

                        case "Package.Basic.AssemblyScan":

                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"], L["iShare::ExitScanProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                string PersonValue = AssemblyScanView.PersonValue;
                                if (!string.IsNullOrEmpty(PersonValue.Trim()))
                                {
                                    e.Cancel = true;
                                    if (await SignOut(PersonValue, AssemblyScanView.machineId, AssemblyScanView.workGroupId))
                                    {
                                        _signedOutDocument = e.Document;
                                        this.tabbedView.Controller.Close(e.Document);
                                    }
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                            break;

                        case "EngineeringOrder.ProjectOrderPAScan":

                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"], L["iShare::ExitScanProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                string PersonValue = ProjectOrderPAScan.PersonValue;
                                if (!string.IsNullOrEmpty(PersonValue.Trim()))
                                {
                                    e.Cancel = true;
                                    if (await SignOut(PersonValue, ProjectOrderPAScan.machineId, ProjectOrderPAScan.workGroupId))
                                    {
                                        _signedOutDocument = e.Document;
                                        this.tabbedView.Controller.Close(e.Document);
                                    }
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                            break;

                        case "EngineeringOrder.EngineerProductionScan":

                            if (XtraMessageBox.Show(L["iShare::CloseScanFormMsg"], L["iShare::ExitScanProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                string PersonValue = ProjectOrderCUScan.PersonValue;
                                if (!string.IsNullOrEmpty(PersonValue.Trim()))
                                {
                                    e.Cancel = true;
                                    if (await SignOut(PersonValue, ProjectOrderCUScan.machineId, ProjectOrderCUScan.workGroupId))
                                    {
                                        _signedOutDocument = e.Document;
                                        this.tabbedView.Controller.Close(e.Document);
                                    }
                                }
                            }
                            else
                            {
                                e.Cancel = true;
                            }

                            break;

                        // Dropping the static reload callback means later quote-detail reloads no
                        // longer reach the closed quote view.
                        case "ContractOrder.ContractOrderQuotes":

                            if (ContractOrderQuotesDelegate.QuoteDetailReloadAction != null)
                            {
                                ContractOrderQuotesDelegate.QuoteDetailReloadAction = null;
                            }

                            break;

                        default:
                            break;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns whether the caller may go on closing the scan tab. The worker string is comma
        /// separated: "A01,A02" becomes ["A01","A02"]. A null reply shows the sign-out failure text
        /// and returns false. A thrown exception shows the inner message, or its own if there is
        /// none, and returns true.
        /// </summary>
        private async Task<bool> SignOut(string PersonValue, Guid MachineId, Guid WorkgroupId)
        {
            bool issuccess = true;
            try
            {
                List<string> userWorkings = PersonValue.Split(',').ToList();
                var reply = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(MachineId, WorkgroupId, userWorkings);
                if (reply == null)
                {
                    XtraMessageBox.Show(L["Package::DataScan:SignOutfail"]);
                    issuccess = false;
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show((exception.InnerException ?? exception).Message.ToString());
                issuccess = true;
            }

            return issuccess;
        }

        private async Task InitNotifications()
        {
            // The expiry toast comes first; the unread count is loaded after it.
            await LoadDueTimeNotification();

            await LoadNotifications();
        }

        private async Task LoadDueTimeNotification()
        {
            // TimeSpan.Days truncates toward zero. With 45 days left there is no toast; with 10
            // days the toast shows 10. An expiry 5 days ago gives -5, which is shown as 0. An
            // expiry 12 hours ago gives 0 as well.
            var days = (await _dogLicenseManager.GetDueDateTime()) - DateTime.Now;
            if (days.Days <= 30)
            {
                toastDueTimeNotificationsManager.ShowNotification(new DevExpress.XtraBars.ToastNotifications.ToastNotification()
                {
                    ID = Guid.NewGuid(),
                    Header = L["iShare::Permission:Alarm"],
                    Body = L["iShare::TenantActivationOfExpireMessage"].ToString().FormatWith(days.Days < 0 ? 0 : days.Days),
                    Sound = DevExpress.XtraBars.ToastNotifications.ToastNotificationSound.Default,
                    Template = DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.Text02
                });
            }
        }

        private async Task LoadNotifications()
        {
            // Only the total count of the unread page result is used, to caption the notification
            // button.
            var result = await _myNotificationAppService.GetListAsync(new UserNotificationGetByPagedDto()
            {
                ReadState = NotificationReadState.UnRead
            });

            // The localized text carries one placeholder for the count, for example 3 unread.
            btnNotification.Caption = string.Format(L["iShare::UnReadMessage"], result.TotalCount.ToString());
        }

        private async void btnNotification_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog is initialized before it is shown modally. The count is reloaded
            // afterwards because messages may have been read in the dialog.
            await _systemNotification.Init();
            _systemNotification.ShowDialog();
            await LoadNotifications();
        }

        private async void NotificationHub_ProcessMessage(object sender, NotificationMessageEventArgs notification)
        {
            // Both values come from the notification's extra properties, and both must be present.
            var title = notification.NotificationInfo.Data.ExtraProperties.GetOrDefault("title");
            var message = notification.NotificationInfo.Data.ExtraProperties.GetOrDefault("message");
            if (title == null || message == null)
            {
                // A message missing either value is ignored: no toast and no count refresh.
                return;
            }

            toastNotificationsManager.ShowNotification(new DevExpress.XtraBars.ToastNotifications.ToastNotification()
            {
                ID = Guid.NewGuid(),
                Header = title.ToString(),
                Body = message.ToString(),
                Sound = DevExpress.XtraBars.ToastNotifications.ToastNotificationSound.Default,
                Template = DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.Text02
            });

            // A pushed message is counted again from the server rather than incremented locally.
            await LoadNotifications();
        }

        private async Task ChangeUserTenant()
        {
            // The tenant changes only when a tenant id is configured. Guid.Parse throws if that
            // value is not a valid Guid.
            if (!_configuration["Tenants:Id"].IsNullOrEmpty())
            {
                _currentTenant.Change(Guid.Parse(_configuration["Tenants:Id"]), _configuration["Tenants:Name"]);
            }

            Console.WriteLine(_configuration["IdentityClients:Default:UserName"].ToString());

            // The configured tenant name and user name feed the title-bar user caption.
            await InitPostBind(_configuration["Tenants:Name"].ToString(), _configuration["IdentityClients:Default:UserName"].ToString());

            // After the caption is built, a view model with empty authority, tenant id and tenant
            // name is written through the login service's settings-file update.
            ClientLoginService.UpdateAppsettingJsonFile(new UserLoginViewModel()
            {
                Authority = string.Empty,
                TenantId = string.Empty,
                TenantName = string.Empty
            });
        }

        /// <summary>
        /// 信息绑定
        /// </summary>
        private async Task InitPostBind(string tenantName, string uesrName)
        {
            var companySetting = await _basicSetupSettingsAppService.GetCompanySettingAsync();
            // An empty tenant name falls back to the company name from basic settings. For
            // example, no tenant and user "admin" gives the company name, "admin" and the current
            // time formatted.
            txtUserName.Caption = L["iShare::CurrentUserName"].Value.FormatWith(tenantName.IsNullOrEmpty() ? companySetting.CompanyName : tenantName, uesrName, DateTime.Now.DateTimeFormat());
            // These lines replace the designer captions with localized text.
            btnRegisterLicense.Caption = L["iShare::RegisterLicense"];
            btnOnline.Caption = L["iShare::OnlineUpdate"];
            btnLogout.Caption = L["iShare::Logout"];
            skinBarSubItem.Caption = L["iShare::ChangeSkin"];
            VersionButton.Caption = L["iShare::VersionInfo"];
            this.Text = L["iShare::FMSTitle"];
        }

        /// <summary>
        /// 导航菜单数据绑定
        /// </summary>
        private async Task InitNavbarControlDataBind()
        {
            // Icons are matched to menus by comparing each image's Description with the menu's
            // IconClass, taking the first match.
            List<ImageViewModel> imageList = DXImageGalleryLoader.Load();
            var menus = await _customizeMenuAppService.GetWinMenuListAsync(new GetCustomizeMenuInput());
            // With no menus returned, a single group is built holding one item. Its tag is a menu
            // DTO with a fixed policy, so the click handler resolves it like any other item.
            if (menus.Count == 0)
            {
                AccordionControlElement groupElement = accordionControl.AddGroup();
                groupElement.Text = L["CustomMenu::Permission:CustomMenu"];

                //Navbar无权限菜单导航 没有配置导航菜单还能进去配置导航菜单
                groupElement.Elements.Add(new AccordionControlElement
                {
                    Text = L["CustomMenu::Permission:CustomizeMenus"],
                    Style = ElementStyle.Item,
                    Tag = new CustomizeMenuDto { RequiredPolicy = "CustomMenu.Basic.CustomizeMenu" } //设计界面标识
                });
            }
            else
            {
                // Top-level menus are those whose ParentId is Guid.Empty, placed in Order
                // sequence. AddGroup then fills each one's subtree from the same flat list.
                foreach (var menu in menus.OrderBy(s => s.Order))
                {
                    if (menu.ParentId == Guid.Empty)
                    {
                        AccordionControlElement groupElement = accordionControl.AddGroup();
                        groupElement.Text = menu.Name;
                        groupElement.Name = menu.Id.ToString();
                        groupElement.Style = ElementStyle.Group;
                        var iamge = imageList.Where(s => s.Description == menu.IconClass).FirstOrDefault();
                        if (iamge != null)
                        {
                            groupElement.Image = iamge.Image;
                        }

                        AddGroup(groupElement, menu, menus, imageList);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first recursion over the flat menu list: the children of parentMenu are added in
        /// Order, each followed by its own children. "Report" entries become groups with no tag, so
        /// clicking them opens nothing. All other entries are items tagged with their DTO for the
        /// click handler. An exception shows its message, and elements already added stay in place.
        /// </summary>
        private void AddGroup(AccordionControlElement ace, CustomizeMenuDto parentMenu, List<CustomizeMenuDto> menuList, List<ImageViewModel> imageList)
        {
            try
            {
                foreach (var item in menuList.Where(w => w.ParentId == parentMenu.Id).OrderBy(s => s.Order))
                {
                    AccordionControlElement accordionControlElement = new AccordionControlElement
                    {
                        Text = item.Name,
                        Name = item.Id.ToString()
                    };
                    if (item.RequiredPolicy == "Report")
                    {
                        accordionControlElement.Style = ElementStyle.Group;
                    }
                    else
                    {
                        accordionControlElement.Style = ElementStyle.Item;
                        accordionControlElement.Tag = item;
                    }
                    var iamge = imageList.Where(s => s.Description == item.IconClass).FirstOrDefault();
                    if (iamge != null)
                    {
                        accordionControlElement.Image = iamge.Image;
                    }
                    ace.Elements.Add(accordionControlElement);
                    // Recursion runs for every child, items included, so an item entry can still
                    // get nested children.
                    AddGroup(accordionControlElement, item, menuList, imageList);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void accordionControl_ElementClick(object sender, ElementClickEventArgs e)
        {
            // Elements without a menu DTO tag, such as groups, do nothing.
            var dto = e.Element.Tag as CustomizeMenuDto;
            if (dto == null)
            {
                return;
            }

            // The required policy maps to a view type. An unmapped policy returns null and the
            // click is ignored.
            var menuType = UIHelper.GetMenuType(dto.RequiredPolicy);
            Control contentControl = null;

            if (menuType == null)
            {
                return;
            }
            // An existing tab is reused only if both its control type and its control tag, the
            // menu path, match. Two menus that share one view type but have different paths
            // therefore open two tabs.
            contentControl = this.tabbedView.Documents.FirstOrDefault(m => m.Control.GetType() == menuType && (string)m.Control.Tag == dto.Path)?.Control;

            if (contentControl == null)
            {
                // The view comes from the DI container, so GetRequiredService throws if the type
                // is not registered. The embedded web view also gets the menu path to load.
                contentControl = _application.ServiceProvider.GetRequiredService(menuType) as Control;
                if (contentControl is WebEmbeddedView)
                {
                    (contentControl as WebEmbeddedView).Init(dto.Path);
                }
                // The control tag holds the path used for the reuse check above. The document tag
                // holds the DTO that the closing handler matches on.
                contentControl.Tag = dto.Path;
                var document = this.tabbedView.AddDocument(contentControl);
                document.Caption = e.Element.Text;
                document.Tag = e.Element.Tag;
            }

            // Activation runs for both a new tab and a reused one.
            this.tabbedView.ActivateDocument(contentControl);
        }

        private void btnOnline_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnlineUpdate();
        }

        /// <summary>
        /// Looks for the updater executable in the application base directory and starts it as a
        /// separate process. If the file is missing, nothing happens, and in either case this form
        /// stays open.
        /// </summary>
        private void OnlineUpdate()
        {
            //获取升级程序
            var currentPatch = Path.Combine(
              AppDomain.CurrentDomain.BaseDirectory,
              "iShare.Updater.exe"
              );

            if (FileHelper.IsExistFile(currentPatch))
            {
                //启动升级程序
                Process.Start(currentPatch);
            }
        }

        private void FluentMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Logout sets this flag to false before closing, so that close skips the prompt and
            // the sign-outs below.
            if (loginFrom.IsCloseApplication)
            {
                if (XtraMessageBox.Show(L["iShare::CloseFormMsg"], L["iShare::ExitProgramMsg"], MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    {
                        try
                        {
                            // The async work runs on a pool thread with ConfigureAwait(false).
                            // Unwrap yields the inner task, so Wait blocks until both the logout
                            // and the batch sign-out of the three scan views have finished,
                            // without their continuations needing the blocked UI thread.
                            Task.Factory.StartNew(async () =>
                            {
                                await _userLoginAppService.LogoutAsync("iShare_Blazor").ConfigureAwait(false);
                                await _machineAppService.UpdateMachineBatchSignOutAsync(
                                      PackageScan.machineId, PackageScan.workGroupId, PackageScan.PersonValue,
                                      CUScan.machineId, CUScan.workGroupId, CUScan.PersonValue,
                                      CIScan.machineId, CIScan.workGroupId, CIScan.personValue).ConfigureAwait(false);
                            }).Unwrap().Wait();
                        }
                        catch
                        {
                        }
                    }
                    // Exceptions from the logout or sign-out are swallowed above, so confirming
                    // always ends with the result set to OK.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // The user declined, so the application keeps running.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void VersionButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new version dialog is built and shown modally on each click.
            var versionInfo = new VersionInfo(L, _serverVersionAppService);
            versionInfo.ShowDialog();
        }

        private void btnRegisterLicense_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The one injected dialog is reused across clicks, so it is reloaded before each
            // showing.
            _registerLicenseDialog.Reload();
            _registerLicenseDialog.ShowDialog();
        }

        /// <summary>
        /// Reads the skin name from skin.json in the base directory. A missing file is created
        /// holding the default skin, which is then applied. A file with an empty name gets the
        /// default applied and written back, indented. Any failure, such as unreadable JSON or a
        /// file error, applies the default without changing the file.
        /// </summary>
        private void SetSkinStyle()
        {
            try
            {
                var skinfileExistPath = Path.Combine(AppContext.BaseDirectory, "skin.json");
                if (!File.Exists(skinfileExistPath))
                {
                    var data = new skindata()
                    {
                        DefaultSkinName = "Office 2019 Colorful",
                    };
                    using (StreamWriter file = File.CreateText(skinfileExistPath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        serializer.Serialize(file, data);
                    }
                    DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
                }
                else
                {
                    JObject o = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(skinfileExistPath));
                    string DefaultSkinName = (string)o["DefaultSkinName"];
                    if (!string.IsNullOrEmpty(DefaultSkinName))
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DefaultSkinName);
                    }
                    else
                    {
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");

                        o["DefaultSkinName"] = "Office 2019 Colorful";

                        string jsonData = JsonConvert.SerializeObject(o, Formatting.Indented);

                        File.WriteAllText(skinfileExistPath, jsonData);
                    }
                }
            }
            catch
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
            }
        }

        /// <summary>
        /// The flag is cleared first so the coming Close skips the exit prompt and batch sign-out.
        /// Tabs and the menu are cleared, the notification and optimization-queue hubs are
        /// disposed, and the server logout is awaited. The configuration provider is disposed
        /// before this form closes and the stored login form is shown again.
        /// </summary>
        private async void btnLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            loginFrom.IsCloseApplication = false;
            this.tabbedView.Controller.CloseAll();
            accordionControl.Clear();
            await _notificationHub.Dispose();
            await _optimizationQueueHubConect.Dispose();
            await _userLoginAppService.LogoutAsync("iShare_Blazor");
            await _applicationConfigurationProvider.DisposeAsync();
            this.Close();
            loginFrom.Show();
        }


        /// <summary>
        /// Shape written to a new skin.json, for example {"DefaultSkinName":"Office 2019
        /// Colorful"}.
        /// </summary>
        public class skindata
        {
            public string DefaultSkinName { get; set; }
        }
    }
}
