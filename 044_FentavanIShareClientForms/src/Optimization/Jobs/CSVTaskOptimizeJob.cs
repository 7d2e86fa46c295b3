/*
 * A Quartz job that runs one CSV multitask optimization at a time and watches the one already
 * running. It takes its services and settings from the job data map and lists every optimization
 * record, most recently updated first. If no record is in progress, it picks an unoptimized
 * record, writes one CSV per job row that has valid parameters, runs the optimization service on
 * them and reports success or error. If a record is in progress, it refreshes that record's update
 * time and marks it failed once the configured timeout is reached. GenerateCsv writes each file as
 * a three-line header followed by one comma-joined row per part.
 */
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using System.IO;
using Newtonsoft.Json;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.Optimization.CsvMultiTaskOptimizationJobss;
using Fentavan.Optimization.Settings;
using CSScriptLibrary;
using System.Windows.Forms;
using Quartz.Util;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using System.Reflection;
using Volo.Abp.Json;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.Boards;


namespace Fentavan.iShare.Client.Forms.Optimization.Jobs
{
    /// <summary>
    /// Quartz will not run two instances of this job detail at the same time, so two runs cannot
    /// both start an optimization.
    /// </summary>
    [DisallowConcurrentExecution]
    public class CSVTaskOptimizeJob : IJob
    {
        public static string _csvMultTaskSourcePath = @"C:\CSVMultTaskSource";
        public static string _csvMultTaskPath = @"C:\CSVMultTask";
        /// <summary>
        /// One scheduler tick: it either starts the next waiting record or checks the running one
        /// for a timeout, never both.
        /// </summary>
        public async Task Execute(IJobExecutionContext context)
        {
            // Each dependency is looked up by a string key that must match the key used when the
            // job was registered; the as cast yields null if the key is absent or holds another
            // type.
            ICSVOptimizationService _csvOptimizationService= context.JobDetail.JobDataMap["ICSVOptimizationService"] as ICSVOptimizationService;
            ICsvMultitaskOptimizationsAppService _csvMultitaskOptimizationsAppService = context.JobDetail.JobDataMap["ICsvMultitaskOptimizationsAppService"] as ICsvMultitaskOptimizationsAppService;        
            IJsonSerializer _jsonSerializer= context.JobDetail.JobDataMap["IJsonSerializer"] as IJsonSerializer;
            IObjectMapper _objectMapper = context.JobDetail.JobDataMap["IObjectMapper"] as IObjectMapper;
            IOptimizationSettingsAppService _settingsAppService = context.JobDetail.JobDataMap["IOptimizationSettingsAppService"] as IOptimizationSettingsAppService;
            ICsvMultiTaskOptimizationJobssAppService _csvMultiTaskOptimizationJobssAppService = context.JobDetail.JobDataMap["ICsvMultiTaskOptimizationJobssAppService"] as ICsvMultiTaskOptimizationJobssAppService;
            // These settings are read once per run and supply both the CSV output folder and the
            // timeout in minutes.
            var offCutOptimizationSettingDto = await _settingsAppService.GetOffCutOptimizationSettingAsync();
            IPartOptParamsAppService _partOptParamsAppService = context.JobDetail.JobDataMap["IPartOptParamsAppService"] as IPartOptParamsAppService;
            IPartSawParamsAppService _partSawParamsAppService = context.JobDetail.JobDataMap["IPartSawParamsAppService"] as IPartSawParamsAppService;
            ILocalizationConfiguration _localizationConfiguration = context.JobDetail.JobDataMap["ILocalizationConfiguration"] as ILocalizationConfiguration;
            OptimizeSettingDto _optimizeSettingDto=context.JobDetail.JobDataMap["OptimizeSettingDto"] as OptimizeSettingDto;
            IBoardAppService _boardAppService = context.JobDetail.JobDataMap["IBoardAppService"] as IBoardAppService;
            // The sort puts the most recently updated records first, which decides which
            // in-progress record First() takes further down.
            var csvMultitaskOptimizations =(await _csvMultitaskOptimizationsAppService.GetListAsync(new GetCsvMultitaskOptimizationsInput() { Sorting= "UpdateTime desc" })).Items.ToList();

            // Any record still in progress blocks a new optimization from starting.
            var optimizedData = csvMultitaskOptimizations.Where(t => t.OptimizeState == OptimizeState.Optimizating).ToList();
            if (optimizedData.Count() == 0)
            {
                var waitOptimizeDatas = csvMultitaskOptimizations.Where(t => t.OptimizeState == OptimizeState.UnOptimized).ToList();
                // Urgent records win over creation time: an urgent record created earlier is
                // chosen over a non-urgent one created later, and among urgent records the newest
                // is taken.
                var unOptimizedData = waitOptimizeDatas.Where(t => t.IsUrgent).Count() > 0 ? waitOptimizeDatas.Where(t => t.IsUrgent).OrderByDescending(t => t.CreationTime).FirstOrDefault() : waitOptimizeDatas.OrderByDescending(t => t.CreationTime).FirstOrDefault();
                if (unOptimizedData != null)
                {
                        // The record's stored file data is parsed into part rows, and that same
                        // list is written into every CSV generated below.
                        var partsString = _jsonSerializer.Deserialize<List<ImportFileColumnViewModel>>(unOptimizedData.FileData, true);
                        // The area is the sum of each part's own area, with lengths and widths in
                        // metres. For example, parts of 2000x500 and 1000x1000 give 1.0+1.0=2.0.
                        unOptimizedData.PartAreaCount = Convert.ToDecimal(partsString.Select(t => (t.length / 1000f) * (t.width / 1000f)).Sum());
                        // These statistics are set on the record object that is later passed to
                        // the optimization service.
                        unOptimizedData.PartCount = partsString.Count;
                        // Duplicate materials count once; for example, materials A, A, B give 2.
                        unOptimizedData.PartMaterialCount = partsString.Select(t => t.material).Distinct().Count();
                        var materialList = partsString.Select(t => t.material).Distinct().ToList();
                        // These are the job rows that belong to the chosen record; each one may
                        // yield one CSV.
                        var listCsvMultiTaskOptimizationJobssDto = (await _csvMultiTaskOptimizationJobssAppService.GetListAsync(new GetCsvMultiTaskOptimizationJobssInput()
                        {
                             CsvMultitaskOptimizationId = unOptimizedData.Id
                        })).Items;
                        SendCsvMultitaskOptimizationsDto  sendCsvMultitaskOptimizationsDto= new SendCsvMultitaskOptimizationsDto()
                        {
                            SendCsvMultitaskOptimizations = new List<SendCsvMultitaskOptimizations>()
                        };
                        string csvTaskOptimizeFilePath = offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.CSVTaskOptimizeFilePath;//CSV称之后进行生成的文件路径
                        List<string> generateCsvPaths = new List<string>();
                        foreach (var csvMultiTaskOptimizationJobs in listCsvMultiTaskOptimizationJobssDto)
                        {
                            sendCsvMultitaskOptimizationsDto.Id = csvMultiTaskOptimizationJobs.CsvMultitaskOptimization.Id;
                            sendCsvMultitaskOptimizationsDto.FileName = csvMultiTaskOptimizationJobs.CsvMultitaskOptimization.FileName;

                            // Parameter codes are trimmed before the lookup, and only the first
                            // match of each lookup is used.
                            var optParamsDatas = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput()
                            {
                                PartOptParamCode = csvMultiTaskOptimizationJobs.CsvMultiTaskOptimizationJobs.OptParams.Trim()
                            });
                            var sawParmasDatas = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput()
                            {
                                PartSawParamCode = csvMultiTaskOptimizationJobs.CsvMultiTaskOptimizationJobs.SawParams.Trim()
                            });
                            var optParamsData = optParamsDatas.Items.FirstOrDefault();
                            var sawParmasData = sawParmasDatas.Items.FirstOrDefault();
                            // A job row whose optimization or saw parameters are not found
                            // produces no CSV, so the path list can be shorter than the job list.
                            if (optParamsData != null && sawParmasData != null)
                            {
                                // Board status for the job's plan number is updated before its CSV
                                // is written.
                                await _boardAppService.UpdateSupplementNoBoardsStatusAsync(csvMultiTaskOptimizationJobs.CsvMultiTaskOptimizationJobs.PlanNo);
                                var generateFile = Path.Combine(csvTaskOptimizeFilePath, csvMultiTaskOptimizationJobs.CsvMultiTaskOptimizationJobs.FileName);
                                if (File.Exists(generateFile)) //如果先前已经进行了优化
                                {
                                    File.Delete(generateFile); //在生成csv前先清空，可能是由于上一个优化出现问题退出或者报错，数据没有正常处理完毕只做了一部分，再优化的时候需要重新全部生成一遍
                                }
                                // The returned full path is collected so that the optimization
                                // service gets every generated file.
                                var generateCsvPath = GenerateCsv(csvTaskOptimizeFilePath, partsString, csvMultiTaskOptimizationJobs.CsvMultiTaskOptimizationJobs.FileName, optParamsData.PartOptParamCode, sawParmasData.PartSawParamCode);
                                generateCsvPaths.Add(generateCsvPath);
                            }
                        }

                        var archiveResult = new OperationResult(OperationResultType.Success);
                        // The configuration is read from the user-name path in the optimize
                        // settings; an empty result skips the optimization entirely.
                        OptimizeConfiguration wizard = new OptimizeConfiguration(_optimizeSettingDto.UserNamePath);
                        var cutriteVer = wizard.CRVersion;
                        var cuconfig = wizard.ReadConfigurationFile();
                        // When the configuration is empty, this run makes no state update and
                        // sends no success or error, so the record stays as it was.
                        if (cuconfig.Count > 0)
                        {
                            #region 选定Cutrite配置路径 封装的参数不包含Cutrite的版本
                            string sEpath = cuconfig["SYSEXPPATH"];
                            string sIpath = cuconfig["SYSSTOCKPATH"];

                            // When the stock path is empty, the library path is used in its place.
                            if (string.IsNullOrEmpty(sIpath))
                            {
                                //取储存库路径
                                sIpath = cuconfig["SYSLIBPATH"];
                            }
                            if (string.IsNullOrEmpty(sIpath) || !DirectoryHelper.IsExistDirectory(sIpath))
                            {
                                archiveResult.ResultType = OperationResultType.NoChanged;
                            }
                            // The work folder is the export path, and the database file is named
                            // after the plan number; for example, plan P1 gives P1.mdb in that
                            // folder.
                            string sWorkpath = sEpath;
                            string sMdbFile = Path.Combine(sWorkpath, unOptimizedData.PlanNo + ".mdb");
                            string excute_file = unOptimizedData.PlanNo;

                            // A database left over from an earlier run for the same plan is
                            // removed before optimizing.
                            if (FileHelper.IsExistFile(sMdbFile))
                                FileHelper.DeleteFile(sMdbFile, false);

                            // The plan number doubles as the execute file name, and the selected
                            // record carries the part statistics computed above.
                            archiveResult = await _csvOptimizationService.CutRiteCsvTaskOptimizeAsync(generateCsvPaths, sWorkpath, sIpath, sEpath, materialList, excute_file, sMdbFile, unOptimizedData, _optimizeSettingDto, offCutOptimizationSettingDto);                            
                            // The result message goes to the success endpoint as JSON data, or to
                            // the error endpoint as the error message.
                            if (archiveResult.ResultType == OperationResultType.Success)
                            {
                                await _csvMultitaskOptimizationsAppService.SendCsvMultitaskOptimizationsSuccessAsync(new SendCsvMultitaskOptimizationsSuccessDto() { Id = unOptimizedData.Id,JsonData= archiveResult .Message });
                            }
                            else
                            {
                                await _csvMultitaskOptimizationsAppService.SendCsvMultitaskOptimizationsErrorAsync(new SendCsvMultitaskOptimizationsErrorDto() { Id = unOptimizedData.Id,Message = archiveResult.Message });
                            }
                            #endregion
                        }
                }
            }
            else
            {
                // This is the most recently updated in-progress record, going by the sort above.
                var unOptimizedData = optimizedData.First();
                // Saving a fresh update time on every tick keeps a record of when the job last
                // checked the running optimization.
                unOptimizedData.UpdateTime = DateTime.Now;
                var optimizeQueueUpdateDto = _objectMapper.Map<CsvMultitaskOptimizationDto, CsvMultitaskOptimizationUpdateDto>(unOptimizedData);
                await _csvMultitaskOptimizationsAppService.UpdateAsync(unOptimizedData.Id, optimizeQueueUpdateDto);
                // Elapsed minutes run from StartTime to now; for example, with a start at 10:00, a
                // check at 10:45 and a timeout of 30, 45 >= 30 marks the record failed.
                if ((unOptimizedData.UpdateTime.Value - unOptimizedData.StartTime.Value).TotalMinutes >= offCutOptimizationSettingDto.OffCutOptimizationCsvTaskSettingDto.CSVTaskOptimizationOutTime)
                {
                    // The already mapped DTO is reused, so the second update keeps the refreshed
                    // update time and adds the failed state and localized message.
                    optimizeQueueUpdateDto.OptimizeState = OptimizeState.OptimizeFailed;
                    optimizeQueueUpdateDto.ErrorMsg = _localizationConfiguration["ProductionScheduling::OptimizeQueues:OptimizeOvertime"];
                    await _csvMultitaskOptimizationsAppService.UpdateAsync(unOptimizedData.Id, optimizeQueueUpdateDto);
                }
            }
        }
        //生成csv文件
        private string GenerateCsv(string importCsvPath,List<ImportFileColumnViewModel> parts,string fileName,string optParamCode,string sawParamCode)
        {
            // Any existing file of the same name is removed so that the output holds only this
            // run's rows.
            var importPath = Path.Combine(importCsvPath, fileName);
            if (File.Exists(importPath))
            {
                File.Delete(importPath);
            }
            // After the delete, OpenOrCreate always creates a new empty file.
            using (FileStream fs = new FileStream(importPath, FileMode.OpenOrCreate))
            {
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                // Header lines come in a fixed order: file name, optimization parameter code, saw
                // parameter code; part rows follow.
                sw.WriteLine(fileName);
                sw.WriteLine(optParamCode);
                sw.WriteLine(sawParamCode);
                #region CSV固定形式
                foreach (var part in parts)
                {
                    // Column order follows the order in which GetProperties returns the part's
                    // public properties.
                    PropertyInfo[] infos = part.GetType().GetProperties();
                    List<string> columnContent = new List<string>();
                    foreach (PropertyInfo info in infos)
                    {
                        Type type = info.PropertyType;
                        var obj = info.GetValue(part);
                        // An unset DateTime (the default value) is written as an empty cell, and
                        // any other date as its default string form.
                        if (type == typeof(DateTime))
                        {
                            DateTime dt = DateTime.Parse(info.GetValue(part).ToString());
                            if (dt == default(DateTime))
                            {
                                columnContent.Add(string.Empty);
                            }
                            else
                            {
                                columnContent.Add(dt.ToString()); ;
                            }
                        }
                        else
                        {
                            // A null property becomes an empty cell, so every row has one cell per
                            // property.
                            if (obj == null)
                            {
                                columnContent.Add(string.Empty);
                            }
                            else
                            {
                                columnContent.Add(info.GetValue(part).ToString());
                            }
                        }

                    }
                    // Cells are joined with commas and no quoting.
                    sw.WriteLine(string.Join(",", columnContent));
                #endregion
            }


            // Closing the writer flushes its buffered text into the file before the stream is
            // disposed.
            sw.Close();
                fs.Close();
            }
            // The full path is returned so that the caller can pass it to the optimization
            // service.
            return importPath;
        }
    }
}
