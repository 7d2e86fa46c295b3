/*
 * Maintains the optimization queue for this machine's IP address. The control lists queue entries,
 * deletes selected entries along with their engine files, clears old entries on a timer, and
 * bulk-deletes optimization results by date range. The constructor starts InitBindAsync, which
 * localizes the ribbon and grid, applies permission-based visibility and loads the engine settings
 * that every cleanup path reads. Manual and automatic cleanup share one sequence: read the engine
 * configuration dictionary from UserNamePath, call ClearbyPlanNoAsync for each plan to delete
 * matching files and batch materials, then delete the queue rows by id. Automatic runs start on
 * the Start button and then on each timer tick, with _concurrentBag acting as a busy marker that
 * ClearAsync empties when it ends.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Core.Localizations;
using DevExpress.XtraReports.Design;
using DevExpress.Internal.WinApi.Windows.UI.Notifications;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.Application.Dtos;
using Fentavan.Dictionary.PageConfigurations;
using System.IO;
using DevExpress.XtraEditors;
using Fentavan.Optimization.EngineCsvInformations;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using DevExpress.XtraGrid.Columns;
using Fentavan.Optimization.EngineSettings;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;

/// <summary>
/// 优化队列维护
/// </summary>
public partial class OptimizeDataMaintenanceView : XtraUserControl, ITransientDependency
{

    private readonly IObjectMapper _objectMapper;
    
    private readonly ILocalizationConfiguration L;

    private readonly Fentavan.Optimization.EngineSettings.IEngineSettingsAppService _optimizeSettingAppService;

    private readonly IEngineOptimizationService _engineOptimizationService;
    private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
    private readonly IPageConfigurationAppService _pageConfigurationAppService;
    private readonly IEngineCsvInformationsAppService _engineCsvInformationsAppService;
    private readonly IEngineCsvDetailPartsAppService _engineCsvDetailPartsAppService;
    private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;
    private readonly IEngineOptimizationBatchMaterialsAppService _engineOptimizationBatchMaterialsAppService;
    private readonly Fentavan.Optimization.EngineOptimizationResults.IEngineOptimizationResultsAppService _engineOptimizationResultsAppService;
    /// <summary>
    /// Stays null until InitBindAsync finishes loading the settings for _ip. ClearAsync checks for
    /// null before using it, but barClear_ItemClick and ClearbyPlanNoAsync dereference it directly.
    /// </summary>
    private OptimizationEngineSettingDto _optimizationEngineSettingDto;
    private List<EngineParameterSettingViewModel> optimizeParameters = new List<EngineParameterSettingViewModel>();
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="l"></param>
    /// <param name="engineOptimizationService"></param>
    public OptimizeDataMaintenanceView(IEngineOptimizationService engineOptimizationService, IObjectMapper objectMapper, ILocalizationConfiguration l,
        Fentavan.Optimization.EngineSettings.IEngineSettingsAppService optimizeSettingAppService, IApplicationConfigurationProvider applicationConfigurationProvider,
        IPageConfigurationAppService pageConfigurationAppService, IEngineCsvInformationsAppService engineCsvInformationsAppService,
        IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, IEngineParameterSettingsAppService engineParameterSettingsAppService,
        IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService,
        Fentavan.Optimization.EngineOptimizationResults.IEngineOptimizationResultsAppService engineOptimizationResultsAppService)
    {
        _engineOptimizationResultsAppService = engineOptimizationResultsAppService;
        _engineOptimizationBatchMaterialsAppService = engineOptimizationBatchMaterialsAppService;
        _engineCsvInformationsAppService = engineCsvInformationsAppService;
        _engineParameterSettingsAppService = engineParameterSettingsAppService;
        _engineCsvDetailPartsAppService = engineCsvDetailPartsAppService;
        _applicationConfigurationProvider = applicationConfigurationProvider;
        _pageConfigurationAppService = pageConfigurationAppService;
        _objectMapper = objectMapper;
        this._engineOptimizationService = engineOptimizationService;
        L = l;
        _optimizeSettingAppService = optimizeSettingAppService;
        InitializeComponent();

        // InitBindAsync is async void and is not awaited, so the constructor returns before the
        // permission checks and the settings load complete. Any exception it raises after its
        // first await goes to the UI synchronization context, not to the caller.
        InitBindAsync();
    }
    private async void InitBindAsync()
    {
        // The marquee bar stays hidden until ClearAsync shows it for an automatic run, and
        // StopAutoClear_ItemClick hides it again.
        barEditItem4.Visibility = BarItemVisibility.Never;
        StartAutoClear.InitImageAndLanguage("iShare::Permission:Start", L);
        StopAutoClear.InitImageAndLanguage("iShare::Permission:Stop", L);
        ManualClear.Caption = L["Optimization::ManualClear"];
        AutoClear.Caption = L["Optimization::AutoClear"];
        Tips.Caption = L["Optimization::Tips"];
        barEndDate.Caption = "-";
        barBeginDate.Caption = L["Optimization::BeginDate"];
        btnSearch.InitImageAndLanguage("iShare::Permission:Search", L);
        barClear.InitImageAndLanguage("Optimization::ClearFile", L);
        barClearReault.InitImageAndLanguage("Optimization::ClearReault", L);
        barPlanNo.Caption = L["Optimization::CSVOptimizeQueues:PlanNo"];
        
        // Default search window: with today as day D, begin is D-30 at midnight and end is D-10 at
        // midnight. The end matches the 10-day age that ClearAsync uses for automatic cleanup.
        barEndDate.EditValue = DateTime.Now.Date.AddDays(-10);
        barBeginDate.EditValue = DateTime.Now.Date.AddDays(-30);
        // Each grid column caption is looked up under the OptimizeQueues prefix plus its
        // FieldName. UpdateTime is then overridden with the UpdateTime2 key.
        foreach (var item in gridView.Columns.ToList())
        {
            item.Caption = L["ProductionScheduling::OptimizeQueues:" + item.FieldName];
            if (item.FieldName == "UpdateTime")
            {
                item.Caption = L["ProductionScheduling::OptimizeQueues:UpdateTime2"];
            }   
        }
        // Start and Stop are kept mutually exclusive. Stop is enabled only after Start is clicked,
        // and each click handler swaps the two Enabled flags.
        StopAutoClear.Enabled = false;
       
        // Buttons are hidden unless the user holds the matching policy. Until these awaits finish,
        // each item keeps the visibility set by the designer.
        StartAutoClear.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeDataClear.StartMaintenance")) ? BarItemVisibility.Always : BarItemVisibility.Never;
        StopAutoClear.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeDataClear.StopMaintenance")) ? BarItemVisibility.Always : BarItemVisibility.Never;
        btnSearch.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeDataClear.Search")) ? BarItemVisibility.Always : BarItemVisibility.Never;

        barClear.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeDataClear.ManualClear")) ? BarItemVisibility.Always : BarItemVisibility.Never;
        // The Clear and ClearReault buttons are both gated by the same ManualClear policy.
        barClearReault.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.OptimizeDataClear.ManualClear")) ? BarItemVisibility.Always : BarItemVisibility.Never;

        // The settings are keyed by IP, so _ip is refreshed before the settings load.
        _ip = CutRiteHelper.GetIpAddress();
        _optimizationEngineSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(_ip);

    }
    /// <summary>
    /// The field initializer runs before the constructor body, so _ip is usable before
    /// InitBindAsync reassigns it.
    /// </summary>
    string _ip = CutRiteHelper.GetIpAddress();
    private void StartAutoClear_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Interval in seconds. 20 × 1000 gives the timer a 20000 ms period.
        int num = 20;
        StopAutoClear.Enabled = true;
        StartAutoClear.Enabled = false;
        // The first cleanup runs at once and is not awaited. This call does not add the "Start"
        // entry; only timer1_Tick adds it.
        ClearAsync();
        timer1.Interval = num * 1000;
        timer1.Start();
    }

    private void StopAutoClear_ItemClick(object sender, ItemClickEventArgs e)
    {
        barEditItem4.Visibility = BarItemVisibility.Never;
        // Stopping the timer only prevents new ticks. A ClearAsync run already in progress
        // continues to its end.
        timer1.Stop();
        StartAutoClear.Enabled = true;
        StopAutoClear.Enabled = false;
        progressbar.EditValue = 0;
    }

    public async Task ReloadAsync()
    {
        List<EngineCsvInformationDto> list = new List<EngineCsvInformationDto>();
        // Both date editors are unboxed straight to DateTime. A cleared editor with a null
        // EditValue throws here, and btnSearch_ItemClick shows that exception in a message box.
        var engineCsvtable = await _engineCsvInformationsAppService.GetListAsync(

            new GetEngineCsvInformationsInput()
            {
                MaxResultCount = 999,
                IpAddress = this._ip,
                UpdateTimeMax = (DateTime)barEndDate.EditValue,

                UpdateTimeMin = (DateTime)barBeginDate.EditValue,
            });
        // A null or empty plan number means no filter. The whole result of up to 999 rows is
        // shown.
        if (string.IsNullOrEmpty((barPlanNo.EditValue ?? string.Empty).ToString()))
        {
            // Without a plan filter, rows are ordered by priority descending, then by UpdateTime
            // ascending.
            this.gridControl1.DataSource = engineCsvtable.Items.OrderByDescending(t => t.priority).ThenBy(t => t.UpdateTime);
            gridView.RefreshData();
        }
        else
        {
            // The plan filter is an exact string match applied on the client. It only sees rows
            // already returned by the date-range query.
            list = engineCsvtable.Items.Where(t => t.PlanNo == (barPlanNo.EditValue).ToString()).ToList();
            // Filtered rows break priority ties by CreationTime instead of UpdateTime.
            this.gridControl1.DataSource = list.OrderByDescending(t => t.priority).ThenBy(t => t.CreationTime);
            gridView.RefreshData();
        }
    }



    private async void btnSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The overlay covers the control while the reload runs. The catch closes it before the
        // message box appears, and the finally issues the close again.
        IOverlaySplashScreenHandle oh = SplashScreenManager.ShowOverlayForm(this);
        try
        {
            await ReloadAsync();
        }
        catch (System.Exception ex)
        {
            SplashScreenManager.CloseOverlayForm(oh);
            MessageBox.Show(ex.Message);
        }
        finally
        {
            SplashScreenManager.CloseOverlayForm(oh);
        }
    }

    private async void barClear_ItemClick(object sender, ItemClickEventArgs e)
    {
        List<Guid> idList = new List<Guid>();
        List<string> PlanNoList = new List<string>();
        IOverlaySplashScreenHandle oh = SplashScreenManager.ShowOverlayForm(this);
        try
        {
            // The engine configuration file is read inside the try block, so a missing settings
            // object or an unreadable file is reported in a message box.
            var config = new OptimizeConfiguration(_optimizationEngineSettingDto.engineSetting.UserNamePath);
            var dicProp = config.ReadConfigurationFile();
            // GetSelectedRows returns the handles of the rows ticked through the checkbox
            // multi-select column.
            foreach (int index in gridView.GetSelectedRows())
            {
                var entity = gridView.GetRow(index) as EngineCsvInformationDto;
                // Rows that are not EngineCsvInformationDto instances are skipped, so they add
                // neither an id nor a plan.
                if (entity != null)
                {
                    idList.Add(entity.Id);
                    PlanNoList.Add(entity.PlanNo);
                    // File cleanup for each plan is awaited here, so it finishes before the
                    // queue delete below.
                    await ClearbyPlanNoAsync(dicProp, entity.PlanNo);
                }
            }
            // When nothing is selected, no delete is sent, but the grid is still reloaded.
            if (idList.Count > 0 && PlanNoList.Count > 0)
            {
                await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new DeleteEngineCsvInformationDto()
                {
                    Ids = idList
                });
            }
            // The reload reuses the current date range and plan filter, so deleted rows drop out
            // of the grid.
            await ReloadAsync();
        }
        catch (System.Exception ex)
        {
            SplashScreenManager.CloseOverlayForm(oh);
            MessageBox.Show(ex.Message);
        }
        finally
        {
            SplashScreenManager.CloseOverlayForm(oh);
        }
    }
    /// <summary>
    /// Serves as a busy marker, not a collection of data. timer1_Tick starts a run only while it is
    /// empty and adds the "Start" entry, and ClearAsync empties it on every exit path.
    /// </summary>
    private ConcurrentDictionary<string, string> _concurrentBag = new ConcurrentDictionary<string, string>();

    private async void ClearAsync()
    {
        // The marquee bar is shown on the first run after Start. StopAutoClear_ItemClick hides it
        // again.
        if (barEditItem4.Visibility == BarItemVisibility.Never)
        {
            barEditItem4.Visibility = BarItemVisibility.Always;
            repositoryItemProgressBar1.ShowTitle = false;
        }
        try
        {
        // If the settings are missing, or the IP, UserNamePath or SawPath is empty, the run does
        // nothing. It still clears the busy marker so the next tick can try again.
        if (_optimizationEngineSettingDto == null || string.IsNullOrEmpty(_ip) || string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.UserNamePath)
        || string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.SawPath))
        {
            _concurrentBag.Clear();
            return;
        }

        // Selects this IP's queue entries last updated more than 10 days before now. No
        // MaxResultCount is set here, so the service's default page size applies.
        var engineCsvtable = await _engineCsvInformationsAppService.GetListAsync(

        new GetEngineCsvInformationsInput()
        {
            UpdateTimeMax = DateTime.Now.AddDays(-10),
            IpAddress = this._ip
        });

        // Each run handles at most the 10 oldest entries. For example, 35 old entries need four
        // runs, roughly one per 20-second tick: 10, 10, 10, then 5.
        var engineCsvtable1 = engineCsvtable.Items.OrderBy(x => x.UpdateTime).Take(10).ToList();
        List<Guid> idList = new List<Guid>();
        List<string> PlanNoList = new List<string>();
        var config = new OptimizeConfiguration(_optimizationEngineSettingDto.engineSetting.UserNamePath);
        var dicProp = config.ReadConfigurationFile();

        foreach (var item in engineCsvtable1)
        {
            idList.Add(item.Id);
            PlanNoList.Add(item.PlanNo);
            var planNo = item.PlanNo;

            // Plans are cleaned one after another. If one throws, later plans and the queue delete
            // are skipped, while files already removed for earlier plans stay removed.
            await ClearbyPlanNoAsync(dicProp, planNo);
        }

        // Queue rows are deleted only after their files are gone. A failure during file cleanup
        // therefore leaves the rows in place for a later run.
        if (idList.Count > 0 && PlanNoList.Count > 0)
        {
            await _engineCsvInformationsAppService.DeleteOptimizeQueueAsync(new DeleteEngineCsvInformationDto()
            {
                Ids = idList
            });
        }
        _concurrentBag.Clear();
        }
        catch (System.Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        finally
        {
            // The finally clears the marker even after an exception, so one failed run does not
            // stop later ticks from starting.
            _concurrentBag.Clear();
        }
    }

    /// <summary>
    /// Callers await this method, so its file deletions and the batch material delete finish
    /// before the caller's queue delete and reload, and its exceptions reach the caller's try/catch.
    /// </summary>
    private async Task ClearbyPlanNoAsync(Dictionary<string, string> dic, string planNo)
    {
        // An empty configuration dictionary makes the method do nothing, including the batch
        // material delete.
        if (dic.Count > 0)
        {
            List<string> idList = new List<string>();
            List<string> PlanNoList = new List<string>();
            idList.Add(planNo);
            PlanNoList.Add(planNo);
            // Builds 161 names: the plan itself plus suffixes 1 to 160. For plan P01 these are
            // P01, P01_1 up to P01_160; a file named P01_161 would not match.
            for (int i = 1; i <= 160; i++)
            {
                var newidname = planNo + "_" + i.ToString();
                idList.Add(newidname);
            }
            // Nothing is deleted unless SYSIMPPATH is present, non-empty and an existing
            // directory. If this check fails, the batch materials for the plan are also kept.
            if (dic.ContainsKey("SYSIMPPATH") && !string.IsNullOrEmpty(dic["SYSIMPPATH"]) && Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(dic["SYSIMPPATH"]))
            {
                // The indexer throws KeyNotFoundException if any of the keys read below is absent.
                // The keys are SYSEXPPATH, SYSSTOCKPATH, SYSDATAPATH, SYSBACKUPPATH and
                // SYSPARTLISTPATH, plus SYSLIBPATH when the stock path is empty.
                var expPath = @dic["SYSEXPPATH"];
                if (string.IsNullOrEmpty(dic["SYSSTOCKPATH"]))
                {
                    _ = dic["SYSLIBPATH"];
                }
                var dataPath = @dic["SYSDATAPATH"];
                var impPath = dic["SYSIMPPATH"];
                var delPath = dic["SYSBACKUPPATH"];
                var PratListPath = dic["SYSPARTLISTPATH"];
                // The listings cover only the top level of each folder. Directory.GetFiles throws
                // if a configured folder does not exist, which aborts the whole cleanup for this
                // plan.
                string[] expFiles = Directory.GetFiles(expPath);
                string[] dataFiles = Directory.GetFiles(dataPath);
                string[] impFiles = Directory.GetFiles(impPath);
                string[] PartListFiles = Directory.GetFiles(PratListPath);
                string[] SawPath = Directory.GetFiles(_optimizationEngineSettingDto.engineSetting.SawPath);
                foreach (var file in expFiles)
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                    // Matches on the file name without its last extension, exactly and
                    // case-sensitively. So P01_3.csv matches, while P01_3.bak.csv (name P01_3.bak)
                    // and p01_3.csv do not.
                    if (idList.Contains(fileNameWithoutExtension))
                    {
                        File.Delete(file);
                    }
                }

                foreach (var file in dataFiles)
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                    if (idList.Contains(fileNameWithoutExtension))
                    {
                        File.Delete(file);
                    }
                }

                foreach (var file in impFiles)
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                    if (idList.Contains(fileNameWithoutExtension))
                    {
                        File.Delete(file);
                    }
                }

                foreach (var file in PartListFiles)
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                    if (idList.Contains(fileNameWithoutExtension))
                    {
                        File.Delete(file);
                    }
                }

                foreach (var file in SawPath)
                {
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                    if (idList.Contains(fileNameWithoutExtension))
                    {
                        File.Delete(file);
                    }
                }
                // Besides matching files, the saw folder may hold a subfolder named after the
                // plan, which is removed as a whole.
                if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawPath, planNo)))
                {
                    var tempSawDir = Path.Combine(_optimizationEngineSettingDto.engineSetting.SawPath, planNo);
                    CutRiteHelper.DeleteDirectory(tempSawDir);
                }
                // Each optional root below is skipped when empty. Within it, matching files in
                // backup and Optimize are deleted, plus an Optimize subfolder named after the
                // plan.
                if (!string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.SawFilePath)) //图形界面文件
                {
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "backup")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "backup")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "Optimize")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "Optimize")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                        if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "Optimize", planNo)))
                        {
                            CutRiteHelper.DeleteDirectory(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawFilePath, "Optimize", planNo));
                        }
                    }
                    
                }
                if (!string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath))//图形界面文件插入队列
                {
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "backup")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "backup")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "Optimize")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "Optimize")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                        if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "Optimize", planNo)))
                        {
                            CutRiteHelper.DeleteDirectory(Path.Combine(_optimizationEngineSettingDto.engineSetting.SawJumpQueuePath, "Optimize", planNo));
                        }
                    }
                    
                }
                if (!string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.JumpQueuePath)) //旧界面文件插入队列
                {
                  
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "backup")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "backup")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "Optimize")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "Optimize")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                        if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "Optimize", planNo)))
                        {
                            CutRiteHelper.DeleteDirectory(Path.Combine(_optimizationEngineSettingDto.engineSetting.JumpQueuePath, "Optimize", planNo));
                        }
                    }
                    
                }

                if (!string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath))
                {
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "backup")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "backup")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "Optimize")))
                    {
                        foreach (var file in Directory.GetFiles(Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "Optimize")))
                        {
                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(file);
                            if (idList.Contains(fileNameWithoutExtension))
                            {
                                File.Delete(file);
                            }
                        }
                        if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "Optimize", planNo)))
                        {
                            CutRiteHelper.DeleteDirectory(Path.Combine(_optimizationEngineSettingDto.engineSetting.AutoOptimizationPath, "Optimize", planNo));
                        }
                    }
                    
                }

                // Labels are kept per plan in a folder named after the plan number, so only that
                // folder is removed.
                if (!string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.OptimizationLabelPath))
                {
                    if (Directory.Exists(Path.Combine(_optimizationEngineSettingDto.engineSetting.OptimizationLabelPath, planNo)))
                    {
                        CutRiteHelper.DeleteDirectory(Path.Combine(_optimizationEngineSettingDto.engineSetting.OptimizationLabelPath, planNo));
                    }
                }
                if (!string.IsNullOrEmpty(_optimizationEngineSettingDto.engineSetting.MaterialRequisitionReportPath))
                {
                    // Only the exact file planNo.xls is removed here; suffixed names such as
                    // planNo_1.xls are not.
                    string excelPath = Path.Combine(_optimizationEngineSettingDto.engineSetting.MaterialRequisitionReportPath, planNo + ".xls");
                    if (File.Exists(excelPath))
                    {
                        File.Delete(excelPath);
                    }
                }
                // PlanNoList holds only this plan, so batch materials are deleted for one plan per
                // call. This happens after all file deletions for that plan have run.
                await _engineOptimizationBatchMaterialsAppService.BulkDeleteAsync(PlanNoList);
            }

        }
    }
    /// <summary>
    /// 主计时器触发事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
	private void timer1_Tick(object sender, System.EventArgs e)
    {
        // A tick is skipped while the previous run still holds the "Start" marker. This keeps a
        // slow run from overlapping the next 20-second tick.
        if (_concurrentBag.Count == 0)
        {
            // The lock is static, so it is shared by every instance of this view. It covers only
            // adding the marker and the part of ClearAsync before its first await.
            lock (_lockFeedBackObj)
            {
                this._concurrentBag.TryAdd("Start", "Start");
                // ClearAsync is not awaited. The marker added just above is what tells later ticks
                // that this run is still active.
                ClearAsync();
            }
        }
    }
    /// <summary>
    /// 处理不同类型的显示文本。
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // Only display text is changed. The underlying cell values, sorting and filtering keep the
        // raw data.
        string fieldName = e.Column.FieldName;
        // 检查列名是否与状态相关
        if (fieldName == "OptimizeStatus")
        {
            // 根据状态值返回相应的本地化文本
            e.DisplayText= L["Optimization::Enum:OptimizeStatus:" + e.Value.ToString()];
        }else if (fieldName=="OptimizationType")
        {
            // Values equal to NotOptimize show as blank. Other values are parsed as int, cast to
            // OptimizationType, and the enum name is appended directly to the key text.
            e.DisplayText = int.Parse(e.Value.ToString())== (int)Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType.NotOptimize ? "" : L["Optimization::Enum:OptimizationType" + ((Fentavan.ProductionScheduling.ProductionBatchs.OptimizationType)(int.Parse(e.Value.ToString()))).ToString()];
        }
        else if (fieldName == "UpdateTime")
        {
            // Convert.ToDateTime returns DateTime.MinValue for a null value, so null and MinValue
            // both show as blank. Other values show in 24-hour format with seconds.
            e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
        }
        else if (fieldName == "StartTime")
        {
            e.DisplayText = Convert.ToDateTime(e.Value) == DateTime.MinValue ? "" : Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
    /// <summary>
    /// 清理优化结果数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void barClearReault_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The prompt shows the selected begin and end dates. Anything other than OK cancels the
        // delete before the overlay appears.
        if (XtraMessageBox.Show(string.Format(L["Optimization::ClearReaultByTime"], (DateTime)barBeginDate.EditValue, (DateTime)barEndDate.EditValue),
    "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            return;
        IOverlaySplashScreenHandle oh = SplashScreenManager.ShowOverlayForm(this);
        try
        {
            // Deletes only this IP's results. The arguments are passed in the order end date, IP,
            // begin date.
            await _engineOptimizationResultsAppService.BulkDeleteByCreationTimeAsync((DateTime)barEndDate.EditValue, _ip, (DateTime)barBeginDate.EditValue);

            // The toast reuses the generic save-success text to report the deletion.
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }
        catch (System.Exception ex)
        {
            SplashScreenManager.CloseOverlayForm(oh);
            MessageBox.Show(ex.Message);
        }
        finally
        {
            SplashScreenManager.CloseOverlayForm(oh);
        }
    }

    /// <summary>
    /// Being static, this one lock object is shared across all instances, while each instance keeps
    /// its own _concurrentBag.
    /// </summary>
    private static readonly object _lockFeedBackObj = new object();
} 
