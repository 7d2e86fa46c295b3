/*
 * A WinForms user control lists rows awaiting installation assignment in a checkbox grid. It lets
 * the user assign the selected rows to one or more users, picked from a second grid that drops
 * down under the Assign ribbon button. On Load, InitDataBindLoadAsync styles and localizes the
 * controls, shows Assign only when the policy is granted, adds customizable buttons and calls
 * Reload. Reload binds the assignment list and then calls RefreshUsersInfo to rebind the user
 * list. Confirm sends the chosen users and the distinct SalesOrderIds to the batch-create service,
 * then reloads on success or shows the exception message on failure.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.iShare.Users;
using Fentavan.Package.Packages;
using Fentavan.SalesOrder.Dealers;
using Fentavan.Shipment.InstallationOrderPackageDetails;
using Fentavan.Shipment.InstallationOrders;
using Fentavan.Shipment.ShippingOrderPackageDetails;
using Fentavan.Shipment.ShippingOrders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    /// <summary>
    /// Implements ITransientDependency, so each resolution from the container yields a new view
    /// with its own grids and flags.
    /// </summary>
    public class InstallationAssignmentView : XtraUserControl,
        Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly IUserExtendAppService _userExtendAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPackageAppService _packageAppService;
        private readonly IShippingOrdersAppService _shippingOrdersAppService;
        private readonly IShippingOrderPackageDetailsAppService _shippingOrderPackageDetailsAppService;
        private readonly IInstallationOrdersAppService _installationOrdersAppService;
        private readonly IInstallationOrderPackageDetailsAppService _installationOrderPackageDetailsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IDealerAppService _identityUserAppService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;
        private PageConfigurationDto _pageConfigurationDto;
        private PageConfigurationDto _pageConfigurationDto1;

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl gridControl1;
        private GridView gridView1;
        private BarButtonItem btnAssign;
        private BarButtonItem btnReload;
        private RibbonPageGroup ribbonPageGroup2;
        private PopupControlContainer popupControlContainer1;
        private SimpleButton btnConfirm;
        private GridControl gridControl2;
        private GridView gridView2;

        /// <summary>
        /// Cleared by the first DataSourceChanged, so main-grid captions are localized only once
        /// rather than after every Reload.
        /// </summary>
        private bool _firstLoad = true;

        private PagedModel _page = new PagedModel();

        public InstallationAssignmentView(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IUserExtendAppService userExtendAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPackageAppService packageAppService,
            IDealerAppService identityUserAppService,
            IShippingOrdersAppService shippingOrdersAppService,
            IShippingOrderPackageDetailsAppService shippingOrderPackageDetailsAppService,
            IInstallationOrdersAppService installationOrdersAppService,
            IInstallationOrderPackageDetailsAppService installationOrderPackageDetailsAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IPageConfigurationAppService pageConfigurationAppService)
        {
            _addDynamicButtonService = addDynamicButtonService;

            L = l;
            _objectMapper = objectMapper;
            _userExtendAppService = userExtendAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _identityUserAppService = identityUserAppService;
            _packageAppService = packageAppService;
            _shippingOrdersAppService = shippingOrdersAppService;
            _shippingOrderPackageDetailsAppService = shippingOrderPackageDetailsAppService;
            _installationOrdersAppService = installationOrdersAppService;
            _installationOrderPackageDetailsAppService = installationOrderPackageDetailsAppService;
            _pageConfigurationAppService = pageConfigurationAppService;
            // InitializeComponent runs after every service field is assigned, and the handlers it
            // wires (Load, Click, ItemClick) read those fields.
            InitializeComponent();
        }

        private async Task InitDataBindLoadAsync()
        {

            Controls.SetControlsStyle();

            btnAssign.InitImageAndLanguage("Shipment::Permission:Assign", L);
            // Without the policy the button is hidden (Never), so the user popup and Confirm
            // cannot be reached.
            btnAssign.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Installation.InstallationAssignment.Assign") ?
                DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnReload.InitImageAndLanguage("Shipment::Permission:Reload", L);

            btnConfirm.InitImageAndLanguage("Shipment::Confirm",L);

            // Forces gridControl2 to finish its initialization so gridView2 is ready before
            // RefreshUsersInfo binds users to it.
            gridControl2.ForceInitialize();

            gridView1.ShowLoadingPanel();
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync("Installation.InstallationAssignment", ribbonPage1, gridView1);
            await Reload();

            // Runs after Reload, because the columns of gridView2 come from its data binding in
            // RefreshUsersInfo; before binding there would be no columns to caption.
            foreach(var item in gridView2.Columns.ToList())
            {
                item.Caption = (string)L["Shipment::" + item.FieldName];
            }

        }

        private async Task RefreshUsersInfo()
        {
            gridView2.ShowLoadingPanel();
            var r1 = await _installationOrdersAppService.GetInstallationAssignmentUserListAysnc();
            // The mapped UserInfoViewModel rows supply the value field that btnConfirm_Click joins
            // into the user string.
            gridControl2.DataSource = _objectMapper.Map<IReadOnlyList<InstallationAssignmentUserDto>, IReadOnlyList<UserInfoViewModel>>(r1);
            gridView2.HideLoadingPanel();
        }


        /// <summary>
        /// DataSourceChanged fires on each Reload assignment; the flag stops the loop from running
        /// after the first.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            if (!_firstLoad)
                return;

            foreach (var item in gridView1.Columns.ToList())
            {
                item.Caption = (string)L["Shipment::" + item.FieldName];
            }
            _firstLoad = false;
        }

        private async Task Reload()
        {
            gridView1.ShowLoadingPanel();
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();
            var ret = await _shippingOrdersAppService.GetInstallationAssignmentListAsync();
            TimeSpan ts = stopwatch.Elapsed;
            // Keeps the loading panel up for at least 500 ms: a call taking 120 ms waits another
            // 380 ms, while one taking 600 ms gets no delay.
            if (ts.TotalMilliseconds < 500)
                await Task.Delay((int)(500 - ts.TotalMilliseconds));
            gridView1.HideLoadingPanel();
            // Binding after the panel is hidden replaces the list, and RefreshUsersInfo then
            // refreshes the user popup on each reload.
            gridControl1.DataSource = _objectMapper.Map<IReadOnlyList<InstallationAssignmentDto>, IReadOnlyList<InstallationAssignmentViewModel>>(ret);
            await RefreshUsersInfo();

        }

        /// <summary>
        /// Event handlers must return void, so the Reload task is awaited inside an async void
        /// method.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnConfirm_Click(object sender, EventArgs e)
        {
            // Joins the value of each checked user with commas, e.g. users with values a and b
            // give "a,b". The popup is hidden before any check, so it closes even when nothing is
            // chosen.
            var userNames = gridView2.GetSelectedRows().Select(s => (gridView2.GetRow(s) as UserInfoViewModel).value).JoinAsString(",");
            popupControlContainer1.HidePopup();
            if (userNames.IsNullOrWhiteSpace())
                return;
            var indxs = gridView1.GetSelectedRows();
            // With no rows checked in the main grid, the method returns without a service call.
            if (indxs.Length == 0)
                return;
            var input = new InstallationOrderBatchCreateDto();
            input.User = userNames;
            for (int i = 0; i < indxs.Length; i++)
            {
                var row = gridView1.GetRow(indxs[i]) as InstallationAssignmentViewModel;
                // AddIfNotContains keeps each SalesOrderId once: three checked rows sharing two
                // orders send two ids.
                input.SalesOrderIds.AddIfNotContains(row.SalesOrderId);
            }
            try
            {
                await _installationOrdersAppService.CreatedInstallationOrderAsync(input);
            }catch(Exception ex)
            {
                // On failure only the message is shown; Reload is skipped, so both grids keep
                // their current data and selection.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return;
            }
            await Reload();
        }

        private void popupControlContainer1_Popup(object sender, EventArgs e)
        {
            // Clears the previous check marks each time the popup opens, so earlier user picks
            // never carry into a new assignment.
            gridView2.ClearSelection();
        }

        private async void InstallationAssignmentView_Load(object sender, EventArgs e)
        {
            await InitDataBindLoadAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // ShippingStatus values are shown through the key "Shipment::Enum:" plus the value's
            // text. A null value keeps the grid's default display text.
            if (e.Column.FieldName == "ShippingStatus")
            {
                if (e.Value != null)
                {
                    e.DisplayText = (string)L["Shipment::Enum:" + e.Value.ToString()];
                }
            }
        }

        /// <summary>
        /// The popup is a hidden child control that btnAssign shows as its drop-down. Both grid
        /// views use checkbox multi-select, which is what GetSelectedRows reads in
        /// btnConfirm_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationAssignmentView));
            ribbonControl1 = new RibbonControl();
            btnAssign = new BarButtonItem();
            popupControlContainer1 = new PopupControlContainer(components);
            gridControl2 = new GridControl();
            gridView2 = new GridView();
            btnConfirm = new SimpleButton();
            btnReload = new BarButtonItem();
            ribbonPage1 = new RibbonPage();
            ribbonPageGroup1 = new RibbonPageGroup();
            ribbonPageGroup2 = new RibbonPageGroup();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupControlContainer1).BeginInit();
            popupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.AllowMinimizeRibbon = false;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                ribbonControl1.SearchEditItem,
                btnAssign,
                btnReload});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 3;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new RibbonPage[] {
                ribbonPage1});
            ribbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(1068, 31);
            // 
            // btnAssign
            // 
            btnAssign.ActAsDropDown = true;
            btnAssign.ButtonStyle = BarButtonStyle.DropDown;
            btnAssign.Caption = "Assign";
            btnAssign.DropDownControl = popupControlContainer1;
            btnAssign.Id = 1;
            btnAssign.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAssign.ImageOptions.Image");
            btnAssign.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnAssign.ImageOptions.LargeImage");
            btnAssign.Name = "btnAssign";
            // 
            // popupControlContainer1
            // 
            popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            popupControlContainer1.Controls.Add(gridControl2);
            popupControlContainer1.Controls.Add(btnConfirm);
            popupControlContainer1.Location = new System.Drawing.Point(19, 113);
            popupControlContainer1.Name = "popupControlContainer1";
            popupControlContainer1.Ribbon = ribbonControl1;
            popupControlContainer1.Size = new System.Drawing.Size(723, 516);
            popupControlContainer1.TabIndex = 4;
            popupControlContainer1.Visible = false;
            popupControlContainer1.Popup += new EventHandler(popupControlContainer1_Popup);
            // 
            // gridControl2
            // 
            gridControl2.Location = new System.Drawing.Point(3, 3);
            gridControl2.MainView = gridView2;
            gridControl2.MenuManager = ribbonControl1;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(717, 481);
            gridControl2.TabIndex = 2;
            gridControl2.ViewCollection.AddRange(new BaseView[] {
                gridView2});
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btnConfirm
            // 
            btnConfirm.Location = new System.Drawing.Point(324, 490);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new System.Drawing.Size(75, 23);
            btnConfirm.TabIndex = 1;
            btnConfirm.Text = "Confirm";
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 2;
            btnReload.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnReload.ImageOptions.Image");
            btnReload.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnReload.ImageOptions.LargeImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += new ItemClickEventHandler(btnReload_ItemClick);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
                ribbonPageGroup1,
                ribbonPageGroup2});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnAssign);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(btnReload);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl1.Location = new System.Drawing.Point(0, 31);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = ribbonControl1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1068, 645);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new BaseView[] {
                gridView1});
            gridControl1.DataSourceChanged += new EventHandler(gridControl1_DataSourceChanged);
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            // 
            // InstallationAssignmentView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(popupControlContainer1);
            Controls.Add(gridControl1);
            Controls.Add(ribbonControl1);
            Name = "InstallationAssignmentView";
            Size = new System.Drawing.Size(1068, 676);
            Load += new EventHandler(InstallationAssignmentView_Load);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupControlContainer1).EndInit();
            popupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
