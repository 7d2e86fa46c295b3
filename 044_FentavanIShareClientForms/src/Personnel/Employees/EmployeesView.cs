/*
 * Shows employees in a paged DevExpress grid and lets the user create, edit and delete them
 * through one shared dialog. When the control loads, InitDataBindLoadAsync localizes the ribbon,
 * hides create, edit and delete buttons whose policies are not granted, fetches the saved grid
 * layout and fills the user and work-group lookups for both the grid and the dialog. It then calls
 * Reload. Reload is the one path that refreshes data: it asks for the page described by _page,
 * maps the rows to view models, reapplies the layout and updates the navigator text. Navigator
 * clicks and each completed create, update or delete end in Reload, and the layout buttons save or
 * delete the configuration stored under "Personnel.Employees".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Users;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.ProductionScheduling.Employees;
using Fentavan.ProductionScheduling.WorkGroups;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees
{
    /// <summary>
    /// Implements the transient-dependency marker, so the container resolves a fresh instance each
    /// time, together with the injected services and dialog listed in the constructor.
    /// </summary>
    public class EmployeesView : XtraUserControl, ITransientDependency
    {
        private readonly IEmployeesAppService _employeeAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IUserExtendAppService _identityUserAppService;
        private readonly IWorkGroupAppService _workGroupAppService;
        /// <summary>
        /// Saved grid layout for this page. It is null until load fetches it and again after a
        /// restore; Reload passes its Config to the grid each time.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// A single dialog instance serves both add and edit. Its lookup editors are filled once
        /// during load, and its bindingSource1 is rebound before each ShowDialog.
        /// </summary>
        private EmployeeDialog _dialog;

        private IContainer components;
        private RibbonControl ribbonControl1;
        private BarButtonItem btnAdd;
        private BarButtonItem btnEdit;
        private BarButtonItem btnDelete;
        private BarButtonItem btnReload;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonPageGroup ribbonPageGroup3;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn EmployeeCode;
        private GridColumn EmployeeName;
        private GridColumn BaseSalary;
        private GridColumn Coefficient;
        private GridColumn UserId;
        private RepositoryItemLookUpEdit repositoryItemTextEditUserList;
        private GridColumn WorkGroupId;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditWorkGroup;
        private BarButtonItem btnLayout;
        private BarButtonItem btnLayoutRestore;
        private BarSubItem barSubItemLayout;

        /// <summary>
        /// Paging state shared by the navigator handler, which changes it, and Reload, which turns
        /// it into the request and the record text.
        /// </summary>
        private PagedModel _page = new PagedModel();

        public EmployeesView(IEmployeesAppService employeeAppService, IObjectMapper objectMapper, ILocalizationConfiguration l, IUserExtendAppService identityUserAppService, IWorkGroupAppService workGroupAppService, IPageConfigurationAppService pageConfigurationAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IAddDynamicButtonService addDynamicButtonService, EmployeeDialog dialog)
        {
            _addDynamicButtonService = addDynamicButtonService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _employeeAppService = employeeAppService;
            _objectMapper = objectMapper;
            _dialog = dialog;
            _pageConfigurationAppService = pageConfigurationAppService;
            L = l;
            _identityUserAppService = identityUserAppService;
            _workGroupAppService = workGroupAppService;
            InitializeComponent();
        }

        /// <summary>
        /// The custom navigator buttons carry the tags "FirstPage", "PrevPage", "NextPage" and
        /// "LastPage". The tag moves _page, and the reload then fetches that page.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        /// <summary>
        /// Gives the grid's UserId editor and the dialog's user editor the same settings: values
        /// are user Ids, the text is UserName, and null input is not allowed. It then fills both
        /// from one request, with a separate Map call for each editor.
        /// </summary>
        private async Task InitUserList()
        {
            repositoryItemTextEditUserList.DisplayMember = "UserName";
            repositoryItemTextEditUserList.ValueMember = "Id";
            repositoryItemTextEditUserList.NullText = "";
            repositoryItemTextEditUserList.ShowHeader = false;
            repositoryItemTextEditUserList.AllowNullInput = DefaultBoolean.False;

            _dialog.UserIdLookUpEdit.Properties.DisplayMember = "UserName";
            _dialog.UserIdLookUpEdit.Properties.ValueMember = "Id";
            _dialog.UserIdLookUpEdit.Properties.NullText = "";
            _dialog.UserIdLookUpEdit.Properties.ShowHeader = false;
            _dialog.UserIdLookUpEdit.Properties.AllowNullInput = DefaultBoolean.False;

            var input = new GetIdentityUsersInput();
            // Only the users returned within this 1000-record request are offered in either
            // lookup.
            input.MaxResultCount = 1000;
            IReadOnlyList<IdentityUserDto> users = (await _identityUserAppService.GetListAsync(input)).Items;

            repositoryItemTextEditUserList.DataSource = _objectMapper.Map<IReadOnlyList<IdentityUserDto>, BindingList<UserLookupDto>>(users);
            _dialog.UserIdLookUpEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<IdentityUserDto>, BindingList<UserLookupDto>>(users);
        }

        /// <summary>
        /// Works the same way as InitUserList, but for work groups, which are displayed by WGCode
        /// and also capped at 1000 per request.
        /// </summary>
        private async Task InitWorkGroupList()
        {
            repositoryItemLookUpEditWorkGroup.DisplayMember = "WGCode";
            repositoryItemLookUpEditWorkGroup.ValueMember = "Id";
            repositoryItemLookUpEditWorkGroup.NullText = "";
            repositoryItemLookUpEditWorkGroup.ShowHeader = false;
            repositoryItemLookUpEditWorkGroup.AllowNullInput = DefaultBoolean.False;

            _dialog.WorkGroupIdLookUpEdit.Properties.DisplayMember = "WGCode";
            _dialog.WorkGroupIdLookUpEdit.Properties.ValueMember = "Id";
            _dialog.WorkGroupIdLookUpEdit.Properties.NullText = "";
            _dialog.WorkGroupIdLookUpEdit.Properties.ShowHeader = false;
            _dialog.WorkGroupIdLookUpEdit.Properties.AllowNullInput = DefaultBoolean.False;

            var input = new GetWorkGroupsInput();
            input.MaxResultCount = 1000;
            IReadOnlyList<WorkGroupDto> workGroups = (await _workGroupAppService.GetListAsync(input)).Items;

            repositoryItemLookUpEditWorkGroup.DataSource = _objectMapper.Map<IReadOnlyList<WorkGroupDto>, BindingList<WorkGroupLookDto>>(workGroups);
            _dialog.WorkGroupIdLookUpEdit.Properties.DataSource = _objectMapper.Map<IReadOnlyList<WorkGroupDto>, BindingList<WorkGroupLookDto>>(workGroups);
        }

        /// <summary>
        /// The order matters. The page configuration must be set before Reload so the first load
        /// applies the saved layout. The lookups are filled before the rows arrive so the UserId
        /// and WorkGroupId cells can show text.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            SimpleButtonExtension.InitImageAndLanguage(btnAdd, "iShare::Permission:Create", L);
            SimpleButtonExtension.InitImageAndLanguage(btnEdit, "iShare::Permission:Edit", L);
            SimpleButtonExtension.InitImageAndLanguage(btnDelete, "iShare::Permission:Delete", L);
            SimpleButtonExtension.InitImageAndLanguage(btnReload, "iShare::Permission:Reload", L);
            SimpleButtonExtension.InitImageAndLanguage(btnLayout, "iShare::Permission:Layout", L);
            SimpleButtonExtension.InitImageAndLanguage(btnLayoutRestore, "iShare::Permission:LayoutRestore", L);
            SimpleButtonExtension.InitImageAndLanguage(barSubItemLayout, "iShare::CustomizeLayout", L);

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // A button whose policy is not granted is hidden, not disabled. Reload and the layout
            // items are not checked here.
            btnAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Personnel.Employees.Create") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Personnel.Employees.Edit") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Personnel.Employees.Delete") ? BarItemVisibility.Always : BarItemVisibility.Never;

            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("Personnel.Employees");

            // Captions come from the key prefix plus each column's FieldName. For example,
            // BaseSalary looks up "ProductionScheduling::Employee:BaseSalary", which overwrites
            // the placeholder captions set in InitializeComponent.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::Employee:" + column.FieldName];
            }

            await InitUserList();
            await InitWorkGroupList();
            await Reload();
        }

        private async Task Reload()
        {
            // Paged copies the paging state in _page into a new GetEmployeesInput, so the request
            // covers only the current page.
            var result = await _employeeAppService.GetListAsync(PagedExtensions.Paged<GetEmployeesInput>(new GetEmployeesInput(), _page));
            // Each returned item wraps an Employee, and only that inner DTO is mapped into the
            // grid rows.
            List<EmployeeDto> employees = result.Items.Select(x => x.Employee).ToList();
            gridControl.DataSource = _objectMapper.Map<List<EmployeeDto>, BindingList<EmployeeViewModel>>(employees);
            // Reload resets DataSource, so the saved layout is applied again after every reload;
            // while _pageConfigurationDto is null the grid keeps its current layout.
            GridViewExtension.LoadLayoutString(gridView, _pageConfigurationDto?.Config);
            // The localized "Record {0} of {1}" template and the total count are formatted by
            // _page. The result is passed through L once more before it becomes the navigator
            // text.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        /// <summary>
        /// The dialog edits a fresh view model through bindingSource1. Only when the dialog returns
        /// OK is that model mapped to a create DTO and sent, so Cancel sends nothing.
        /// </summary>
        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new EmployeeViewModel();
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<EmployeeViewModel, EmployeeCreateDto>(model);
                await _employeeAppService.CreateAsync(input);
                await Reload();
            }
        }

        /// <summary>
        /// Binds the focused row's own view model to the dialog. On OK, whatever the dialog left in
        /// that model is mapped and sent under its Id. With no focused row, the handler does
        /// nothing.
        /// </summary>
        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView.GetFocusedRow() as EmployeeViewModel;
            if (model == null)
            {
                return;
            }
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<EmployeeViewModel, EmployeeUpdateDto>(model);
                await _employeeAppService.UpdateAsync(model.Id, input);
                await Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = gridView.GetFocusedRow() as EmployeeViewModel;
            // The || short-circuits, so no confirmation box appears when no row is focused. Any
            // answer other than Yes returns without deleting.
            if (model == null || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _employeeAppService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The page position in _page is left as it is, so this refreshes the current page.
            await Reload();
        }

        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the grid's current layout string under the page's route key. The returned
            // configuration replaces _pageConfigurationDto, so later reloads reapply this layout.
            _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "Personnel.Employees",
                Config = GridViewExtension.GetLayoutString(gridView)
            });
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting the saved configuration does not change the grid that is showing.
            await _pageConfigurationAppService.DeletePageConfigAsync("Personnel.Employees");
            // Clearing the field makes later Reload calls pass a null config, so the grid keeps
            // whatever layout it already has.
            _pageConfigurationDto = null;
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private async void EmployeesView_Load(object sender, EventArgs e)
        {
            // Starts the whole initialization sequence once, when the control first loads.
            await InitDataBindLoadAsync();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, then lets the base
            // class release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, grid, columns and lookup editors and wires their events. The built-in
        /// navigator buttons are hidden and replaced by four custom buttons whose tags drive _page.
        /// Both lookup editors are attached as column editors for UserId and WorkGroupId.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmployeesView));
            this.ribbonControl1 = new RibbonControl();
            this.btnAdd = new BarButtonItem();
            this.btnEdit = new BarButtonItem();
            this.btnDelete = new BarButtonItem();
            this.btnReload = new BarButtonItem();
            this.btnLayout = new BarButtonItem();
            this.btnLayoutRestore = new BarButtonItem();
            this.barSubItemLayout = new BarSubItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.EmployeeCode = new GridColumn();
            this.EmployeeName = new GridColumn();
            this.BaseSalary = new GridColumn();
            this.Coefficient = new GridColumn();
            this.UserId = new GridColumn();
            this.repositoryItemTextEditUserList = new RepositoryItemLookUpEdit();
            this.WorkGroupId = new GridColumn();
            this.repositoryItemLookUpEditWorkGroup = new RepositoryItemLookUpEdit();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEditUserList)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEditWorkGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] {
                this.ribbonControl1.ExpandCollapseItem,
                this.ribbonControl1.SearchEditItem,
                this.btnAdd,
                this.btnEdit,
                this.btnDelete,
                this.btnReload,
                this.btnLayout,
                this.btnLayoutRestore,
                this.barSubItemLayout});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
                this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(1085, 31);
            this.ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "AddFactory";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "EditFactory";
            this.btnEdit.Id = 2;
            this.btnEdit.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "DeleteFactory";
            this.btnDelete.Id = 3;
            this.btnDelete.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // btnLayout
            // 
            this.btnLayout.Caption = "Layout";
            this.btnLayout.Id = 5;
            this.btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ItemClick += new ItemClickEventHandler(this.btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            this.btnLayoutRestore.Caption = "LayoutRestore";
            this.btnLayoutRestore.Id = 6;
            this.btnLayoutRestore.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage")));
            this.btnLayoutRestore.Name = "btnLayoutRestore";
            this.btnLayoutRestore.ItemClick += new ItemClickEventHandler(this.btnLayoutRestore_ItemClick);
            // 
            // barSubItemLayout
            // 
            this.barSubItemLayout.Caption = "barSubItemLayout";
            this.barSubItemLayout.Id = 7;
            this.barSubItemLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            this.barSubItemLayout.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.btnLayout),
                new LinkPersistInfo(this.btnLayoutRestore)});
            this.barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup1,
                this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup3.ItemLinks.Add(this.barSubItemLayout);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
                new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
                new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
                new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
                new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemTextEditUserList,
                this.repositoryItemLookUpEditWorkGroup});
            this.gridControl.Size = new System.Drawing.Size(1085, 774);
            this.gridControl.TabIndex = 14;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
                this.EmployeeCode,
                this.EmployeeName,
                this.BaseSalary,
                this.Coefficient,
                this.UserId,
                this.WorkGroupId});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;
            this.gridView.OptionsEditForm.EditFormColumnCount = 1;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // EmployeeCode
            // 
            this.EmployeeCode.Caption = "gridColumn1";
            this.EmployeeCode.FieldName = "EmployeeCode";
            this.EmployeeCode.Name = "EmployeeCode";
            this.EmployeeCode.Visible = true;
            this.EmployeeCode.VisibleIndex = 0;
            // 
            // EmployeeName
            // 
            this.EmployeeName.Caption = "gridColumn2";
            this.EmployeeName.FieldName = "EmployeeName";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.Visible = true;
            this.EmployeeName.VisibleIndex = 1;
            // 
            // BaseSalary
            // 
            this.BaseSalary.Caption = "gridColumn3";
            this.BaseSalary.FieldName = "BaseSalary";
            this.BaseSalary.Name = "BaseSalary";
            this.BaseSalary.Visible = true;
            this.BaseSalary.VisibleIndex = 2;
            // 
            // Coefficient
            // 
            this.Coefficient.Caption = "gridColumn4";
            this.Coefficient.FieldName = "Coefficient";
            this.Coefficient.Name = "Coefficient";
            this.Coefficient.Visible = true;
            this.Coefficient.VisibleIndex = 3;
            // 
            // UserId
            // 
            this.UserId.Caption = "gridColumn1";
            this.UserId.ColumnEdit = this.repositoryItemTextEditUserList;
            this.UserId.FieldName = "UserId";
            this.UserId.Name = "UserId";
            this.UserId.Visible = true;
            this.UserId.VisibleIndex = 4;
            this.UserId.Width = 206;
            // 
            // repositoryItemTextEditUserList
            // 
            this.repositoryItemTextEditUserList.AutoHeight = false;
            this.repositoryItemTextEditUserList.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemTextEditUserList.Name = "repositoryItemTextEditUserList";
            // 
            // WorkGroupId
            // 
            this.WorkGroupId.Caption = "WorkGroupId";
            this.WorkGroupId.ColumnEdit = this.repositoryItemLookUpEditWorkGroup;
            this.WorkGroupId.FieldName = "WorkGroupId";
            this.WorkGroupId.Name = "WorkGroupId";
            this.WorkGroupId.Visible = true;
            this.WorkGroupId.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEditWorkGroup
            // 
            this.repositoryItemLookUpEditWorkGroup.AutoHeight = false;
            this.repositoryItemLookUpEditWorkGroup.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWorkGroup.Name = "repositoryItemLookUpEditWorkGroup";
            // 
            // EmployeesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "EmployeesView";
            this.Size = new System.Drawing.Size(1085, 805);
            this.Load += new EventHandler(this.EmployeesView_Load);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEditUserList)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEditWorkGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
