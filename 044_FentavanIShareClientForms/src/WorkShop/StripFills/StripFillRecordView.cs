/*
 * Shows strip fill records in a read-only DevExpress grid, with a ribbon Reload button and paging
 * through custom navigator buttons. The constructor stores its services, builds the designer
 * layout and then starts InitData without waiting for it. InitData localizes the ribbon button and
 * column captions, adds dynamic buttons and loads the first page. Reload fetches one page from the
 * app service using the shared `_page` state, maps the DTOs to view models, binds them and writes
 * the record counter. Navigator clicks move `_page` before reloading, and every new data source
 * assignment fires DataSourceChanged, which rebuilds the columns.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills.ViewModels;
using Fentavan.Optimization.StripFillRecords;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop.StripFills
{
    /// <summary>
    /// Implements ABP's ITransientDependency, so each resolution from the container builds a new
    /// control that loads its own data.
    /// </summary>
    public class StripFillRecordView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Indexed by resource keys such as "iShare::Permission:Reload" to get the localized text
        /// for captions and the navigator counter.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IStripFillRecordsAppService _stripFillRecordsAppService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private IContainer components;
        private GridControl gridControl_optimizeHistory;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn11;
        private RibbonControl ribbonControl2;
        private BarButtonItem btnReload;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup9;
        /// <summary>
        /// Paging position shared by Reload, which reads it to build the query, and the navigator
        /// handler, which moves it before reloading.
        /// </summary>
        private PagedModel _page = new PagedModel();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="l"></param>
        /// <param name="objectMapper"></param>
        /// <param name="stripFillRecordsAppService"></param>
        /// <param name="addDynamicButtonService"></param>
        public StripFillRecordView(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IStripFillRecordsAppService stripFillRecordsAppService,
            IAddDynamicButtonService addDynamicButtonService
            )
        {
            _addDynamicButtonService = addDynamicButtonService;
            L = l;
            _objectMapper = objectMapper;
            _stripFillRecordsAppService = stripFillRecordsAppService;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Async void, so the constructor returns at the first await and exceptions thrown after
        /// that point do not reach the caller.
        /// </summary>
        private async void InitData()
        {
            btnReload.Caption = L["iShare::Permission:Reload"];
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L); //初始化图片

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            //列名多语言化    https://docs.devexpress.com/WindowsForms/17457/common-features/localization/how-to-localize-grid-control-column-headers
            foreach (GridColumn col in gridView1.Columns.ToList())
            {
                // Builds the caption key from the bound field: a column with FieldName "PlanNo"
                // gets the text for "Optimization::CSVOptimizeLog:PlanNo".
                col.Caption = L[$"Optimization::CSVOptimizeLog:{col.FieldName}"];
            }
            gridView1.OptionsReadOnly();
            gridView1.LoadLayoutString(""); //行顺序重置、网格行宽重置
            await Reload();
            gridView1.LoadLayoutString(""); //行顺序重置、网格行宽重置
        }

        private async Task Reload()
        {
            // Sorting is "CreationTime desc", so the newest records come first, and the page
            // window is taken from `_page`.
            var list = await _stripFillRecordsAppService.GetListAsync(new GetStripFillRecordsInput() { Sorting = nameof(StripFillRecordDto.CreationTime) + " desc" }.Paged(_page));
            var viewList = _objectMapper.Map<IReadOnlyList<StripFillRecordDto>, IReadOnlyList<StripFillRecordViewModel>>(list.Items);
            gridControl_optimizeHistory.DataSource = viewList;
            // The localized counter format and the total count go through `_page.ToString`, and
            // the result is looked up in L once more.
            gridControl_optimizeHistory.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], list.TotalCount)];
        }

        private async void gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The Tag is one of "FirstPage", "PrevPage", "NextPage" or "LastPage", as set on the
            // custom navigator buttons in InitializeComponent.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        /// <summary>
        /// 重新加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        #region GridView本地化

        /// <summary>
        /// 当网格数据源被重新分配时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg_sawFillLog_view_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs after each Reload, because Reload assigns a new DataSource to the grid.
            GridView gridView = sender as GridView;
            localization(gridView);
        }

        public void localization(GridView gridView)
        {

            // Creates columns from the fields of the bound data, so the captions and visibility
            // set afterwards apply to those generated columns.
            gridView.PopulateColumns();  //创建列
            gridView.OptionsView.ColumnAutoWidth = false;
            //列标题从资源文件读取，无资源的列隐藏
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                gridView.Columns[i].Width = 180;
                ComponentResourceManager resources = new ComponentResourceManager(this.GetType());
                // A column whose field name has no string in this control's resource file is
                // hidden rather than shown with a raw name.
                if (!string.IsNullOrWhiteSpace(resources.GetString(gridView.Columns[i].FieldName)))
                {
                    gridView.Columns[i].Caption = resources.GetString(gridView.Columns[i].FieldName);
                }
                else
                {
                    gridView.Columns[i].Visible = false;
                }
            }
            // Redraws the rows so the new captions, widths and visibility take effect at once.
            gridView.RefreshData(); //刷新网格视图中的行
        }

        #endregion

        /// <summary>
        /// 网格视图自定义列显示文本【优化日志文件处理状态0传输采集完成 1优化完成 2优化异常】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void dg_sawFillLog_view_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs eventArgs)
        {
            // Applies only to a column bound to "Status" and only when the value is a boxed int.
            // Values 0, 1 and 2 get fixed labels, and any other value keeps the grid's default
            // text.
            if (eventArgs.Column.FieldName == "Status")
            {
                var value = eventArgs.Value;
                if (value is int)
                {
                    switch ((int)value)
                    {
                        case 0:
                            eventArgs.DisplayText = "传输成功";
                            break;
                        case 1:
                            eventArgs.DisplayText = "优化成功";
                            break;
                        case 2:
                            eventArgs.DisplayText = "优化失败";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten columns bound by FieldName and hides the built-in navigator buttons. It adds
        /// four custom paging buttons whose Tags feed `_page.Actions`, hooks the grid events and
        /// puts the single Reload button on a ribbon with hidden page headers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StripFillRecordView));
            this.gridControl_optimizeHistory = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.ribbonControl2 = new RibbonControl();
            this.btnReload = new BarButtonItem();
            this.ribbonPage2 = new RibbonPage();
            this.ribbonPageGroup9 = new RibbonPageGroup();
            ((ISupportInitialize)(this.gridControl_optimizeHistory)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.ribbonControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_optimizeHistory
            // 
            this.gridControl_optimizeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_optimizeHistory.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
                new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
                new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
                new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
                new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl_optimizeHistory.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl_optimizeHistory.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.gridControl_optimizeHistory_EmbeddedNavigator_ButtonClick);
            this.gridControl_optimizeHistory.Location = new System.Drawing.Point(0, 31);
            this.gridControl_optimizeHistory.MainView = this.gridView1;
            this.gridControl_optimizeHistory.MenuManager = this.ribbonControl2;
            this.gridControl_optimizeHistory.Name = "gridControl_optimizeHistory";
            this.gridControl_optimizeHistory.Size = new System.Drawing.Size(1357, 800);
            this.gridControl_optimizeHistory.TabIndex = 4;
            this.gridControl_optimizeHistory.UseEmbeddedNavigator = true;
            this.gridControl_optimizeHistory.ViewCollection.AddRange(new BaseView[] {
                this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.gridColumn1,
                this.gridColumn2,
                this.gridColumn3,
                this.gridColumn4,
                this.gridColumn5,
                this.gridColumn6,
                this.gridColumn7,
                this.gridColumn8,
                this.gridColumn9,
                this.gridColumn11});
            this.gridView1.GridControl = this.gridControl_optimizeHistory;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.dg_sawFillLog_view_CustomColumnDisplayText);
            this.gridView1.DataSourceChanged += new EventHandler(this.dg_sawFillLog_view_DataSourceChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "PlanNo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Handler";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "ExceptionMsg";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "UpdateStatus";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "OptimizationType";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn6";
            this.gridColumn6.FieldName = "ImportPartOptParams";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "gridColumn7";
            this.gridColumn7.FieldName = "ImportPartSawParams";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "gridColumn8";
            this.gridColumn8.FieldName = "EndTime";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "CreationTime";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "IPAddress";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new BarItem[] {
                this.ribbonControl2.ExpandCollapseItem,
                this.ribbonControl2.SearchEditItem,
                this.btnReload});
            this.ribbonControl2.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl2.MaxItemId = 10;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.Pages.AddRange(new RibbonPage[] {
                this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl2.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl2.Size = new System.Drawing.Size(1357, 31);
            this.ribbonControl2.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnReload
            // 
            this.btnReload.Caption = "Reload";
            this.btnReload.Id = 4;
            this.btnReload.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReload.ImageOptions.SvgImage")));
            this.btnReload.Name = "btnReload";
            this.btnReload.ItemClick += new ItemClickEventHandler(this.btnReload_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new RibbonPageGroup[] {
                this.ribbonPageGroup9});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnReload);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // StripFillRecordView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_optimizeHistory);
            this.Controls.Add(this.ribbonControl2);
            this.Name = "StripFillRecordView";
            this.Size = new System.Drawing.Size(1357, 831);
            ((ISupportInitialize)(this.gridControl_optimizeHistory)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.ribbonControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
