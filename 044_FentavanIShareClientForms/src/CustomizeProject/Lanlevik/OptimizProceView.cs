/*
 * Loads, edits and saves this machine's optimization settings, and starts or stops the scheduled
 * optimization job. On Load, InitBindAsync finds the server-side optimize setting by this
 * machine's address, falling back to 127.0.0.1. It then fills the text boxes from a local YAML
 * file and clears the CSV optimization queue table. Start packs that setting, the user and several
 * services into a Quartz JobDataMap and hands the job to IScheduleCenter; Stop stops it under the
 * same name and group. Save writes the boxes back to YAML, but only after GetMatSolution has
 * rebuilt T_C_MatSolutions from the .mpm files in the material folder. _ip and _current are set
 * during load and reused by every later handler, so Start and Save depend on load having run
 * first.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.Utility.Net;
using Fentavan.CustomizeProject.MatSolutions;
using Fentavan.CustomizeProject.WorkOrderQueues;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.CustomizeProject.Jobs;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Quartz;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraBars;
namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class OptimizProceView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Settings file under the application's Contents folder; the indexer reads and writes
        /// values in memory, and nothing reaches disk until Save() runs at the end of a successful
        /// btnSave_ItemClick.
        /// </summary>
        private YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Contents", @"OptimizProceSetting.yml"));
        private readonly IOptimizeSettingAppService _optimizeSettingAppService;
        private readonly IMatSolutionsAppService _matSolutionsAppService;
        private readonly IStimulsoftReportAppService _stimulsoftReportAppService;
        private readonly StandardPartSetView _standardPartSetView;
        private readonly IScheduleCenter _scheduleCenter;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IObjectMapper _objectMapper;
        private readonly ICurrentTenant _currentTenant;
        private readonly IWorkOrderQueuesAppService _workOrderQueuesAppService;
        private readonly ICSVOptimizeQueuesAppService _csvOptimizeQueuesAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private string _ip = IPScanner.GetIpAddress();
        /// <summary>
        /// The same name and group go to AddJobAsync and StopJobAsync, which is how Stop reaches
        /// the job that Start scheduled.
        /// </summary>
        private readonly string _jobName = "UserQuartz";
        private readonly string _jobGroup = "UserQuartzGroup";
        /// <summary>
        /// Stays null until InitBindAsync fetches it; GetMatSolution reads its TenantId and
        /// btnStart_ItemClick passes it to the job.
        /// </summary>
        private CurrentUserDto _current;
        public OptimizProceView(ILocalizationConfiguration l, ICurrentTenant currentTenant, IObjectMapper objectMapper,
            IOptimizeSettingAppService optimizeSettingAppService, IMatSolutionsAppService matSolutionsAppService,
            IStimulsoftReportAppService stimulsoftReportAppService, IScheduleCenter scheduleCenter, StandardPartSetView standardPartSetView,
            IProductionBatchAppService productionBatchAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IWorkOrderQueuesAppService workOrderQueuesAppService,
            IReportOutputLocalService reportOutputLocalService, ICSVOptimizeQueuesAppService csvOptimizeQueuesAppService, IAddDynamicButtonService addDynamicButtonService)
        {
            // Creates the designer controls before any dependency is stored; no service is called
            // here, as all server work waits for the Load event.
            InitializeComponent();
            L = l;
            _currentTenant = currentTenant;
            _objectMapper = objectMapper;
            _optimizeSettingAppService = optimizeSettingAppService;
            _matSolutionsAppService = matSolutionsAppService;
            _stimulsoftReportAppService = stimulsoftReportAppService;
            _scheduleCenter = scheduleCenter;
            _standardPartSetView = standardPartSetView;
            _productionBatchAppService = productionBatchAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _workOrderQueuesAppService = workOrderQueuesAppService;
            //优化队列
            _csvOptimizeQueuesAppService = csvOptimizeQueuesAppService;
            _reportOutputLocalService = reportOutputLocalService;

            _addDynamicButtonService = addDynamicButtonService;
        }

        private void OptimizProceView_Load(object sender, EventArgs e)
        {
            // Not awaited: InitBindAsync is async void, so the handler returns at its first await
            // and exceptions from it are not seen here.
            InitBindAsync();
        }
        /// <summary>
        /// Sets captions and dynamic buttons, reads the current user, then, under an overlay,
        /// resolves the optimize setting, fills the boxes from YAML and clears the CSV queue for
        /// this tenant.
        /// </summary>
        private async void InitBindAsync()
        {

            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnStandardPartSet.InitImageAndLanguage("CustomizeProject::Permission:StandardSetting", L);
            btnStart.InitImageAndLanguage("CustomizeProject::Permission:Start", L);
            barStop.InitImageAndLanguage("CustomizeProject::Permission:Stop", L);
            barButtonItemSort.InitImageAndLanguage("CustomizeProject::Permission:Sort", L);
            // Hidden after its caption is set, on top of the designer's Enabled = false.
            barButtonItemSort.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            layoutControlItemtxtUrlsaw.Text = L["CustomizeProject::Permission:CutRiteSawPath"];
            layoutControlItemtxtMatSolutionUrl.Text = L["CustomizeProject::Permission:MatSolutionUrl"];
            layoutControlItemtxtUrlGDsaw.Text = L["CustomizeProject::Permission:UrlGDsaw"];
            layoutControlItemtxtUrlnewsaw.Text = L["CustomizeProject::Permission:Urlnewsaw"];
            layoutControlItemtxtFtpUserName.Text = L["CustomizeProject::Permission:FtpUserName"];
            layoutControlItemtxtFtpPassWord.Text = L["CustomizeProject::Permission:FtpPassWord"];
            layoutControlItemtxtCutheight.Text = L["CustomizeProject::Permission:Cutheight"];
            layoutControlItemtxtPictureLine.Text = L["CustomizeProject::Permission:PictureLine"];
            layoutControlItemBZJ_detailUrl.Text = L["CustomizeProject::Permission:BZJ_detailUrl"];
            layoutControlItemSentOptimizePlanNo.Text = L["CustomizeProject::Permission:SentOptimizePlanNo"];

            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
            // Start and Stop toggle each other's Enabled, so Stop begins disabled until a job is
            // started.
            barStop.Enabled = false;
            // Fetched before the overlay and try block, so a failure here leaves the boxes empty
            // and the queue table untouched.
            _current = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // The overlay blocks the control while settings load; the finally block closes it on
            // every exit path, including the early return.
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {

                var resultOptimizeSettingDto = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput
                {
                    IpAddress = _ip
                });
                if (resultOptimizeSettingDto.Items.Count() <= 0)
                {
                    _ip = "127.0.0.1";
                    resultOptimizeSettingDto = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput
                    {
                        IpAddress = _ip
                    });

                }
                // Still nothing after both lookups: show the error and stop, leaving the boxes
                // empty and the queue table uncleared.
                if (resultOptimizeSettingDto.Items.Count() <= 0)
                {
                    XtraMessageBox.Show(L["CustomizeProject::Permission:OptimizeSettingError"]);
                    return;
                }
                //标准件库存
                await _standardPartSetView.dataDefault();
                // Only the first matching setting is used; any further rows for the same address
                // are ignored.
                var f = resultOptimizeSettingDto.Items.FirstOrDefault();
                //本地设置
                if (_yaml != null)
                {
                    // This YAML value is replaced on the next assignment by the server's SawPath;
                    // because the box is read-only, Save writes that server path back under
                    // Urlsaw.
                    txtUrlsaw.Text = _yaml["Urlsaw"];
                    //MES优化方案配置
                    txtUrlsaw.Text = f.SawPath;
                    txtMatSolutionUrl.Text = _yaml["MatSolutionUrl"];
                    txtUrlGDsaw.Text = _yaml["UrlGDsaw"];
                    txtUrlnewsaw.Text = _yaml["Urlnewsaw"];
                    txtFtpUserName.Text = _yaml["FtpUserName"];
                    txtFtpPassWord.Text = _yaml["FtpPassWord"];
                    // Both spin editors receive raw YAML text; the designer starts them at 0.
                    txtCutheight.Text = _yaml["Cutheight"];
                    txtPictureLine.Text = _yaml["PictureLine"];
                    txtBZJ_detailUrl.Text = _yaml["BZJ_detailUrl"];
                    txtSent_OptimizePlanNo.Text = _yaml["Sent_OptimizePlanNo"];
                    // These two checks only warn; loading continues and the CSV queue is still
                    // cleared.
                    if (string.IsNullOrWhiteSpace(txtMatSolutionUrl.Text) || !DirectoryHelper.IsExistDirectory(txtMatSolutionUrl.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:MatSolutionUrlError"] + ":" + txtMatSolutionUrl.Text);
                    }
                    if (string.IsNullOrWhiteSpace(txtUrlsaw.Text) || !DirectoryHelper.IsExistDirectory(txtUrlsaw.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:UrlsawError"] + ":" + txtUrlsaw.Text);
                    }

                }
                //删除优化队列中的内容
                string sqlstr = @" delete T_Optimization_CSVOptimizeQueues where ( TenantId is null or  TenantId= '{0}')  ";
                // A null TenantId puts Guid.Empty into the filter; rows whose TenantId is null are
                // deleted in either case.
                var sql = string.Format(sqlstr, _current.TenantId ?? Guid.Empty);
                await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput()
                {
                    SqlCommand = sql
                });
            }
            catch (Exception ex)
            {
                // Closes the overlay and rethrows; the finally block runs afterwards as well.
                SplashScreenManager.CloseOverlayForm(handle);
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private async void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Buttons are toggled before any server call, so a second click cannot schedule
                // the job twice while this runs.
                btnStart.Enabled = false;
                barStop.Enabled = true;
                // No loopback retry here; this relies on _ip as load or save left it.
                var resultOptimizeSettingDto = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput
                {
                    IpAddress = _ip
                });

                // A valid folder rebuilds the material solutions first; a blank path skips the
                // rebuild silently, a missing folder only warns, and in both cases the job is
                // still scheduled.
                if (!string.IsNullOrWhiteSpace(txtMatSolutionUrl.Text) && DirectoryHelper.IsExistDirectory(txtMatSolutionUrl.Text))
                {
                    await GetMatSolution();
                }
                else if (!string.IsNullOrWhiteSpace(txtMatSolutionUrl.Text))
                {
                    XtraMessageBox.Show(L["CustomizeProject::Permission:MatSolutionUrlError"] + ":" + txtMatSolutionUrl.Text);
                }
                if (resultOptimizeSettingDto.Items.Count() <= 0)
                {
                    XtraMessageBox.Show(L["CustomizeProject::Permission:OptimizeSettingError"]);
                    return;
                }
                var f = resultOptimizeSettingDto.Items.FirstOrDefault();
                // The job reads these entries back by the same string keys, so renaming a key here
                // requires the same change in the job.
                var dataMap = new JobDataMap();
                dataMap.Add("OptimizeSettingDto", f);
                dataMap.Add("IProductionBatchAppService", _productionBatchAppService);
                dataMap.Add("IStimulsoftReportAppService", _stimulsoftReportAppService);
                dataMap.Add("IObjectMapper", _objectMapper);
                dataMap.Add("IWorkOrderQueuesAppService", _workOrderQueuesAppService);
                dataMap.Add("ICSVOptimizeQueuesAppService", _csvOptimizeQueuesAppService);
                dataMap.Add("IReportOutputLocalService", _reportOutputLocalService);
                dataMap.Add("CurrentUserDto", _current);
                dataMap.Add("ILocalizationConfiguration", L);
                // The job class is named by full type name and assembly, not by type reference; a
                // nonzero Code in the result is shown to the user as a message.
                var result = await _scheduleCenter.AddJobAsync(_jobName, _jobGroup,
                    "Fentavan.iShare.Client.Forms.CustomizeProject.Jobs.OptimizproceJob",
                    "Fentavan.iShare.Client", dataMap,
                    10);
                if (result.Code != 0)
                {
                    XtraMessageBox.Show(result.Message);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private async void barStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Buttons flip back before the stop request, whatever its result.
            btnStart.Enabled = true;
            barStop.Enabled = false;
            var result = await _scheduleCenter.StopJobAsync(_jobName, _jobGroup);
            if (result.Code != 0)
            {
                XtraMessageBox.Show(result.Message);
            }
        }

        private void btnStandardPartSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the same injected instance on each click, as a modal dialog.
            _standardPartSetView.ShowDialog();
        }

        /// <summary>
        /// Repeats load's setting lookup and loopback fallback, copies every box into the YAML
        /// values, then validates the folders, rebuilds material solutions and only then writes the
        /// file.
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {

                var resultOptimizeSettingDto = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput
                {
                    IpAddress = _ip
                });
                if (resultOptimizeSettingDto.Items.Count() <= 0)
                {
                    _ip = "127.0.0.1";
                    resultOptimizeSettingDto = await _optimizeSettingAppService.GetListAsync(new GetOptimizeSettingsInput
                    {
                        IpAddress = _ip
                    });

                }
                if (resultOptimizeSettingDto.Items.Count() <= 0)
                {
                    XtraMessageBox.Show(L["CustomizeProject::Permission:OptimizeSettingError"]);
                    return;
                }
                // Catches the material-folder error and import failures and shows them; in that
                // case the YAML values are already changed in memory but Save() is not reached.
                try
                {
                    _yaml["Urlsaw"] = txtUrlsaw.Text;
                    _yaml["MatSolutionUrl"] = txtMatSolutionUrl.Text;
                    _yaml["UrlGDsaw"] = txtUrlGDsaw.Text;
                    _yaml["Urlnewsaw"] = txtUrlnewsaw.Text;
                    _yaml["FtpUserName"] = txtFtpUserName.Text;
                    _yaml["FtpPassWord"] = txtFtpPassWord.Text;

                    _yaml["Cutheight"] = txtCutheight.Text;
                    _yaml["PictureLine"] = txtPictureLine.Text;


                    _yaml["BZJ_detailUrl"] = txtBZJ_detailUrl.Text;
                    _yaml["Sent_OptimizePlanNo"] = txtSent_OptimizePlanNo.Text;
                    // A bad saw path only warns, while a bad material folder, on the next check,
                    // aborts the save.
                    if (string.IsNullOrWhiteSpace(txtUrlsaw.Text) || !DirectoryHelper.IsExistDirectory(txtUrlsaw.Text))
                    {
                        XtraMessageBox.Show(L["CustomizeProject::Permission:UrlsawError"] + ":" + txtUrlsaw.Text);
                    }

                    if (string.IsNullOrWhiteSpace(txtMatSolutionUrl.Text) || !DirectoryHelper.IsExistDirectory(txtMatSolutionUrl.Text))
                    {
                        throw new Exception(L["CustomizeProject::Permission:MatSolutionUrlError"]);
                    }
                    //先同步数据
                    await GetMatSolution();
                    _yaml.Save();
                    XtraMessageBox.Show(L["CustomizeProject::Permission:SaveSuccessed"]);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }



        }
        /// <summary>
        /// Replaces the MatSolutions rows with one row per .mpm file found under txtMatSolutionUrl.
        /// With a tenant, only that tenant's rows are deleted first; with no tenant the delete has
        /// no where clause. Each pair from GetAllFile supplies the path as Key and the solution
        /// name as Value.
        /// </summary>
        private async Task GetMatSolution()
        {
            var sql = "  delete T_C_MatSolutions " +
                      (_current.TenantId != null ? string.Format("where TenantId='{0}'", _current.TenantId.Value) : "");
            await _stimulsoftReportAppService.ExecuteNonQueryAsync(new GetReportSqlInput()
            {
                SqlCommand = @sql
            });
            var allfiledic = FileHelper.GetAllFile(txtMatSolutionUrl.Text, "*.mpm");
            foreach (var onefiledic in allfiledic)
            {
                // Pairs whose Key is not an existing file are skipped and create no row.
                if (File.Exists(onefiledic.Key))
                {
                    var createDto = new MatSolutionCreateDto();
                    createDto.SolutionName = onefiledic.Value;
                    createDto.IsDefault = false;
                    using (var reader = new StreamReader(onefiledic.Key))
                    {
                        string text = null;

                        while ((text = reader.ReadLine()) != null)
                        {
                            // Only lines with exactly one colon count: "MPMINOFFCUTLN:200" sets
                            // MPMINOFFCUTLN to "200", while "A:B:C" (three parts) or a line with
                            // no colon is skipped. Unknown keys are ignored, and a repeated key
                            // keeps its last value.
                            if (text.Split(':').Length == 2)
                            {
                                if (text.Split(':')[0] == "MPMINOFFCUTLN")
                                {
                                    createDto.MPMINOFFCUTLN = text.Split(':')[1];
                                }
                                else if (text.Split(':')[0] == "MPMINOFFCUTWD")
                                {
                                    createDto.MPMINOFFCUTWD = text.Split(':')[1];
                                }
                                else if (text.Split(':')[0] == "MPMINOFFCUTAREA")
                                {
                                    createDto.MPMINOFFCUTAREA = text.Split(':')[1];
                                }
                                else if (text.Split(':')[0] == "MPMAXOFFCUTHEAD")
                                {
                                    createDto.MPMAXOFFCUTHEAD = text.Split(':')[1];
                                }
                                else if (text.Split(':')[0] == "MPMAXOFFCUTRIP")
                                {
                                    createDto.MPMAXOFFCUTRIP = text.Split(':')[1];
                                }
                                else if (text.Split(':')[0] == "MPMAXOFFCUTXCUT")
                                {
                                    createDto.MPMAXOFFCUTXCUT = text.Split(':')[1];
                                }
                            }
                        }
                        reader.Close();
                    }

                    // Created with IsDefault false, even when the file set none of the six values.
                    await _matSolutionsAppService.CreateAsync(createDto);
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click builds a new queue dialog with the view's services and shows it modally.
            UserOptimizeQueuesDialog dialog = new UserOptimizeQueuesDialog(L, _objectMapper, _currentTenant, _workOrderQueuesAppService, _reportOutputLocalService);
            dialog.ShowDialog();
        }
    }
}
