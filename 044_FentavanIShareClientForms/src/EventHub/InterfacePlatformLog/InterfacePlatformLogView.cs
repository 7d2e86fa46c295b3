/*
 * Provides a searchable, paged grid of interface platform log records, with a dialog for viewing
 * one record and buttons to save or reset the grid layout. On Load, InitDataBindLoadAsync
 * localizes the controls, binds the filter editors to the search view model through mvvmContext1,
 * adds the dynamic ribbon buttons and fetches any saved layout, then calls Reload. Reload is the
 * one path that reads the filters, the grid sorting and the shared _page state, queries the app
 * service, maps the results onto the grid and updates the navigator text. Paging buttons and
 * Search move _page before calling Reload.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.EventHubs.BusinessEventLogs;
using Fentavan.EventHubs.InterfacePlatformLogs;
using Fentavan.IShare.Client.Core.Extensions.DateTimeConvert;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.UI;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog
{
    /// <summary>
    /// Implements ITransientDependency, so ABP's container builds a new instance, with its
    /// constructor dependencies, each time the view is resolved.
    /// </summary>
    public class InterfacePlatformLogView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// One dialog instance is injected and reused for every View click; only its bindingSource1
        /// data changes between uses.
        /// </summary>
        private readonly InterfacePlatformLogDialog _interfacePlatformLogDialog;

        private readonly ILocalizationConfiguration L;

        private readonly IInterfacePlatformLogsAppService _interfacePlatformLogsAppService;

        private readonly IObjectMapper _objectMapper;

        /// <summary>
        /// Holds the saved layout from load until the first Reload applies it, then is set to null
        /// so later reloads leave the user's current column layout alone.
        /// </summary>
        private PageConfigurationDto _pageConfigurationDto;

        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// 显示分页bar
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public InterfacePlatformLogView(ILocalizationConfiguration l,
            IInterfacePlatformLogsAppService interfacePlatformLogsAppService,
            IObjectMapper objectMapper,
            InterfacePlatformLogDialog interfacePlatformLogDialog,
            IPageConfigurationAppService pageConfigurationAppService,
            IAddDynamicButtonService addDynamicButtonService)
        {
            L = l;
            _interfacePlatformLogsAppService = interfacePlatformLogsAppService;
            _objectMapper = objectMapper;
            _pageConfigurationAppService = pageConfigurationAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _interfacePlatformLogDialog = interfacePlatformLogDialog;
            // Only creates the designer controls and wires their handlers; localization, bindings
            // and data loading wait for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the layout config must be fetched before the first Reload, because
        /// Reload is what applies it.
        /// </summary>
        private async Task InitDataBindLoadAsync()
        {
            Controls.SetControlsStyle();

            #region 初始化多语言
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
            btnView.InitImageAndLanguage("iShare::Permission:View", L);
            btnView.Caption = L["iShare::Permission:View"];
            // Indexes 0 to 3 follow the order of the custom buttons added in InitializeComponent:
            // FirstPage, PrevPage, NextPage, LastPage.
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[0].Hint = L["iShare::FirstPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[1].Hint = L["iShare::PrevPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[2].Hint = L["iShare::NextPage"];
            gridControl.EmbeddedNavigator.Buttons.CustomButtons[3].Hint = L["iShare::LastPage"];
            txtStartTime.Properties.NullValuePrompt = L["EventHubs::CreationTime"];
            txtEndTime.Properties.NullValuePrompt = L["EventHubs::CreationTime"];
            txtInterfaceName.Properties.NullValuePrompt = L["EventHubs::InterfaceName"];
            txtKey.Properties.NullValuePrompt = L["EventHubs::Key"];
            ddlEventExecuteStatus.Properties.NullValuePrompt = L["EventHubs::EventExecuteStatus"];
            // The designer gives this editor a Delete button; this handler sets EditValue to null
            // so the status filter can be cleared.
            ddlEventExecuteStatus.Properties.ButtonClick += Properties_ButtonClick;
            txtStartTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            txtEndTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            #endregion

            // Fills the lookup from the EventExecuteStatus enum, with captions keyed by this
            // prefix plus the member name, the same keys gridView_CustomColumnDisplayText uses.
            LookupEditControlHelper<EventExecuteStatus>.InitLookupEditDatasource(ddlEventExecuteStatus, L, "EventHubs::EventExecuteStatus:Enum:");

            // Binds each editor's EditValue to the named property of
            // InterfacePlaformLogSearchViewModel (set as ViewModelType in InitializeComponent);
            // Reload reads the filters back from that view model.
            mvvmContext1.SetBinding(txtStartTime, c => c.EditValue, "StartTime");
            mvvmContext1.SetBinding(txtEndTime, c => c.EditValue, "EndTime");
            mvvmContext1.SetBinding(txtInterfaceName, c => c.EditValue, "InterfaceName");
            mvvmContext1.SetBinding(txtKey, c => c.EditValue, "Key");
            mvvmContext1.SetBinding(ddlEventExecuteStatus, c => c.EditValue, "EventExecuteStatus");

            gridView.OptionsNotAllow();

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("EventHubs.InterfacePlatformLogs");
            await Reload();
        }
        private void Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                lookUpEdit.EditValue = null;
            }
        }
        /// <summary>
        /// 重载页面数据
        /// </summary>
        /// <returns></returns>
        private async Task Reload()
        {
            // The view model instance comes from mvvmContext1, so it holds whatever the bound
            // editors currently show.
            var model = mvvmContext1.GetViewModel<InterfacePlaformLogSearchViewModel>();
            #region 获取数据
            // Both time filters pass through ToServeUTC before sending, and Paged(_page) adds the
            // current page position to the query.
            var result = await _interfacePlatformLogsAppService.GetListAsync(new GetInterfacePlatformLogsInput
            {
                Sorting = gridView.GetSortExpression(),
                Key = model.Key,
                StartTime = model.StartTime.ToServeUTC(),
                EndTime = model.EndTime.ToServeUTC(),
                InterfaceName = model.InterfaceName,
                EventExecuteStatus = model.EventExecuteStatus
            }.Paged(_page));

            #endregion
            // Assigning DataSource raises DataSourceChanged, which re-localizes every column
            // caption.
            gridControl.DataSource = _objectMapper.Map<System.Collections.Generic.IReadOnlyList<InterfacePlatformLogDto>, System.Collections.Generic.IReadOnlyList<InterfacePlatformLogViewModel>>(result.Items);
            // The page text is built by _page.ToString from a localized format and the server's
            // total count, then looked up through L once more.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];

            //加载布局文件
            if (_pageConfigurationDto != null)
            {
                // Applied after the data source is set, and only when a saved layout was fetched;
                // clearing the field stops later reloads from overwriting changes.
                gridView.LoadLayoutString(_pageConfigurationDto.Config);
                _pageConfigurationDto = null;
            }
        }

        /// <summary>
        /// e.Button.Tag is the tag string of the custom navigator button ("FirstPage", "PrevPage",
        /// "NextPage" or "LastPage"), which _page.Actions uses to move the page before reloading.
        /// </summary>
        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            //选择分页操作
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// Saves the grid layout under the same route key that InitDataBindLoadAsync reads, so it
        /// is applied the next time the view loads.
        /// </summary>
        private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
            {
                RouteKey = "EventHubs.InterfacePlatformLogs",
                Config = gridView.GetLayoutString(),
            });

            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only deletes the stored layout; the grid on screen keeps its current layout until
            // the view is loaded again.
            await _pageConfigurationAppService.DeletePageConfigAsync("EventHubs.InterfacePlatformLogs");
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "EventExecuteStatus")
            {
                // For example, a value of Failed becomes the key
                // "EventHubs::EventExecuteStatus:Enum:Failed", the same key the status lookup
                // uses.
                e.DisplayText = L["EventHubs::EventExecuteStatus:Enum:" + e.Value.ToString()];
            }
        }

        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions use "EventHubs::" plus the field name, so a column InterfaceName gets
            // "EventHubs::InterfaceName", the same key as that filter's prompt.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["EventHubs::" + column.FieldName];
            }
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always starts at the first page, so a page position from earlier
            // filters is not carried over to the new result set.
            _page.Actions("FirstPage");
            await Reload();
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Compares the cell value's string form with the enum member name, so it matches
            // whether the row holds the enum or its name as text.
            string value = gridView.GetRowCellValue(e.RowHandle, "EventExecuteStatus").ToString();
            if (value == EventExecuteStatus.Failed.ToString())
            {
                // Only Failed rows get this background, and every cell of such a row is
                // tinted.
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 193, 193);// 未完成
            }
        }

        /// <summary>
        /// 加载页面数据
        /// </summary>
        private async void InterfacePlatformLogView_Load(object sender, EventArgs e)
        {
            // Load is the only event that starts initialization and the first data fetch.
            await InitDataBindLoadAsync();
        }

        private async void btnView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The cast yields null when no row is focused, and then nothing happens.
            var viewModel = gridView.GetFocusedRow() as InterfacePlatformLogViewModel;
            if (viewModel == null)
            {
                return;
            }
            // Fetches the full record by Id from the service instead of using the grid row, then
            // binds it to the dialog and shows it modally.
            var dto = await _interfacePlatformLogsAppService.GetAsync(viewModel.Id);
            _interfacePlatformLogDialog.bindingSource1.DataSource = dto;
            _interfacePlatformLogDialog.ShowDialog();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private BarButtonItem btnReload;
        private BarButtonItem btnLayout;
        private BarButtonItem btnLayoutRestore;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridViewEx gridView;
        private LookUpEdit ddlEventExecuteStatus;
        private TextEdit txtInterfaceName;
        private TextEdit txtKey;
        private SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem labInterfaceName;
        private DevExpress.XtraLayout.LayoutControlItem labKey;
        private DevExpress.XtraLayout.LayoutControlItem labEventExecuteStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DateEdit txtStartTime;
        private DateEdit txtEndTime;
        private DevExpress.XtraLayout.LayoutControlItem labEndTime;
        private DevExpress.XtraLayout.LayoutControlItem labStartTime;
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private BarButtonItem btnView;

        /// <summary>
        /// Disposes the components container, which also holds mvvmContext1 because it was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: builds the ribbon, filter editors, grid and layout items, and wires
        /// every event handler this class uses, including Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterfacePlatformLogView));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnReload = new BarButtonItem();
            btnLayout = new BarButtonItem();
            btnLayoutRestore = new BarButtonItem();
            btnView = new BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new GridViewEx();
            ddlEventExecuteStatus = new LookUpEdit();
            txtInterfaceName = new TextEdit();
            txtKey = new TextEdit();
            btnSearch = new SimpleButton();
            txtStartTime = new DateEdit();
            txtEndTime = new DateEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            labInterfaceName = new DevExpress.XtraLayout.LayoutControlItem();
            labKey = new DevExpress.XtraLayout.LayoutControlItem();
            labEventExecuteStatus = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            labStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            labEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            mvvmContext1 = new DevExpress.Utils.MVVM.MVVMContext(components);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddlEventExecuteStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInterfaceName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStartTime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtStartTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEndTime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEndTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labInterfaceName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labKey).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labEventExecuteStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mvvmContext1).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                ribbonControl1.SearchEditItem,
                btnReload,
                btnLayout,
                btnLayoutRestore,
                btnView});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 11;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                ribbonPage1});
            ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbonControl1.Size = new System.Drawing.Size(1342, 31);
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            btnReload.Caption = "Reload";
            btnReload.Id = 4;
            btnReload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReload.ImageOptions.SvgImage");
            btnReload.Name = "btnReload";
            btnReload.ItemClick += new ItemClickEventHandler(btnReload_ItemClick);
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 8;
            btnLayout.ImageOptions.Image = global::Fentavan.iShare.Client.Properties.Resources.tablelayout_32x32;
            btnLayout.Name = "btnLayout";
            btnLayout.ItemClick += new ItemClickEventHandler(btnLayout_ItemClick);
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 9;
            btnLayoutRestore.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            btnLayoutRestore.ItemClick += new ItemClickEventHandler(btnLayoutRestore_ItemClick);
            // 
            // btnView
            // 
            btnView.Caption = "btnView";
            btnView.Id = 10;
            btnView.Name = "btnView";
            btnView.ItemClick += new ItemClickEventHandler(btnView_ItemClick);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                ribbonPageGroup3,
                ribbonPageGroup1});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnReload);
            ribbonPageGroup3.ItemLinks.Add(btnView);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnLayout);
            ribbonPageGroup1.ItemLinks.Add(btnLayoutRestore);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControl);
            layoutControl1.Controls.Add(ddlEventExecuteStatus);
            layoutControl1.Controls.Add(txtInterfaceName);
            layoutControl1.Controls.Add(txtKey);
            layoutControl1.Controls.Add(btnSearch);
            layoutControl1.Controls.Add(txtStartTime);
            layoutControl1.Controls.Add(txtEndTime);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 31);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(740, 502, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1342, 761);
            layoutControl1.TabIndex = 17;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControl
            // 
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
                new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
                new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
                new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
                new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            gridControl.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(gridControl_EmbeddedNavigator_ButtonClick);
            gridControl.Location = new System.Drawing.Point(2, 31);
            gridControl.MainView = gridView;
            gridControl.MenuManager = ribbonControl1;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1338, 728);
            gridControl.TabIndex = 18;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new BaseView[] {
                gridView});
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            gridView.DataSourceChanged += new EventHandler(gridView_DataSourceChanged);
            // 
            // ddlEventExecuteStatus
            // 
            ddlEventExecuteStatus.Location = new System.Drawing.Point(293, 5);
            ddlEventExecuteStatus.MenuManager = ribbonControl1;
            ddlEventExecuteStatus.Name = "ddlEventExecuteStatus";
            ddlEventExecuteStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            ddlEventExecuteStatus.Size = new System.Drawing.Size(145, 20);
            ddlEventExecuteStatus.StyleController = layoutControl1;
            ddlEventExecuteStatus.TabIndex = 19;
            // 
            // txtInterfaceName
            // 
            txtInterfaceName.Location = new System.Drawing.Point(148, 5);
            txtInterfaceName.MenuManager = ribbonControl1;
            txtInterfaceName.Name = "txtInterfaceName";
            txtInterfaceName.Size = new System.Drawing.Size(141, 20);
            txtInterfaceName.StyleController = layoutControl1;
            txtInterfaceName.TabIndex = 20;
            // 
            // txtKey
            // 
            txtKey.Location = new System.Drawing.Point(2, 5);
            txtKey.Name = "txtKey";
            txtKey.Size = new System.Drawing.Size(142, 20);
            txtKey.StyleController = layoutControl1;
            txtKey.TabIndex = 21;
            // 
            // btnSearch
            // 
            btnSearch.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSearch.ImageOptions.Image");
            btnSearch.Location = new System.Drawing.Point(739, 5);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(63, 22);
            btnSearch.StyleController = layoutControl1;
            btnSearch.TabIndex = 22;
            btnSearch.Text = "Search";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // txtStartTime
            // 
            txtStartTime.EditValue = null;
            txtStartTime.Location = new System.Drawing.Point(442, 5);
            txtStartTime.MenuManager = ribbonControl1;
            txtStartTime.Name = "txtStartTime";
            txtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtStartTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            txtStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtStartTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            txtStartTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtStartTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            txtStartTime.Size = new System.Drawing.Size(141, 20);
            txtStartTime.StyleController = layoutControl1;
            txtStartTime.TabIndex = 23;
            // 
            // txtEndTime
            // 
            txtEndTime.EditValue = null;
            txtEndTime.Location = new System.Drawing.Point(594, 5);
            txtEndTime.MenuManager = ribbonControl1;
            txtEndTime.Name = "txtEndTime";
            txtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtEndTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            txtEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtEndTime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            txtEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtEndTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            txtEndTime.Size = new System.Drawing.Size(141, 20);
            txtEndTime.StyleController = layoutControl1;
            txtEndTime.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                labInterfaceName,
                labKey,
                labEventExecuteStatus,
                layoutControlItem5,
                emptySpaceItem1,
                labStartTime,
                labEndTime});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1342, 761);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1342, 732);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // labInterfaceName
            // 
            labInterfaceName.Control = txtInterfaceName;
            labInterfaceName.Location = new System.Drawing.Point(146, 0);
            labInterfaceName.Name = "labInterfaceName";
            labInterfaceName.Size = new System.Drawing.Size(145, 26);
            labInterfaceName.TextSize = new System.Drawing.Size(0, 0);
            labInterfaceName.TextVisible = false;
            // 
            // labKey
            // 
            labKey.Control = txtKey;
            labKey.Location = new System.Drawing.Point(0, 0);
            labKey.Name = "labKey";
            labKey.Size = new System.Drawing.Size(146, 26);
            labKey.TextSize = new System.Drawing.Size(0, 0);
            labKey.TextVisible = false;
            // 
            // labEventExecuteStatus
            // 
            labEventExecuteStatus.Control = ddlEventExecuteStatus;
            labEventExecuteStatus.Location = new System.Drawing.Point(291, 0);
            labEventExecuteStatus.Name = "labEventExecuteStatus";
            labEventExecuteStatus.Size = new System.Drawing.Size(149, 26);
            labEventExecuteStatus.TextSize = new System.Drawing.Size(0, 0);
            labEventExecuteStatus.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnSearch;
            layoutControlItem5.Location = new System.Drawing.Point(737, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(67, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(804, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(538, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labStartTime
            // 
            labStartTime.Control = txtStartTime;
            labStartTime.Location = new System.Drawing.Point(440, 0);
            labStartTime.Name = "labStartTime";
            labStartTime.Size = new System.Drawing.Size(145, 26);
            labStartTime.TextSize = new System.Drawing.Size(0, 0);
            labStartTime.TextVisible = false;
            // 
            // labEndTime
            // 
            labEndTime.Control = txtEndTime;
            labEndTime.CustomizationFormText = "-";
            labEndTime.Location = new System.Drawing.Point(585, 0);
            labEndTime.Name = "labEndTime";
            labEndTime.Size = new System.Drawing.Size(152, 26);
            labEndTime.Text = "-";
            labEndTime.TextSize = new System.Drawing.Size(4, 14);
            // 
            // mvvmContext1
            // 
            mvvmContext1.ContainerControl = this;
            mvvmContext1.ViewModelType = typeof(InterfacePlaformLogSearchViewModel);
            // 
            // InterfacePlatformLogView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(ribbonControl1);
            Name = "InterfacePlatformLogView";
            Size = new System.Drawing.Size(1342, 792);
            Load += new EventHandler(InterfacePlatformLogView_Load);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddlEventExecuteStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInterfaceName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStartTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtStartTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEndTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEndTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)labInterfaceName).EndInit();
            ((System.ComponentModel.ISupportInitialize)labKey).EndInit();
            ((System.ComponentModel.ISupportInitialize)labEventExecuteStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)labStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)labEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)mvvmContext1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
