/*
 * Shows the "Win"-tagged customized menus as a tree and lets the user create, edit, delete,
 * initialize or clear them, and export or import their per-language names as Excel files. The Load
 * event runs InitDataBindLoadAsync, which localizes the ribbon, adds dynamic buttons, shows each
 * button only if its policy is granted, then calls Reload. Every handler that changes data calls
 * the app service and then Reload, so the tree is always rebuilt from the server and no local
 * cache is kept. The two menu dialogs are shared instances: each handler binds a fresh view model
 * to the dialog's bindingSource and calls InitReportBind before ShowDialog. Export and import use
 * the same sheet layout, with column 0 holding RequiredPolicy, column 1 the language code and
 * column 2 the name.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.CustomMenu.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.StandardOrder.SettingMultilinguals;
using Newtonsoft.Json;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.Dictionary.PageConfigurations;

namespace Fentavan.iShare.Client.Forms.CustomMenu
{
    public partial class CustomMenuView : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Handles menu listing, create, update, delete, InitDataAsync and ClearAsync; every list
        /// call in this view passes Tags "Win".
        /// </summary>
        private readonly ICustomizeMenuAppService _customizeMenuAppService;
        /// <summary>
        /// Maps service DTOs to the tree's view models, and dialog view models back to create or
        /// update DTOs.
        /// </summary>
        private readonly Volo.Abp.ObjectMapping.IObjectMapper _objectMapper;
        /// <summary>
        /// Localization lookup, indexed by resource-key strings for every caption and message in
        /// this view.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Dialog for top-level style menus: new menus, AddChildMenu, and edits of rows with no
        /// ParentName or with RequiredPolicy "Report". One instance is reused, so its bindingSource
        /// is rebound before each ShowDialog.
        /// </summary>
        private readonly CustomMenuDialog _dialog;
        /// <summary>
        /// Dialog for child page menus: AddChild, and edits of rows that have a ParentName and a
        /// RequiredPolicy other than "Report".
        /// </summary>
        private readonly CustomChildMenuDialog _childDialog;
        /// <summary>
        /// Supplies the policy checks that decide button visibility and the localization
        /// configuration read during import.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        /// <summary>
        /// Adds extra buttons to ribbonPage1 during initialization.
        /// </summary>
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Shared dialog whose public fields are set before each ShowDialog to choose the record
        /// and table being translated.
        /// </summary>
        private SettingMultilingualsDialog _settingMultilingualsDialog;
        /// <summary>
        /// Reads the multilingual records for export and receives the rows parsed during import.
        /// </summary>
        private readonly ISettingMultilingualsAppService _settingMultilingualsAppService;

        /// <summary>
        /// Stores the injected services, then builds the controls; InitializeComponent also hooks
        /// the Load event that later uses these fields.
        /// </summary>
        public CustomMenuView(ICustomizeMenuAppService customizeMenuAppService,
            Volo.Abp.ObjectMapping.IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            CustomMenuDialog dialog,
            CustomChildMenuDialog childDialog,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPageConfigurationAppService pageConfigurationAppService,
            IAddDynamicButtonService addDynamicButtonService,
            SettingMultilingualsDialog settingMultilingualsDialog,
            ISettingMultilingualsAppService settingMultilingualsAppService)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _objectMapper = objectMapper;
            L = l;
            _customizeMenuAppService = customizeMenuAppService;
            _dialog = dialog;
            _childDialog = childDialog;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _settingMultilingualsDialog = settingMultilingualsDialog;
            _settingMultilingualsAppService = settingMultilingualsAppService;
            InitializeComponent();
        }
        /// <summary>
        /// 画面初始化
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            // The shared menu dialog gets its title from the CustomizeMenus permission key.
            _dialog.Text = L["CustomMenu::Permission:CustomizeMenus"];

            // Each ribbon button is passed its own localization key and L; the language, import
            // and export buttons take their keys from StandardOrder resources rather than iShare
            // ones.
            this.btnAddNew.InitImageAndLanguage("iShare::Permission:Create", L);
            this.btnAddChildMenu.InitImageAndLanguage("iShare::Permission:CreateChildMenu", L);
            this.btnAddChild.InitImageAndLanguage("iShare::Permission:CreateChild", L);
            this.btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            this.btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            this.btnFilter.InitImageAndLanguage("iShare::Permission:Search", L);
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.btnInit.InitImageAndLanguage("iShare::Permission:Init", L);
            this.btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);
            this.barSettingLanguge.InitImageAndLanguage("StandardOrder::SettingName", L);
            this.barImport.InitImageAndLanguage("StandardOrder::StandardOrderImportMultilingual", L);
            this.barExport.InitImageAndLanguage("StandardOrder::StandardOrderExportMultilingual", L);

            this.treeList.OptionsNotAllow();
            // Dynamic buttons are added to ribbonPage1 before the visibility checks below.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);

            // Each button is shown only when its policy is granted and set to Never otherwise; the
            // checks run one after another, one awaited call per button.
            this.btnAddChild.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.AddChild") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnAddChildMenu.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.AddChildMenu") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnFilter.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Fiter") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnAddNew.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnInit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Init") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnClear.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Clear") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barSettingLanguge.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.SettingLanguge") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Import") ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barExport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomMenu.Basic.CustomizeMenu.Export") ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Reload runs last, after the visibility checks, because it may switch btnInit back on
            // when no menus exist.
            await this.Reload();
        }
        private async Task Reload()
        {
            // The service returns a flat list; the TreeList builds the hierarchy from Id and
            // ParentId, treating rows whose ParentId is Guid.Empty as roots. For example, menu A
            // with ParentId Guid.Empty shows at the top and menu B with ParentId A.Id shows
            // beneath A.
            var customizeMenus = await _customizeMenuAppService.GetListAsync(new GetCustomizeMenuInput() { Tags = "Win" });
            this.treeList.DataSource = _objectMapper.Map<IReadOnlyList<CustomizeMenuDto>, IReadOnlyList<CustomizeMenuViewModel>>(customizeMenus);
            this.treeList.KeyFieldName = "Id";
            this.treeList.ParentFieldName = "ParentId";
            this.treeList.RootValue = Guid.Empty;
            // Every level is expanded after each reload, so earlier expand or collapse state is
            // not kept.
            this.treeList.ExpandAll();

            // Column captions are localized again on each reload from the field name; a column
            // bound to "Name" gets the key "CustomMenu::CustomizeMenu:Name".
            foreach (var item in treeList.Columns.TreeList.Columns.ToList())
            {
                item.Caption = L["CustomMenu::CustomizeMenu:" + item.FieldName];
            }

            // An empty menu list shows Init whatever the Init policy returned, so an empty setup
            // can always be seeded.
            if (customizeMenus.Count == 0)
            {
                this.btnInit.Visibility = BarItemVisibility.Always;
            }
            this.treeList.LoadLayoutString(string.Empty);
        }

        /// <summary>
        /// The dialog edits this new view model through its bindingSource, so after OK the same
        /// instance holds what the user entered.
        /// </summary>
        private async void btnAddNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = new CustomizeMenuCreateViewModel();
            _dialog.bindingSource.DataSource = viewModel;
            _dialog.InitReportBind(string.Empty);
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var createData = _objectMapper.Map<CustomizeMenuCreateViewModel, CustomizeMenuCreateDto>(viewModel);
                // Tags is set after mapping so the new menu is always listed by Reload's "Win"
                // filter.
                createData.Tags = "Win";
                // RoleName is a comma-separated string turned into a trimmed list; "Admin, Sales"
                // gives ["Admin","Sales"]. A null or empty RoleName gives an empty list rather
                // than null. Empty entries are kept, so "A,,B" gives ["A","","B"].
                if (!viewModel.RoleName.IsNullOrEmpty())
                {
                    createData.RoleList = viewModel.RoleName.Split(",").Select(a => a.Trim()).ToList();
                }
                else
                {
                    createData.RoleList = new List<string>();
                }
                // Type and style are fixed after mapping, so a menu created here is always a
                // Normal page whatever the dialog held.
                createData.MenuType = MenuType.Page;
                createData.MenuStyle = MenuStyle.Normal;
                var result = await _customizeMenuAppService.CreateAsync(createData);
                await this.Reload();
            }
        }

        /// <summary>
        /// Needs a focused row to act as parent; with no focused row the click does nothing.
        /// </summary>
        private async void btnAddChild_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.treeList.GetFocusedRow() as CustomizeMenuViewModel;
            if (model is null)
            {
                return;
            }
            var viewModel = new CustomizeChildMenuCreateViewModel() { };
            // Parent Id and name come from the focused row and MinPage is the dialog's starting
            // style.
            viewModel.ParentId = model.Id;
            viewModel.ParentName = model.Name;
            viewModel.MenuStyle = MenuPageStyle.MinPage;

            _childDialog.bindingSource.DataSource = viewModel;
            _childDialog.InitReportBind(string.Empty);
            if (_childDialog.ShowDialog() == DialogResult.OK)
            {
                var createData = _objectMapper.Map<CustomizeChildMenuCreateViewModel, CustomizeMenuCreateDto>(viewModel);
                createData.Tags = "Win";
                if (!viewModel.RoleName.IsNullOrEmpty())
                {
                    createData.RoleList = viewModel.RoleName.Split(",").Select(a => a.Trim()).ToList();
                }
                else
                {
                    createData.RoleList = new List<string>();
                }
                createData.MenuType = MenuType.Page;
                // A Normal style is turned into MinPage, so a child created here never ends up
                // Normal; any other chosen style is kept.
                createData.MenuStyle = createData.MenuStyle == MenuStyle.Normal ? MenuStyle.MinPage : createData.MenuStyle;
                var result = await _customizeMenuAppService.CreateAsync(createData);
                await this.Reload();
            }
        }

        /// <summary>
        /// Edits the focused row; with no focused row the click does nothing.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.treeList.GetFocusedRow() as CustomizeMenuViewModel;
            if (model is null)
            {
                return;
            }

            // Picks the dialog from the row: no ParentName, or RequiredPolicy "Report", opens the
            // top-level dialog, any other row opens the child dialog.
            if (model.ParentName.IsNullOrEmpty() || model.RequiredPolicy == "Report")
            {
                var viewModel = _objectMapper.Map<CustomizeMenuViewModel, CustomizeMenuCreateViewModel>(model);
                _dialog.bindingSource.DataSource = viewModel;
                string name = string.Empty;
                if (viewModel.RequiredPolicy == "Reports.Stimulsoft.Viewer")
                {
                    // For report viewer menus the report name is the text after "&name=" in Path;
                    // a Path without that marker gives an empty name.
                    name = viewModel.Path.IsNullOrEmpty() ? string.Empty : model.Path.Split("&name=").ElementAtOrDefault(1) ?? string.Empty;
                }
                // InitReportBind gets the report name extracted above, or an empty string for any
                // other menu.
                _dialog.InitReportBind(name);
                if (_dialog.ShowDialog() == DialogResult.OK)
                {
                    // Roles are split the same way as on create: trimmed, and an empty list when
                    // RoleName is null or empty.
                    var updateData = _objectMapper.Map<CustomizeMenuCreateViewModel, CustomizeMenuUpdateDto>(viewModel);
                    if (!viewModel.RoleName.IsNullOrEmpty())
                    {
                        updateData.RoleList = viewModel.RoleName.Split(",").Select(a => a.Trim()).ToList();
                    }
                    else
                    {
                        updateData.RoleList = new List<string>();
                    }
                    // A RequiredPolicy already stored on the row wins; the dialog's value is used
                    // only when the stored one is null or empty.
                    updateData.RequiredPolicy = model.RequiredPolicy.IsNullOrEmpty() ? viewModel.RequiredPolicy : model.RequiredPolicy;
                    // The update is keyed by the focused row's Id, not by any Id carried in the
                    // mapped view model.
                    await _customizeMenuAppService.UpdateAsync(model.Id, updateData);
                }
            }
            else
            {
                // Child rows follow the same path through the child dialog, with the same
                // role-splitting and RequiredPolicy rules.
                var viewModel = _objectMapper.Map<CustomizeMenuViewModel, CustomizeChildMenuCreateViewModel>(model);
                _childDialog.bindingSource.DataSource = viewModel;
                string name = string.Empty;
                if (viewModel.RequiredPolicy == "Reports.Stimulsoft.Viewer")
                {
                    name = viewModel.Path.IsNullOrEmpty() ? string.Empty : model.Path.Split("&name=").ElementAtOrDefault(1) ?? string.Empty;
                }
                _childDialog.InitReportBind(name);
                if (_childDialog.ShowDialog() == DialogResult.OK)
                {
                    var updateData = _objectMapper.Map<CustomizeChildMenuCreateViewModel, CustomizeMenuUpdateDto>(viewModel);
                    if (!viewModel.RoleName.IsNullOrEmpty())
                    {
                        updateData.RoleList = viewModel.RoleName.Split(",").Select(a => a.Trim()).ToList();
                    }
                    else
                    {
                        updateData.RoleList = new List<string>();
                    }
                    updateData.RequiredPolicy = model.RequiredPolicy.IsNullOrEmpty() ? viewModel.RequiredPolicy : model.RequiredPolicy;
                    await _customizeMenuAppService.UpdateAsync(model.Id, updateData);
                }
            }



            // Reload runs after either branch, even when the dialog was cancelled.
            await this.Reload();
        }

        /// <summary>
        /// Deletes the focused row after a Yes confirmation; with no row or any other answer
        /// nothing is sent.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.treeList.GetFocusedRow() as CustomizeMenuViewModel;
            if (model is null)
            {
                return;
            }
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _customizeMenuAppService.DeleteAsync(model.Id);
            await this.Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await this.Reload();
        }

        /// <summary>
        /// The loop breaks on its first pass, so the filter editor opens for the first column only;
        /// with no columns nothing opens.
        /// </summary>
        private void btnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var item in treeList.Columns.TreeList.Columns.ToList())
            {
                this.treeList.ShowFilterEditor(item);
                break;
            }
        }
        /// <summary>
        /// After a Yes confirmation, asks the service to initialize the menu data, shows a saved
        /// notification and reloads the tree.
        /// </summary>
        private async void btnInit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["CustomMenu::InitDataConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _customizeMenuAppService.InitDataAsync();
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            await this.Reload();
        }

        /// <summary>
        /// Adds a menu under the focused row using the top-level dialog rather than the child
        /// dialog.
        /// </summary>
        private async void btnAddChildMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = this.treeList.GetFocusedRow() as CustomizeMenuViewModel;
            if (model is null)
            {
                return;
            }
            var viewModel = new CustomizeMenuCreateViewModel() { };
            _dialog.bindingSource.DataSource = viewModel;
            _dialog.InitReportBind(string.Empty);
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var createData = _objectMapper.Map<CustomizeMenuCreateViewModel, CustomizeMenuCreateDto>(viewModel);
                createData.Tags = "Win";
                // ParentId and ParentName are set after mapping so they override whatever the
                // dialog's view model carried.
                createData.ParentId = model.Id;
                createData.ParentName = model.Name;
                if (!viewModel.RoleName.IsNullOrEmpty())
                {
                    createData.RoleList = viewModel.RoleName.Split(",").Select(a => a.Trim()).ToList();
                }
                else
                {
                    createData.RoleList = new List<string>();
                }
                createData.MenuType = MenuType.Page;
                // Menus created through this button are always Widget style.
                createData.MenuStyle = MenuStyle.Widget;
                var result = await _customizeMenuAppService.CreateAsync(createData);
                await this.Reload();
            }
        }

        /// <summary>
        /// After a Yes confirmation, calls ClearAsync and reloads, which shows btnInit if the list
        /// comes back empty.
        /// </summary>
        private async void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(L["CustomMenu::ClearDataConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _customizeMenuAppService.ClearAsync();
            await this.Reload();
        }

        private async void CustomMenuView_Load(object sender, EventArgs e)
        {
            // Runs the whole screen setup once, when the control loads.
            await this.InitDataBindLoadAsync();
        }
        /// <summary>
        /// 设置多语言
        /// </summary>
        private void barSettingLanguge_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the language dialog for the focused row only; with no row nothing happens.
            var model = this.treeList.GetFocusedRow() as CustomizeMenuViewModel;
            if (model != null)
            {
                _settingMultilingualsDialog._name = L["CustomMenu::Name"];
                _settingMultilingualsDialog._name2 = "";
                // The focused menu's Id and the table name "T_CustomizeMenus" tell the shared
                // dialog which record to translate.
                _settingMultilingualsDialog._settingId = model.Id;
                _settingMultilingualsDialog._tableName = "T_CustomizeMenus";
                _settingMultilingualsDialog.ShowDialog();
            }
        }

        /// <summary>
        /// 多语言导出
        /// </summary>
        private async void barExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The base language is fixed at "zh-Hans"; menus are listed in it and every
                // exported block starts with a zh-Hans row.
                string laguage = "zh-Hans";
                #region 导出
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel文件(*.Xlsx)|*.Xlsx";
                saveFileDialog.FileName = L["CustomMenu::CustomMenuExportLanguageFileName"];
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The wait form is shown only after a file is chosen, and is closed before the
                    // file opens or in the catch.
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(L["CustomMenu::CustomMenuExportLanguageDataHint"]);
                    var datas = await _customizeMenuAppService.GetListAsync(new GetCustomizeMenuInput() { Tags = "Win", LanguageCode = laguage });
                    string fmsFile = saveFileDialog.FileName;
                    IWorkbook workbook = new XSSFWorkbook();
                    #region 菜单名称导出
                    // Row 0 is the header, and data rows start at index 1.
                    var row1Index = 0;
                    ISheet worksheet = workbook.CreateSheet("Sheet0");
                    IRow row1 = worksheet.CreateRow(row1Index);
                    row1.CreateCell(0).SetCellValue("ID");
                    row1.CreateCell(1).SetCellValue(L["StandardOrder::SettingMultilingual:LanguageCode"]);
                    row1.CreateCell(2).SetCellValue(L["StandardOrder::SettingMultilingual:Name"]);

                    row1Index = 1;


                    // All multilingual records for "T_CustomizeMenus" are fetched once with an
                    // empty setting id and matched in memory for each menu.
                    var SettingMultilingual = await _settingMultilingualsAppService.GetSettingMultilingualsBySettingIdAsync("", "T_CustomizeMenus");
                    foreach (var attribute in datas)
                    {
                        // A menu is exported only when a zh-Hans record with the same name exists;
                        // menus without one get no rows.
                        var menu = SettingMultilingual.FirstOrDefault(t => t.Name == attribute.Name && t.LanguageCode == laguage);
                        if (menu != null)
                        {
                            // Each menu's block is its zh-Hans row, then one row per other stored
                            // language for the same SettingId, then a blank-name row for each of
                            // en, th and my that is missing. A menu with zh-Hans and en records
                            // gives rows zh-Hans, en, th (blank), my (blank). Column 0 holds
                            // RequiredPolicy, which import matches on.
                            IRow rowx = worksheet.CreateRow(row1Index++);

                            rowx.CreateCell(0).SetCellValue(attribute.RequiredPolicy);
                            rowx.CreateCell(1).SetCellValue(laguage);
                            rowx.CreateCell(2).SetCellValue(menu.Name);

                            // This is a deferred query, evaluated again by the loop below and by
                            // each lookup in the language loop.
                            var mukultiLingManyList = SettingMultilingual.Where(t => t.SettingId == menu.SettingId && t.LanguageCode != laguage);
                            foreach (var item in mukultiLingManyList)
                            {
                                IRow rowylan = worksheet.CreateRow(row1Index++);
                                rowylan.CreateCell(0).SetCellValue(attribute.RequiredPolicy);
                                rowylan.CreateCell(1).SetCellValue(item.LanguageCode);
                                rowylan.CreateCell(2).SetCellValue(item.Name);
                            }
                            #region 循环语言补充属性值
                            var languages = new List<string> { "en", "th", "my" };
                            foreach (var lang in languages)
                            {
                                var exists = mukultiLingManyList.FirstOrDefault(t => t.LanguageCode == lang);
                                if (exists is null)
                                {
                                    IRow rowxNull = worksheet.CreateRow(row1Index++);
                                    rowxNull.CreateCell(0).SetCellValue(attribute.RequiredPolicy);
                                    rowxNull.CreateCell(1).SetCellValue(lang);
                                    rowxNull.CreateCell(2).SetCellValue("");
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                    // FileMode.Create replaces any existing file of that name.
                    using (FileStream fileStream = new FileStream(fmsFile, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(fileStream);
                    }


                    if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                    // The workbook stream is already closed here, so the opened file is complete.
                    Process.Start(fmsFile);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure closes the wait form and shows the message with its stack trace;
                // nothing is rethrown.
                if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                XtraMessageBox.Show(ex.Message + ex.StackTrace, L["iShare::Notification"]);
            }
        }
        /// <summary>
        /// 多语言导入
        /// </summary>
        private async void barImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            string strAppDir = AppDomain.CurrentDomain.BaseDirectory;
            FileStream fileStream = null;
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = strAppDir;
                openFileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        var config = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
                        var language = config?.CurrentCulture.CultureName;
                        // The reference list uses zh-Hans names, so a sheet row matches a menu
                        // only through its zh-Hans name, as written by export.
                        var datas = await _customizeMenuAppService.GetListAsync(new GetCustomizeMenuInput() { Tags = "Win", LanguageCode = "zh-Hans" });

                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(L["CustomMenu::CustomMenuImportLanguageDataHint"]);

                        // Only files with an .xlsx extension are parsed; any other file gets the
                        // correct-file message.
                        fileStream = new FileStream(openFileDialog.FileName, FileMode.Open);
                        if (Path.GetExtension(openFileDialog.FileName).ToLower() == ".xlsx")
                        {
                            XSSFWorkbook hssfworkbook = new XSSFWorkbook(fileStream);
                            try
                            {
                                Guid resourceId = Guid.Empty;
                                List<SettingMultilingualImportViewModel> viewModelList = new List<SettingMultilingualImportViewModel>();
                                ISheet sheet = hssfworkbook.GetSheetAt(0);
                                // Row 0 is the header; LastRowNum is the zero-based index of the
                                // last row, so the loop includes it.
                                for (int i = 1; i <= sheet.LastRowNum; i++)//对工作表每一行 
                                {
                                    try
                                    {
                                        // Rows without a code or a name are skipped, which drops
                                        // the blank-name rows written by export. A missing row
                                        // throws inside this try and is skipped as well.
                                        if (sheet.GetRow(i).GetCell(0) == null || sheet.GetRow(i).GetCell(0).ToString() == "" || sheet.GetRow(i).GetCell(2) == null || sheet.GetRow(i).GetCell(2).ToString() == "")
                                        {
                                            continue;
                                        }
                                    }
                                    catch (Exception) { continue; }
                                    try
                                    {
                                        var row = sheet.GetRow(i);//row 表示第i+1行 
                                        if (row is null) continue;
                                        var code = row.GetCell(0)?.ToString();
                                        var menuName = row.GetCell(2)?.ToString();
                                        // A row whose code and name match a menu sets resourceId,
                                        // and later unmatched rows, such as that menu's
                                        // other-language rows, take the same SettingId. This
                                        // depends on export order: with rows [P1, zh-Hans, NameA]
                                        // and [P1, en, NameB], the first matches menu X and the
                                        // second is stored under X.Id. Unmatched rows before any
                                        // match get Guid.Empty.
                                        var menu = datas.FirstOrDefault(t => t.RequiredPolicy == code && t.Name == menuName);


                                        if (menu != null)
                                        {
                                            resourceId = menu.Id;
                                            SettingMultilingualImportViewModel import = new SettingMultilingualImportViewModel()
                                            {
                                                Code = row.GetCell(0)?.ToString() ?? "",
                                                LanguageCode = row.GetCell(1)?.ToString() ?? "",
                                                Name = row.GetCell(2)?.ToString() ?? "",
                                                TableName = "T_CustomizeMenus",
                                                SettingId = menu.Id,
                                            };
                                            // The matching row itself is imported too, with its
                                            // own language code.
                                            viewModelList.Add(import);
                                            continue;
                                        }
                                        SettingMultilingualImportViewModel importy = new SettingMultilingualImportViewModel()
                                        {
                                            Code = row.GetCell(0)?.ToString() ?? "",
                                            LanguageCode = row.GetCell(1)?.ToString() ?? "",
                                            Name = row.GetCell(2)?.ToString() ?? "",
                                            TableName = "T_CustomizeMenus",
                                            SettingId = resourceId
                                        };
                                        viewModelList.Add(importy);


                                    }
                                    catch (Exception ex)
                                    {
                                        if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                                        // A row failure closes the wait form and is rethrown, so
                                        // the catch below shows it and returns before the final
                                        // Reload.
                                        throw new Exception(ex.Message + ex.StackTrace);
                                    }
                                }
                                // Every collected row goes to the service in a single ImportAsync
                                // call, once the whole sheet has been read.
                                var createData = _objectMapper.Map<List<SettingMultilingualImportViewModel>, List<SettingMultilingualCreateDto>>(viewModelList);
                                await _settingMultilingualsAppService.ImportAsync(new SettingMultilingualImportDto
                                {
                                    SettingMultilingualCreateDtos = createData
                                });
                            }
                            catch (Exception ex)
                            {
                                if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                                XtraMessageBox.Show(ex.ToString());
                                return;
                            }
                            if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                            // The success toast appears only when the import call completed
                            // without an exception.
                            ToastNotificationsHelper.ShowNotification(L["StandardOrder::SettingMultilingual:ImportSuccess"], L["iShare::Notification"]);
                        }
                        else
                        {
                            if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                            XtraMessageBox.Show(L["Warehouse::OMSClient:Thecorrectfile"]);
                        }
                        fileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        if (splashScreenManager1.IsSplashFormVisible) { splashScreenManager1.CloseWaitForm(); }
                        XtraMessageBox.Show(ex.ToString());
                    }
                    // The tree is reloaded after any import that did not return early from the
                    // error path above.
                    await this.Reload();
                }
            }
        }
    }
}
