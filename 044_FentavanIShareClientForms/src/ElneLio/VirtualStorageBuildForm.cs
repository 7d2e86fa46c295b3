/*
 * A DevExpress user control that lists virtual-storage saw tasks and loads configuration values
 * for them. The constructor stores injected services and builds the designer controls. OnFirstLoad
 * then sets up the grids and ribbon buttons, fills the task grid through ReloadTranH, and adds
 * customize buttons last. ReloadTranH gets task rows from the app service and rebuilds the
 * business-layer stack caches. It keeps only rows whose StackParam is "来料层数优先", sorts them by
 * OptimizationRun, and binds them to gridControl4. GetConfig copies configuration keys into the
 * read-only public properties, and InitBind shows or hides buttons according to granted policies.
 */
using Fentavan.Utility.Data;
using DevExpress.XtraEditors;
using ELTATO.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ElneLio;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Model;
using Volo.Abp;
using Volo.Abp.DependencyInjection;

namespace ElneLio
{
    public partial class VirtualStorageBuildForm : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization source passed to InitImageAndLanguage together with each permission key,
        /// which sets the image and text of the ribbon and search buttons.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Business layer whose CreateStackData and CreateLoadMaterialData are called on every
        /// ReloadTranH, before the grid is rebound.
        /// </summary>
        private readonly ElneLioBLL elneLioBll; 
        /// <summary>
        /// Supplies the task rows through GetTranhs, which ReloadTranH reads synchronously.
        /// </summary>
        private readonly IElneLioAppService _elneLioAppService;
        /// <summary>
        /// Checked by InitBind for each policy name that decides a button's visibility.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IAbpApplicationWithInternalServiceProvider _abpApplicationWithInternalServiceProvider;
        /// <summary>
        /// Adds the customize buttons to ribbonPage2 at the end of OnFirstLoad.
        /// </summary>
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        /// <summary>
        /// Configuration values such as this one are set only by GetConfig, which reads one
        /// configuration key for each; they stay null until GetConfig runs with a non-null _yaml.
        /// </summary>
        public string _sawPath { get; private set; }

        public string _timerMin { get; private set; }

        public string _maxHeight { get; private set; }

        public string _dllOptimizetype { get; private set; }

        public string _retainDate { get; private set; }
        public string _middleTaskTable { get; private set; }

        public bool _splitSawByStack { get; private set; }

        public string _splitSawOutputPath { get; private set; }

        private string InitialDirectory = "C:\\";

        private List<ExpandoObject> datas;
        private List<ExpandoObject> topStorageResult1Datas;
        private List<ExpandoObject> colors;
        private List<ExpandoObject> loadMaterialDatas;
        /// <summary>
        /// Passed as the first argument of GetTranhs in ReloadTranH.
        /// </summary>
        private bool showAll;
        private System.Windows.Forms.OpenFileDialog sfd;
        private decimal num1;
        private decimal num2;
        private decimal num3;
        private decimal num4;
        private decimal num5;
        private FongResult result = new FongResult();
        private VirtualStorageBuildForm.OrderType _orderType = VirtualStorageBuildForm.OrderType.topStorage1;
        private string StackParam = "";

        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn StackId;
        private DevExpress.XtraGrid.Columns.GridColumn Reference;
        private DevExpress.XtraGrid.Columns.GridColumn Position;
        private DevExpress.XtraGrid.Columns.GridColumn Length;
        private DevExpress.XtraGrid.Columns.GridColumn Width;
        private DevExpress.XtraGrid.Columns.GridColumn Thickness;
        private DevExpress.XtraGrid.Columns.GridColumn Parttype;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizationRun;
        private DevExpress.XtraGrid.Columns.GridColumn OptimizationPlan;
        private System.Windows.Forms.Timer myTimer;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btn_fentavan;
        private DevExpress.XtraBars.BarButtonItem btn_topStorage;
        private DevExpress.XtraBars.BarButtonItem btn_topStorage2;
        private DevExpress.Utils.Animation.TransitionManager transitionManager;
        private DevExpress.XtraBars.BarButtonItem btnBack;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn StackSequence;
        private DevExpress.XtraGrid.Columns.GridColumn MaterialSeq;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem btnStart;
        private DevExpress.XtraBars.BarButtonItem btnStop;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnReportManager;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txt_OptimizationRun;

        public VirtualStorageBuildForm(ILocalizationConfiguration l
            , ElneLioBLL elneLioBll
            , IElneLioAppService elneLioAppService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , IAbpApplicationWithInternalServiceProvider abpApplicationWithInternalServiceProvider
            , IAddDynamicButtonService addDynamicButtonService
            )
        {
            L = l;
            this.elneLioBll = elneLioBll;
            this._elneLioAppService = elneLioAppService;
            this._applicationConfigurationProvider = applicationConfigurationProvider;
            this._abpApplicationWithInternalServiceProvider = abpApplicationWithInternalServiceProvider;
            this._addDynamicButtonService = addDynamicButtonService;
            // Builds the designer controls; the fields stored above must be set first, and
            // OnFirstLoad relies on the grids and buttons this creates.
            InitializeComponent();
        }

        /// <summary>
        /// Everything before the final await runs synchronously on first load, so the grids are
        /// filled before the customize buttons are added.
        /// </summary>
        protected override async void OnFirstLoad()
        {
            //设置顶储一、二、三表格只读
            gridView1.OptionsBehavior.ReadOnly =
            gridView2.OptionsBehavior.ReadOnly =
            gridView3.OptionsBehavior.ReadOnly = true;

            // These four buttons start disabled, and nothing in this method enables them again.
            btnSave.Enabled =
            btnStop.Enabled =
            btnPrint.Enabled =
            btnReportManager.Enabled = false;

            Control.CheckForIllegalCrossThreadCalls = false;

            // Opens the first navigation page so the task list is shown first.
            navigationFrame1.SelectedPageIndex = 0;
            //设置小花色显示文本
            gridView2.CustomColumnDisplayText += (s, eventArgs) =>
            {
                // Only the Colortype column is rewritten, and only for the raw values "1" and "0";
                // any other value keeps its original display text.
                if (eventArgs.Column.FieldName == "Colortype")
                {
                    switch (eventArgs.DisplayText)
                    {
                        case "1":
                            eventArgs.DisplayText = "主花色";
                            break;
                        case "0":
                            eventArgs.DisplayText = "小花色";
                            break;
                        default:
                            break;
                    }
                }
            };
            // 设置重新加载锯切明细
            ReloadTranH();

            // Prompt text shown while the OptimizationRun editor is empty.
            txt_OptimizationRun.Properties.NullValuePrompt = "文件名";
            // 设置按钮图片
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnPrint.InitImageAndLanguage("iShare::Permission:Print", L);
            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReportManager.InitImageAndLanguage("iShare::Permission:ReportDesigner", L);
            simpleButton1.InitImageAndLanguage("iShare::Permission:Search", L);
            // 菜单项增加定制化按钮
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);
        }

        /// <summary>
        /// Each button is shown (Always) when its policy is granted and hidden (Never) otherwise.
        /// Start and Stop check the same AutoImport policy, so they appear or disappear together.
        /// </summary>
        private async void InitBind()
        {
            // 权限
            btnPrint.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.VirtualStorgeStackDataBuild.Print") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnReportManager.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.VirtualStorgeStackDataBuild.ReportManager") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnImport.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.VirtualStorgeStackDataBuild.Import") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnStart.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.VirtualStorgeStackDataBuild.AutoImport") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnStop.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.VirtualStorgeStackDataBuild.AutoImport") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

        }

        /// <summary>
        /// 获取APP.config中的系统参数
        /// </summary>
        public void GetConfig()
        {
            // With no configuration loaded, the method returns and every property keeps its
            // previous value.
            if (_yaml == null)
            {
                return;
            }
            _sawPath = _yaml["virtualStorageSawPath"];
            _timerMin = _yaml["timerMin"];
            _maxHeight = _yaml["maxHeight"];
            _dllOptimizetype = _yaml["mode"];
            _retainDate = _yaml["retainDate"];
            _middleTaskTable = _yaml["middleTaskTable"];
            // Only this key is converted to bool; the others are kept as raw strings.
            _splitSawByStack = FormatHelper.Formate<bool>(_yaml["SplitSawByStack"]);
            _splitSawOutputPath = _yaml["SplitSawOutputPath"];
        }

        /// <summary>
        /// 重新加载顶储锯切任务表
        /// </summary>
        private void ReloadTranH(string OptimizationRun = "")
        {
            // Blocks until the service call finishes. When OptimizationRun is omitted, an empty
            // string is passed on unchanged.
            var dt = _elneLioAppService.GetTranhs(showAll, OptimizationRun).Result;

            //生成顶储一的来料堆垛缓存
            elneLioBll.CreateStackData();

            //生成顶储一的出料堆垛缓存
            elneLioBll.CreateLoadMaterialData();

            // Rows with any other StackParam are dropped, so grid 4 shows only this one category.
            var dt1 = dt.Where(x => ((dynamic)x).StackParam == "来料层数优先").ToList(); //以堆垛分行为分类
            dt1.Sort((xTemp, x2Temp) =>
            {
                dynamic first = xTemp;
                dynamic second = x2Temp;
                string x = first.OptimizationRun;
                string y = second.OptimizationRun;
                // After the filter above every row gets the suffix "0", so the order depends only
                // on OptimizationRun.
                x = x + (first.StackParam == "来料层数优先" ? 0 : 1).ToString();
                y = y + (second.StackParam == "来料层数优先" ? 0 : 1).ToString();
                int result = 0;
                // A longer key sorts after a shorter one regardless of content. For example, "R9"
                // becomes "R90" (3 characters) and "R10" becomes "R100" (4 characters), so R9
                // comes before R10, and numbered runs of different widths stay in numeric order.
                if (x.Length > y.Length)
                {
                    result = 1;   //如果大于,则为正数
                }
                else if (x.Length == y.Length)
                {
                    // Keys of equal length fall back to the default string comparer, which
                    // compares using the current culture.
                    result = Comparer<string>.Default.Compare(x, y);//如果相等,则为0
                }
                else
                {
                    result = -1; //如果小于,则为负数
                }
                return result;
            }
               );

            // Binds the filtered and presorted list, so the grid first shows rows in the order
            // computed above.
            gridControl4.DataSource = dt1;

            // Runs only when the grid has an OptimizationRun column. Custom sort mode makes header
            // sorts on that column go through GridView4_CustomColumnSort instead of the built-in
            // ordering.
            if (gridView4.Columns["OptimizationRun"] != null)
            {
                gridView4.Columns["OptimizationRun"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                gridView4.CustomColumnSort += GridView4_CustomColumnSort;
                gridView4.OptionsView.ShowGroupPanel = false;// to remove the grouping panel
            }
            // Resizes the columns to fit the rows just bound.
            gridView4.BestFitColumns();


        }
    }
}
