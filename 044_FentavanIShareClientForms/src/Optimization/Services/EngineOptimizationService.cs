/*
 * Drives an optimization workflow. It turns CSV, saw and bdx input files into stored task,
 * material and board records, runs the optimizer with retries, and writes the outcome back as
 * result rows, exported reports and deleted work files. Most public methods first resolve which
 * stored parameter set applies. They then hand the real work, together with the app services it
 * needs, to the static CutRiteHelper or ApsHelper classes. QueueWriteOptimizeLogAsync takes a task
 * record whose StartTime is set and stores everything produced for it. The only state shared
 * across instances is the static isJumpOut flag, which stops the retry loop before its next
 * attempt; all other fields are services injected once by the constructor.
 */
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationBigBoardResults;
using Fentavan.Optimization.EngineOptimizationMaterialsResults;
using Fentavan.Optimization.EngineOptimizationPictureResults;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineSettings.Enums;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.OutputBatchBrowses;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.InformationBars;
using Fentavan.Report.ReportOutput.Dto;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using static System.Convert;
using static System.DateTime;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using DialogResult=System.Windows.Forms.DialogResult;
using Path=System.IO.Path;
using System.IO;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;

namespace Fentavan.iShare.Client.Forms.Optimization.Services;

public class EngineOptimizationService : IEngineOptimizationService, ITransientDependency
{
	/// <summary>
	/// Maps the output batch browse DTO to its create DTO just before that row is stored.
	/// </summary>
	private readonly IObjectMapper _objectMapper;

	/// <summary>
	/// Passed to every helper call, and indexed for the notification title when a report cannot be
	/// loaded.
	/// </summary>
	private readonly ILocalizationConfiguration L;

	/// <summary>
	/// Supplies the current user, whose UserName is written as Handler on each stored result row.
	/// </summary>
	private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

	private readonly ICSVOptimizeLogsAppService _optimizeLogAppService;

	private readonly IInformationBarsAppService _informationBarsAppService;

	private readonly IImportFileSettingAppService _importFileSettingAppService;

	private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;

	private readonly IEngineCsvInformationsAppService _engineCsvInformationsAppService;

	private readonly IEngineCsvDetailPartsAppService _engineCsvDetailPartsAppService;

	private readonly IEngineParameterSettingsAppService _engineParameterSettingsAppService;

	private readonly IEngineOptimizationResultsAppService _engineOptimizationResultsAppService;

	private readonly IEngineOptimizationPictureResultsAppService _engineOptimizationPictureResultsAppService;

	private readonly IEngineOptimizationMaterialsResultsAppService _engineOptimizationMaterialsResultsAppService;

	private readonly IBoardAppService _boardAppService;

	private readonly IMaterialAppService _materialAppService;

	private readonly IEngineOptimizationBatchMaterialsAppService _engineOptimizationBatchMaterialsAppService;

	private readonly IReportOutputLocalService _reportOutputLocalService;

	private readonly ILabelPrintService _labelPrintService;

	private readonly ILogFile _logFile;

	/// <summary>
	/// Static, so one flag is shared by every instance even though the service is registered as
	/// transient. EngineOptimizeCreateAsync reads it before each attempt, and this class never
	/// writes it.
	/// </summary>
	public static bool isJumpOut = false;

	/// <summary>
	/// Used only to reload the engine settings by IP address when a parameter set lookup throws.
	/// </summary>
	private readonly IEngineSettingsAppService _optimizeSettingAppService;

	private readonly IEngineOptimizationBigBoardResultsAppService _engineOptimizationBigBoardResultsAppService;

    private readonly IEngineApsParameterSettingsAppService _engineApsParameterSettingsAppService;

	/// <summary>
	/// Receives one row in QueueWriteOptimizeLogAsync for each failure reported with
	/// hasDRATANOR_Output set.
	/// </summary>
	private readonly IOutputBatchBrowsesAppService _outputBatchBrowsesAppService;

	private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;

	/// <summary>
	/// Answers the two license checks that OptimizationVersion combines into one number.
	/// </summary>
	private readonly ILicenseVersionsAppService _licenseVersionsAppService;

	public EngineOptimizationService(IObjectMapper objectMapper, ILocalizationConfiguration l, IJsonSerializer jsonSerializer, ICSVOptimizeLogsAppService optimizeLogAppService, IApplicationConfigurationProvider applicationConfigurationProvider, IImportFileSettingAppService importFileSettingAppService, IImportFileSettingDetailAppService importFileSettingDetailAppService, IInformationBarsAppService informationBarsAppService, IEngineCsvInformationsAppService engineCsvInformationsAppService, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService, IEngineParameterSettingsAppService engineParameterSettingsAppService, IEngineOptimizationResultsAppService engineOptimizationResultsAppService, IEngineOptimizationPictureResultsAppService engineOptimizationPictureResultsAppService, IMaterialAppService materialAppService, IBoardAppService boardAppService, IEngineOptimizationBatchMaterialsAppService engineOptimizationBatchMaterialsAppService, IReportOutputLocalService reportOutputLocalService, ILabelPrintService labelPrintService, ILogFile logFile, IEngineSettingsAppService engineSettingsAppService, IEngineOptimizationMaterialsResultsAppService engineOptimizationMaterialsResultsAppService, IEngineOptimizationBigBoardResultsAppService engineOptimizationBigBoardResultsAppService, IEngineApsParameterSettingsAppService engineApsParameterSettingsAppService, IOutputBatchBrowsesAppService outputBatchBrowsesAppService, IOptimizationSettingsAppService optimizationSettingsAppService, ILicenseVersionsAppService licenseVersionsAppService)
	{
		_licenseVersionsAppService = licenseVersionsAppService;
		_optimizationSettingsAppService = optimizationSettingsAppService;
		_outputBatchBrowsesAppService = outputBatchBrowsesAppService;
		_engineOptimizationBigBoardResultsAppService = engineOptimizationBigBoardResultsAppService;
		_engineOptimizationMaterialsResultsAppService = engineOptimizationMaterialsResultsAppService;
		_optimizeSettingAppService = engineSettingsAppService;
		_logFile = logFile;
		_labelPrintService = labelPrintService;
		_reportOutputLocalService = reportOutputLocalService;
		_engineOptimizationBatchMaterialsAppService = engineOptimizationBatchMaterialsAppService;
		_engineOptimizationPictureResultsAppService = engineOptimizationPictureResultsAppService;
		_engineOptimizationResultsAppService = engineOptimizationResultsAppService;
		_objectMapper = objectMapper;
		L = l;
		_applicationConfigurationProvider = applicationConfigurationProvider;
		_optimizeLogAppService = optimizeLogAppService;
		_informationBarsAppService = informationBarsAppService;
		_importFileSettingAppService = importFileSettingAppService;
		_importFileSettingDetailAppService = importFileSettingDetailAppService;
		_engineCsvInformationsAppService = engineCsvInformationsAppService;
		_engineCsvDetailPartsAppService = engineCsvDetailPartsAppService;
		_engineParameterSettingsAppService = engineParameterSettingsAppService;
		_materialAppService = materialAppService;
		_boardAppService = boardAppService;
        _engineApsParameterSettingsAppService = engineApsParameterSettingsAppService;
    }

	/// <summary>
	/// Delegates to the helper with the workstation path, import parameter and standard flag read
	/// from the nested engineSetting, so optimizeSettingDto and its engineSetting must both be
	/// non-null.
	/// </summary>
	public async Task<OperationResult> CheckandUpdateStandardWorkstation(OptimizationEngineSettingDto optimizeSettingDto)
	{
		return await CutRiteHelper.CheckandUpdateStandardWorkstation(optimizeSettingDto.engineSetting.UserNamePath, optimizeSettingDto.engineSetting.OptimizeImportParameter, optimizeSettingDto.engineSetting.IsStandard, _engineParameterSettingsAppService, L, _informationBarsAppService, _importFileSettingAppService, _importFileSettingDetailAppService);
	}

	/// <summary>
	/// Returns whatever column index the helper finds for ColumnName among the information bars.
	/// </summary>
	public async Task<int> GetSawColumnIndex(string ColumnName)
	{
		return await CutRiteHelper.GetSawColumnIndex(_informationBarsAppService, ColumnName);
	}

	/// <summary>
	/// Builds the task record for one CSV file, resolves the parameter set name, picks a material
	/// list and lets the helper import the file. Example: csvFile_Path "D:\in\P01.csv" with zipName
	/// "week.zip" gives FileName "P01.csv", TaskNo and PlanNo "P01", and ZipName "week".
	/// </summary>
	public async Task<OperationResult> CsvFileAnalysis(string csvFile_Path, OptimizationEngineSettingDto optimizeSettingDto, int priority = 0, int optimizeStatus = 0, string zipName = "")
	{
		EngineCsvInformationCreateDto engineCsvInformationDto = new EngineCsvInformationCreateDto();
		if (!string.IsNullOrWhiteSpace(zipName))
        {
			// Replace removes every ".zip" in the name, not only a trailing one.
			engineCsvInformationDto.ZipName=zipName.Replace(".zip", "");
		}
		engineCsvInformationDto.FileName = global::System.IO.Path.GetFileName(csvFile_Path);
		// A negative optimizeStatus leaves the IP blank; any other status tags the task with the
		// configured workstation IP.
		engineCsvInformationDto.IpAddress = ((optimizeStatus < 0) ? "" : optimizeSettingDto.engineSetting.IpAddress);
		engineCsvInformationDto.OptimizationType = 1;
		engineCsvInformationDto.OptimizeStatus = optimizeStatus;
		engineCsvInformationDto.priority = priority;
		engineCsvInformationDto.UpdateTime = Now;
		// TaskNo and PlanNo get the same extensionless file name. PlanNo is also the key used
		// below to find batch materials.
		engineCsvInformationDto.TaskNo = global::System.IO.Path.GetFileNameWithoutExtension(csvFile_Path);
		engineCsvInformationDto.PlanNo = global::System.IO.Path.GetFileNameWithoutExtension(csvFile_Path);
		engineCsvInformationDto.CuttingRule = optimizeSettingDto.engineSetting.CuttingRule;
		// Stays empty when no auto parameter is configured, which lets the Group default below
		// apply.
		string partOptParamsStandard = "";
		// A Guid.Empty value counts as not configured, just like null.
		if (optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue && optimizeSettingDto.engineSetting.AutoOptimizationParam != Guid.Empty)
		{
			EngineParameterSettingDto dto = new EngineParameterSettingDto();
			EngineApsParameterSettingDto engineApsParameterDto = new EngineApsParameterSettingDto();
			// Only one of the two lookups runs. CR_General reads a general parameter set; any
			// other algorithm reads an APS parameter set with the same id.
			try
			{
				if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General)
				{
					dto = await _engineParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
				}
				else
				{
					engineApsParameterDto = await _engineApsParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
				}
			}
			catch
			{
				// On any lookup failure the settings are reloaded by IP, and the lookup is
				// repeated once with the fresh AutoOptimizationParam. A second failure is not
				// caught and leaves the method. The reloaded settings replace optimizeSettingDto
				// for the rest of the method, including the helper call.
				optimizeSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(optimizeSettingDto.engineSetting.IpAddress);
					if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General)
					{
						dto = await _engineParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
					}
					else
					{
						engineApsParameterDto = await _engineApsParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
					}
				}

			// After a reload, the reloaded algorithm choice decides here. For CR_General a null
			// set leaves the name empty. For other algorithms a null set gives "aps"; for example,
			// an APS lookup returning null sets partOptParamsStandard to "aps".
			if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General)
			{
				if (dto != null)
				{
					partOptParamsStandard = dto.ParameterName;
				}
			}
			else if (engineApsParameterDto != null)
			{
				partOptParamsStandard = engineApsParameterDto.ParameterName;
			}
			else
			{
				partOptParamsStandard = "aps";
			}
		}
		// Example: with CR_General, IsCSVHaveParameter false and no parameter name resolved, both
		// import parameters become "Group". When a name was resolved, they are left unset here.
		if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General && !optimizeSettingDto.engineSetting.IsCSVHaveParameter && string.IsNullOrWhiteSpace(partOptParamsStandard))
		{
			engineCsvInformationDto.ImportPartOptParams = "Group";
			engineCsvInformationDto.ImportPartSawParams = "Group";
		}
		List<MaterialDto> materialDto = new List<MaterialDto>();
		List<EngineOptimizationBatchMaterialDto> engineOptimizationBatchMaterialDtos = new List<EngineOptimizationBatchMaterialDto>();
		
			// Materials already recorded for this PlanNo take priority; the full material list is
			// loaded only when there are none. So at most one of the two lists handed to the
			// helper is non-empty.
			PagedResultDto<EngineOptimizationBatchMaterialDto> materialResult = await _engineOptimizationBatchMaterialsAppService.GetListAsync(new GetEngineOptimizationBatchMaterialsInput
			{
				PlanNo = engineCsvInformationDto.PlanNo
			});
			// The casts reach Items through the ListResultDto base type.
			if (((ListResultDto<EngineOptimizationBatchMaterialDto>)materialResult).Items.Count == 0)
			{
				PagedResultDto<MaterialDto> materialResult1 = await _materialAppService.GetListAsync(new GetMaterialsInput());
				if (((ListResultDto<MaterialDto>)materialResult1).Items.Count > 0)
				{
					materialDto = ((ListResultDto<MaterialDto>)materialResult1).Items.ToList();
				}
			}
			else
			{
				engineOptimizationBatchMaterialDtos = ((ListResultDto<EngineOptimizationBatchMaterialDto>)materialResult).Items.ToList();
			}
		
		// Receives the possibly reloaded settings and the resolved name. The helper's
		// OperationResult is returned unchanged.
		return await CutRiteHelper.ImportCsv(_engineApsParameterSettingsAppService, _applicationConfigurationProvider, csvFile_Path, partOptParamsStandard, _importFileSettingAppService, _importFileSettingDetailAppService, _engineCsvInformationsAppService, _engineCsvDetailPartsAppService, L, engineCsvInformationDto, optimizeSettingDto, materialDto, engineOptimizationBatchMaterialDtos);
	}

	/// <summary>
	/// Resolves the parameter set name as CsvFileAnalysis does and passes the saw file to the
	/// helper with the material, board and batch material services. Unlike CsvFileAnalysis, it
	/// builds no task record itself, and the name starts as "Group". That default is kept when no
	/// auto parameter is configured or a CR_General lookup returns null.
	/// </summary>
	public async Task<OperationResult> SawFileAnalysis(string sawFile_Path, OptimizationEngineSettingDto optimizeSettingDto, int priority = 0, int optimizeStatus = 0, string zipName = "")
	{
		string partOptParamsStandard = "Group";
		if (optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue && optimizeSettingDto.engineSetting.AutoOptimizationParam != Guid.Empty)
		{
			EngineParameterSettingDto dto = new EngineParameterSettingDto();
			EngineApsParameterSettingDto engineApsParameterDto = new EngineApsParameterSettingDto();
			try
			{
				if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General)
				{
					dto = await _engineParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
				}
				else
				{
					engineApsParameterDto = await _engineApsParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
				}
			}
			catch (Exception)
			{
				// As in CsvFileAnalysis, there is one reload by IP and one repeated lookup; a
				// second failure propagates. The reloaded settings are what the helper later
				// receives.
				optimizeSettingDto = await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(optimizeSettingDto.engineSetting.IpAddress);
				if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General)
				{
					dto = await _engineParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
				}
				else
				{
					engineApsParameterDto = await _engineApsParameterSettingsAppService.GetAsync(optimizeSettingDto.engineSetting.AutoOptimizationParam.HasValue ? optimizeSettingDto.engineSetting.AutoOptimizationParam.Value : Guid.Empty);
				}
			}
			// Example: a non-CR_General algorithm whose APS lookup returns null sets "aps",
			// replacing the "Group" default.
			if (optimizeSettingDto.engineSetting.AlgorithmSelection == AlgorithmType.CR_General)
			{
				if (dto != null)
				{
					partOptParamsStandard = dto.ParameterName;
				}
			}
			else if (engineApsParameterDto != null)
			{
				partOptParamsStandard = engineApsParameterDto.ParameterName;
			}
			else
			{
				partOptParamsStandard = "aps";
			}
		}
		return await CutRiteHelper.SawFileAnalysis(sawFile_Path, partOptParamsStandard, _engineApsParameterSettingsAppService, _importFileSettingAppService, _importFileSettingDetailAppService, _engineCsvInformationsAppService, _engineCsvDetailPartsAppService,  _materialAppService,_boardAppService,L, _engineOptimizationBatchMaterialsAppService, priority, optimizeStatus, optimizeSettingDto, _optimizationSettingsAppService,zipName);
	}

	/// <summary>
	/// Delegates the output step for a task record that already exists. The settings are passed
	/// both whole and through their OptimizeImportParameter.
	/// </summary>
	public async Task<OperationResult> OutputCsvFileAnalysis(string csvFile_Path, OptimizationEngineSettingDto optimizeSettingDto, EngineCsvInformationDto engineCsvInformationDto)
	{
		return await CutRiteHelper.OutputCsv(csvFile_Path, optimizeSettingDto.engineSetting.OptimizeImportParameter, _importFileSettingAppService, _importFileSettingDetailAppService, engineCsvInformationDto, _engineCsvDetailPartsAppService, _engineParameterSettingsAppService, L, optimizeSettingDto, _engineCsvInformationsAppService);
	}

	/// <summary>
	/// Runs the optimizer for one CSV path or, with isBatchOptimize, for the paths in
	/// generateCsvPath. It retries until an attempt succeeds, the attempts run out or isJumpOut is
	/// set. Each attempt gets its timeout from OptimizeTimeoutPeriod in the settings.
	/// </summary>
	public async Task<OperationResult> EngineOptimizeCreateAsync(string csvFile_Path, OptimizationEngineSettingDto optimizeSettingDto, int minuteTimeOut, bool isBatchOptimize = false, string batchNo = "", List<string> generateCsvPath = null)
	{
		// Starts as Canceled, so a run with zero attempts returns Canceled.
		OperationResult result = new OperationResult(OperationResultType.Canceled);
		OperationResult resultInfo = new OperationResult();
		int tryCount = 1;
		int tryCurrentCount = 1;
		// The number of attempts is RetryCount + 1, or 1 when RetryCount is 0. Example: RetryCount
		// 2 gives tryCount 3. A RetryCount of -1 gives 0, and the loop body never runs.
		if (optimizeSettingDto.engineSetting.RetryCount != 0)
		{
			tryCount = optimizeSettingDto.engineSetting.RetryCount + 1;
		}
		tryCurrentCount = 1;
		while (tryCurrentCount <= tryCount)
		{
			// Checked only before each attempt, so a flag set during an attempt takes effect
			// before the next one. The new result also drops the messages gathered from earlier
			// failed attempts.
			if (isJumpOut)
			{
				result = new OperationResult(OperationResultType.Canceled);
				break;
			}
			if (isBatchOptimize)
			{
				// generateCsvPath must be non-null in batch mode, because its Count goes into the
				// log line.
				_logFile.WriteOpEngineLogsFile(string.Format("开始准备CR优化{0}多参数{1}，尝试第{2}次，时间{3}", batchNo, generateCsvPath.Count, tryCurrentCount, Now), true);
				resultInfo = await EngineOptimizeCreateAsync(batchNo, generateCsvPath, optimizeSettingDto.engineSetting.SawPath, optimizeSettingDto.engineSetting.UserNamePath, optimizeSettingDto.engineSetting.OptimizePath, optimizeSettingDto.engineSetting.OptimizeImportParameter, optimizeSettingDto.engineSetting.ExportXlsx, optimizeSettingDto.engineSetting.ExportXls, optimizeSettingDto.engineSetting.SawType.ToString(), optimizeSettingDto.engineSetting.OptimizeTimeoutPeriod, optimizeSettingDto.engineSetting.RetryCount);
			}
			else
			{
				_logFile.WriteOpEngineLogsFile(string.Format("开始准备CR优化{0}单参数路径{1}，尝试第{2}次，时间{3}", batchNo, csvFile_Path, tryCurrentCount, Now), true);
				resultInfo = await EngineOptimizeCreateAsync(csvFile_Path, optimizeSettingDto.engineSetting.SawPath, optimizeSettingDto.engineSetting.UserNamePath, optimizeSettingDto.engineSetting.OptimizePath, optimizeSettingDto.engineSetting.OptimizeImportParameter, optimizeSettingDto.engineSetting.ExportXlsx, optimizeSettingDto.engineSetting.ExportXls, optimizeSettingDto.engineSetting.SawType.ToString(), optimizeSettingDto.engineSetting.OptimizeTimeoutPeriod, optimizeSettingDto.engineSetting.RetryCount);
			}
			_logFile.WriteOpEngineLogsFile(string.Format("CR优化完成{0}，时间{1}", batchNo, Now), true);
			// On success the type becomes Success and the loop ends. Messages from earlier failed
			// attempts stay in result.Message.
			if (resultInfo.ResultType == OperationResultType.Success)
			{
				result.ResultType = OperationResultType.Success;
				break;
			}
			// A failure keeps the latest failure type and appends its message before the next
			// attempt.
			result.ResultType = resultInfo.ResultType;
			result.Message += resultInfo.Message ?? string.Empty;
			tryCurrentCount++;
		}
		// tryCurrentCount ends one past the last failed attempt, so the suffix appears whenever an
		// attempt failed. Example: the first attempt fails with "A" and the second succeeds, so
		// the message becomes "A ；2；" plus the second attempt's message. If all three of three
		// attempts fail, the number shown is 4.
		if (tryCurrentCount > 1)
		{
			result.Message += string.Format(" ；{0}；{1}", tryCurrentCount.ToString(), resultInfo.Message ?? string.Empty);
		}
		return result;
	}

	/// <summary>
	/// Wraps the single path in a one-element list so both overloads share one helper call.
	/// </summary>
	private async Task<OperationResult> EngineOptimizeCreateAsync(string csvFile_Path, string saw_Path, string userNamePath, string optimizePath, string optimizeImportParameter, bool exportXlsx, bool exportXls, string sawType, int minuteTimeOut, int tryCount)
	{
		List<string> csvPathlist = new List<string>();
		csvPathlist.Add(csvFile_Path);
		return await CutRiteHelper.OptimizeCreateAsync(csvPathlist, saw_Path, userNamePath, optimizePath, optimizeImportParameter, exportXlsx, exportXls, sawType, minuteTimeOut, tryCount, _engineParameterSettingsAppService, L);
	}

	/// <summary>
	/// Makes the same helper call with isBatchOptimize true and the batch number, so the whole list
	/// runs as one batch.
	/// </summary>
	private async Task<OperationResult> EngineOptimizeCreateAsync(string batchNo, List<string> csvPathlist, string saw_Path, string userNamePath, string optimizePath, string optimizeImportParameter, bool exportXlsx, bool exportXls, string sawType, int minuteTimeOut, int tryCount)
	{
		return await CutRiteHelper.OptimizeCreateAsync(csvPathlist, saw_Path, userNamePath, optimizePath, optimizeImportParameter, exportXlsx, exportXls, sawType, minuteTimeOut, tryCount, _engineParameterSettingsAppService, L, isBatchOptimize: true, batchNo);
	}

	/// <summary>
	/// Stores the outcome of one queued task. It writes a main result row with its picture,
	/// material and big board child rows, and an optional second result with its own children. Some
	/// failures also get an output batch browse row. It then starts report export and deletes
	/// matching .btc files. The returned CSVOptimizeLogDto is created empty and is not filled here.
	/// </summary>
	public async Task<CSVOptimizeLogDto> QueueWriteOptimizeLogAsync(EngineCsvInformationDto currOptimizeQueueDto, string partSawParamCode, string partOptParamCode, string newcsvFile_Path, string exceptionMsg, string updateStatus, EngineOptimizationResultCreateDto engineOptimizationResultCreateDto = null, List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialsResultCreateDtos = null, List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResultCreateDtos = null, List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResultCreateDtos = null, EngineOptimizationResultCreateDto engineOptimizationResultCreateDto2 = null, List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResultCreateDtos2 = null, List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResultCreateDtos2 = null, List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialsResultCreateDtos2 = null, string outPath = null, string reportPath = null, string userNamePath = null,string ip=null,bool hasDRATANOR_Output=false)
	{
		CSVOptimizeLogDto optimizeLogResult = new CSVOptimizeLogDto();
		
			// Fetched first because its UserName becomes Handler on both result rows.
			CurrentUserDto profile = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
			if (engineOptimizationResultCreateDto == null)
			{
				engineOptimizationResultCreateDto = new EngineOptimizationResultCreateDto();
			}
			engineOptimizationResultCreateDto.ParentId = currOptimizeQueueDto.ParentId;
			engineOptimizationResultCreateDto.AllocationNo = currOptimizeQueueDto.AllocationNo;
			engineOptimizationResultCreateDto.PlanNo = currOptimizeQueueDto.PlanNo;
			engineOptimizationResultCreateDto.FileName = currOptimizeQueueDto.FileName;
			engineOptimizationResultCreateDto.TaskNo = currOptimizeQueueDto.TaskNo;
			engineOptimizationResultCreateDto.Handler = profile.UserName;
			engineOptimizationResultCreateDto.ImportPartOptParams = currOptimizeQueueDto.Params;
			engineOptimizationResultCreateDto.ImportPartSawParams = partSawParamCode;
			engineOptimizationResultCreateDto.ExceptionMsg = exceptionMsg;
			engineOptimizationResultCreateDto.UpdateStatus = updateStatus;
			engineOptimizationResultCreateDto.EndTime = Now;
			engineOptimizationResultCreateDto.IPAddress = (ip??CutRiteHelper.GetIpAddress());
			engineOptimizationResultCreateDto.StartTime = currOptimizeQueueDto.StartTime;
			// currOptimizeQueueDto.StartTime must be set, because .Value is read. Example: a task
			// started 30 minutes 30 seconds ago gets a Duration of 30.5.
			engineOptimizationResultCreateDto.Duration = ToDecimal((Now - currOptimizeQueueDto.StartTime.Value).TotalMinutes);
			// A ZipName already on the passed DTO is kept; the task's ZipName only fills an empty
			// one.
			if (string.IsNullOrEmpty(engineOptimizationResultCreateDto.ZipName) &&  !string.IsNullOrEmpty(currOptimizeQueueDto.ZipName))
            {
				engineOptimizationResultCreateDto.ZipName= currOptimizeQueueDto.ZipName;
			}
			// "Progress" is stored as "Success", which also lets the report block below run.
			if (updateStatus == "Progress")
			{
				engineOptimizationResultCreateDto.UpdateStatus = "Success";
			}
			// Only failures with hasDRATANOR_Output set are copied to the batch browse table, with
			// result code 4.
			if (updateStatus == "Failure"&& hasDRATANOR_Output)
			{
				string planNo = string.Empty;
				// When the task has a parent, the parent's PlanNo becomes batch_num_as; otherwise
				// the task's own PlanNo is used.
				if (currOptimizeQueueDto.ParentId != null && currOptimizeQueueDto.ParentId != Guid.Empty)
				{
					planNo = (await _engineCsvInformationsAppService.GetAsync(currOptimizeQueueDto.ParentId.Value)).PlanNo;
				}
				// exceptionMsg must be non-null here. Messages longer than 500 characters are
				// stored as their first 400; messages of 401 to 500 characters are kept whole.
				OutputBatchBrowseDto outputBatchBrowseDto = new OutputBatchBrowseDto
				{
					batch_num = currOptimizeQueueDto.PlanNo,
					batch_num_as = (string.IsNullOrEmpty(planNo) ? currOptimizeQueueDto.PlanNo : planNo),
					opt_ask_num = currOptimizeQueueDto.TaskNo,
					department = "",
					department_name = "",
					info1 = currOptimizeQueueDto.ImportPartOptParams,
					info2 = currOptimizeQueueDto.ImportPartSawParams,
					submit_datetime = currOptimizeQueueDto.StartTime,
					finish_datetime = currOptimizeQueueDto.UpdateTime,
					result = 4,
					error_msg = ((exceptionMsg.Length > 500) ? exceptionMsg.Substring(0, 400) : exceptionMsg),
					deleted = 0,
					retry_count = 0,
					oid = Guid.NewGuid().ToString()
				};
				await _outputBatchBrowsesAppService.CreateAsync(_objectMapper.Map < OutputBatchBrowseDto, OutputBatchBrowseCreateDto>(outputBatchBrowseDto));
			}
			// The numeric OptimizeStatus is cast directly to EngineOptimizeStatus.
			engineOptimizationResultCreateDto.OptimizationType = (EngineOptimizeStatus)currOptimizeQueueDto.OptimizeStatus;
			// Because && binds tighter than ||, isSelect is true when a second result with a
			// FileName is present or updateStatus is "Failure", and false otherwise.
			bool isSelect = true;
			if (engineOptimizationResultCreateDto2 != null && engineOptimizationResultCreateDto != null && engineOptimizationResultCreateDto2.FileName != null || updateStatus == "Failure")
			{
				isSelect = true;
			}else
            {
				isSelect = false;
			}
			// Inserted first, because every child row below needs the Id of this stored result.
			EngineOptimizationResultDto engineOptimizationResult = await _engineOptimizationResultsAppService.InsertAsync(engineOptimizationResultCreateDto, isSelect);
			// Each child list is skipped when null or empty. Otherwise every item gets the result
			// Id, and the list is inserted in one bulk call.
			if (engineOptimizationPictureResultCreateDtos != null && (engineOptimizationPictureResultCreateDtos ?? new List<EngineOptimizationPictureResultCreateDto>()).Count > 0)
			{
				engineOptimizationPictureResultCreateDtos.ForEach(delegate(EngineOptimizationPictureResultCreateDto x)
				{
					x.EngineOptimizationResultsId = engineOptimizationResult.Id;
				});
				await _engineOptimizationPictureResultsAppService.BlukInsertAsync(engineOptimizationPictureResultCreateDtos);
			}
			if (engineOptimizationMaterialsResultCreateDtos != null && (engineOptimizationMaterialsResultCreateDtos ?? new List<EngineOptimizationMaterialsResultCreateDto>()).Count > 0)
			{
				engineOptimizationMaterialsResultCreateDtos.ForEach(delegate(EngineOptimizationMaterialsResultCreateDto x)
				{
					x.EngineOptimizationResultsId = engineOptimizationResult.Id;
				});
				await _engineOptimizationMaterialsResultsAppService.BlukInsertAsync(engineOptimizationMaterialsResultCreateDtos);
			}
			if (engineOptimizationBigBoardResultCreateDtos != null && (engineOptimizationBigBoardResultCreateDtos ?? new List<EngineOptimizationBigBoardResultCreateDto>()).Count > 0)
			{
				engineOptimizationBigBoardResultCreateDtos.ForEach(delegate(EngineOptimizationBigBoardResultCreateDto x)
				{
					x.EngineOptimizationResultsId = engineOptimizationResult.Id;
				});
				await _engineOptimizationBigBoardResultsAppService.BlukInsertAsync(engineOptimizationBigBoardResultCreateDtos);
			}
			// The second result is stored only when its FileName is set. It copies the task fields
			// as the first one does, but it is inserted without the isSelect argument.
			if (engineOptimizationResultCreateDto2 != null && engineOptimizationResultCreateDto != null && (engineOptimizationResultCreateDto2 ?? new EngineOptimizationResultCreateDto()).FileName != null)
			{
				engineOptimizationResultCreateDto2.PlanNo = currOptimizeQueueDto.PlanNo;
				engineOptimizationResultCreateDto2.FileName = currOptimizeQueueDto.FileName;
				engineOptimizationResultCreateDto2.TaskNo = currOptimizeQueueDto.TaskNo;
				engineOptimizationResultCreateDto2.Handler = profile.UserName;
				engineOptimizationResultCreateDto2.ImportPartOptParams = currOptimizeQueueDto.Params;
				engineOptimizationResultCreateDto2.ImportPartSawParams = partSawParamCode;
				engineOptimizationResultCreateDto2.ExceptionMsg = exceptionMsg;
				engineOptimizationResultCreateDto2.UpdateStatus = updateStatus;
				engineOptimizationResultCreateDto2.EndTime = Now;
				engineOptimizationResultCreateDto2.IPAddress = (ip ?? CutRiteHelper.GetIpAddress());
				engineOptimizationResultCreateDto2.StartTime = currOptimizeQueueDto.StartTime;
				engineOptimizationResultCreateDto2.Duration = ToDecimal((Now - currOptimizeQueueDto.StartTime.Value).TotalMinutes);
				if (updateStatus == "Progress")
				{
					engineOptimizationResultCreateDto2.UpdateStatus = "Success";
				}
				if (string.IsNullOrEmpty(engineOptimizationResultCreateDto2.ZipName) && !string.IsNullOrEmpty(currOptimizeQueueDto.ZipName))
				{
					engineOptimizationResultCreateDto2.ZipName = currOptimizeQueueDto.ZipName;
				}
				engineOptimizationResultCreateDto2.OptimizationType = (EngineOptimizeStatus)currOptimizeQueueDto.OptimizeStatus;
				// engineOptimizationResult is reassigned here, so the second set of child lists
				// links to the second result's Id.
				engineOptimizationResult = await _engineOptimizationResultsAppService.InsertAsync(engineOptimizationResultCreateDto2);
				if (engineOptimizationMaterialsResultCreateDtos2 != null && (engineOptimizationMaterialsResultCreateDtos2 ?? new List<EngineOptimizationMaterialsResultCreateDto>()).Count > 0)
				{
						engineOptimizationMaterialsResultCreateDtos2.ForEach(delegate(EngineOptimizationMaterialsResultCreateDto x)
						{
							x.EngineOptimizationResultsId = engineOptimizationResult.Id;
						});
					await _engineOptimizationMaterialsResultsAppService.BlukInsertAsync(engineOptimizationMaterialsResultCreateDtos2);
				}
				if (engineOptimizationPictureResultCreateDtos2 != null && (engineOptimizationPictureResultCreateDtos2 ?? new List<EngineOptimizationPictureResultCreateDto>()).Count > 0)
				{
					engineOptimizationPictureResultCreateDtos2.ForEach(delegate(EngineOptimizationPictureResultCreateDto x)
					{
						x.EngineOptimizationResultsId = engineOptimizationResult.Id;
					});
					await _engineOptimizationPictureResultsAppService.BlukInsertAsync(engineOptimizationPictureResultCreateDtos2);
				}
				if (engineOptimizationBigBoardResultCreateDtos2 != null && (engineOptimizationBigBoardResultCreateDtos2 ?? new List<EngineOptimizationBigBoardResultCreateDto>()).Count > 0)
				{
					engineOptimizationBigBoardResultCreateDtos2.ForEach(delegate(EngineOptimizationBigBoardResultCreateDto x)
					{
						x.EngineOptimizationResultsId = engineOptimizationResult.Id;
					});
					await _engineOptimizationBigBoardResultsAppService.BlukInsertAsync(engineOptimizationBigBoardResultCreateDtos2);
				}
			}
			// Only the first result's status decides this. The work starts with Task.Run and is
			// not awaited, so the method returns before any file exists, and errors inside are
			// only written to the log.
			if (engineOptimizationResultCreateDto.UpdateStatus == "Success")
			{
				Task.Run(async delegate
				{
					try
					{
						// Labels are exported as JPEG images into outPath, selected by PlanNo.
						if (!string.IsNullOrEmpty(outPath))
						{
							await _labelPrintService.ExportLabelAsync<EngineCsvDetailPartViewModel>("OptimizationLabel", "PlanNo", currOptimizeQueueDto.PlanNo, outPath, currOptimizeQueueDto.PlanNo, "BarCode", StiExportFormat.ImageJpeg);
						}
						if (!string.IsNullOrEmpty(reportPath))
						{
							// Three reports are loaded by PlanNo and rendered into reportPath,
							// each file name starting with PlanNo. Each file is written only when
							// its load succeeds, and only a failed second report shows a
							// notification.
							OperationResult operationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync("OptimizationMaterialList", "PlanNo", currOptimizeQueueDto.PlanNo);
							if (operationResult.ResultType == OperationResultType.Success)
							{
								new StiReport();
								StiReport report = (StiReport)operationResult.Data;
								string filePath = Path.Combine(reportPath, currOptimizeQueueDto.PlanNo + "领料报表.xls");
								report.Render();
								report.ExportDocument(StiExportFormat.Excel, filePath, new StiExcelExportSettings());
							}
							// The list holds only this PlanNo, so the joined value equals the
							// PlanNo itself.
							List<string> allPlanNos = new List<string>
							{
								currOptimizeQueueDto.PlanNo
							};
							string strPlanNos = string.Join(",", allPlanNos);
							operationResult = await _reportOutputLocalService.LoadCustomizeDesignDataAsync("批次效果报表", "PlanNo", strPlanNos);
							if (operationResult.ResultType == OperationResultType.Success)
							{
								new StiReport();
								StiReport report2 = (StiReport)operationResult.Data;
								string filePath2 = Path.Combine(reportPath, currOptimizeQueueDto.PlanNo + "批次效果报表.xlsx");
								report2.Render();
								report2.ExportDocument(StiExportFormat.Excel2007, filePath2, new StiExcel2007ExportSettings());
							}
							else if (!string.IsNullOrEmpty(operationResult.Message))
							{
								ToastNotificationsHelper.ShowNotification(operationResult.Message, (string)L["iShare::Notification"]);
							}
							OperationResult operationResult2 = await _reportOutputLocalService.LoadCustomizeDesignDataAsync("MaterialReport", "PlanNo", currOptimizeQueueDto.PlanNo);
							if (operationResult2.ResultType == OperationResultType.Success)
							{
								new StiReport();
								StiReport report3 = (StiReport)operationResult2.Data;
								string filePath3 = Path.Combine(reportPath, currOptimizeQueueDto.PlanNo + "MaterialReport.xls");
								report3.Render();
								report3.ExportDocument(StiExportFormat.Excel, filePath3, new StiExcelExportSettings());
							}
						}
					}
					catch (Exception ex2)
					{
						_logFile.WriteOpEngineLogsFile("报表输出异常错误：" + ex2.Message, true);
					}
				});
			}
			// Cleanup reads the configuration under userNamePath. When that configuration has any
			// entries, SYSDATAPATH must be among them, or the indexer throws.
			if (!string.IsNullOrEmpty(userNamePath) && !string.IsNullOrEmpty(currOptimizeQueueDto.PlanNo))
			{
				OptimizeConfiguration optimizeConfiguration = new OptimizeConfiguration(userNamePath);
				Dictionary<string, string> dictionary = optimizeConfiguration.ReadConfigurationFile();
				if (dictionary.Count > 0)
				{
					string text = dictionary["SYSDATAPATH"];
					List<string> list = new List<string>();
					// Only files numbered PlanNo_1 to PlanNo_160 are deleted. Example: for PlanNo
					// "P01", "P01_7.btc" and "P01_160.btc" are removed, while "P01.btc" and
					// "P01_161.btc" stay.
					for (int i = 1; i <= 160; i++)
					{
						string arg2 = currOptimizeQueueDto.PlanNo + "_" + i.ToString();
						list.Add(arg2);
					}
					DirectoryInfo directoryInfo = new DirectoryInfo(text);
					FileInfo[] files = directoryInfo.GetFiles("*.btc");
					foreach (FileInfo fileInfo in files)
					{
						if (list.Contains(fileInfo.Name.Replace(".btc", "")))
						{
							fileInfo.Delete();
						}
					}
				}
			}
			return optimizeLogResult;
	}

	/// <summary>
	/// Reads a comma-separated bdx file line by line into batch material DTOs for planNo. For each
	/// line it makes sure a matching material and board exist, creating them when missing. Each
	/// line needs at least 18 fields: 0 board code, 1 quantity, 2 material name, also used as
	/// material code, 3 length, 4 width, 5 thickness, 6 cost, 7 limit, 9 information, 10 grain, 11
	/// book height, 14 type, 17 parameter name.
	/// </summary>
	public async Task<List<EngineOptimizationBatchMaterialCreateDto>> BdxFileAnalysis(string bdxFile_Path, string planNo)
	{
		OperationResult result = new OperationResult(OperationResultType.Success);
		// Lines are decoded with the system default encoding.
		FillHelper.ReadAllLines(bdxFile_Path, out var lines, Encoding.Default);
		List<EngineOptimizationBatchMaterialCreateDto> engineOptimizationBatchMaterialCreateDtos = new List<EngineOptimizationBatchMaterialCreateDto>();
		foreach (string lineInfo in lines)
		{
			try
			{
				// Numbers convert with the current culture. An empty or non-numeric field, or a
				// line with too few fields, throws and ends the whole import at this line.
				EngineOptimizationBatchMaterialCreateDto dto = new EngineOptimizationBatchMaterialCreateDto();
				dto.MatCode = lineInfo.Split(',')[0];
				dto.PlanNo = planNo;
				dto.Quantity = ToInt32(lineInfo.Split(',')[1]);
				dto.MatName = lineInfo.Split(',')[2];
				dto.BoardsLength = ToDecimal(lineInfo.Split(',')[3]);
				dto.BoardsWidth = ToDecimal(lineInfo.Split(',')[4]);
				dto.BoardsThikness = ToDecimal(lineInfo.Split(',')[5]);
				dto.BoardsCost = ToDecimal(lineInfo.Split(',')[6]);
				dto.BoardsLimit = (BoardsLimitType)ToInt32(lineInfo.Split(',')[7]);
				dto.BoardsGrain = (BoardsGrainType)ToInt32(lineInfo.Split(',')[10]);
				dto.MaterialsBookHeight = ToInt32(lineInfo.Split(',')[11]);
				dto.BoardsType = (BoardsType)ToInt32(lineInfo.Split(',')[14]);
				dto.MaterialsParametersName = lineInfo.Split(',')[17];
				dto.MatInformation = lineInfo.Split(',')[9];
				// Added before the lookups. A line that fails later, in the material or board
				// steps, is still in the returned list; a line that fails while parsing is not.
				engineOptimizationBatchMaterialCreateDtos.Add(dto);
				// The search result is filtered again with a case-insensitive comparison, so only
				// an exact code match is reused.
				MaterialDto materialDto = (await _materialAppService.GetListAsync(new GetMaterialsInput
				{
					MaterialsCode = lineInfo.Split(',')[2]
				})).Items.Where((MaterialDto x) => x.MaterialsCode.Equals(lineInfo.Split(',')[2], StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
				// A new material takes column 2 as its code and column 0 as its description, with
				// zero book height and density.
				if (materialDto == null)
				{
					MaterialCreateDto createDto = new MaterialCreateDto();
					createDto.MaterialsCode = lineInfo.Split(',')[2];
					createDto.MaterialsDescription = lineInfo.Split(',')[0];
					createDto.MaterialsThickness = ToDecimal(lineInfo.Split(',')[5]);
					createDto.MaterialsGrain = (MaterialsGrainType)ToInt32(lineInfo.Split(',')[10]);
					createDto.MaterialsBookHeight = 0;
					createDto.MaterialsType = ToInt32(lineInfo.Split(',')[14]);
					createDto.MaterialsDensity = 0.0;
					materialDto = await _materialAppService.CreateAsync(createDto);
				}
				BoardCreateDto boardCreateDto = new BoardCreateDto();
				boardCreateDto.MaterialId = materialDto.Id;
				boardCreateDto.BoardsCode = lineInfo.Split(',')[0];
				boardCreateDto.BoardsMaterialCode = lineInfo.Split(',')[2];
				boardCreateDto.BoardsLength = ToDecimal(lineInfo.Split(',')[3]);
				boardCreateDto.BoardsWidth = ToDecimal(lineInfo.Split(',')[4]);
				//板件类型
				boardCreateDto.BoardsType = (BoardsType)ToInt32(lineInfo.Split(',')[14]);
				//板件纹理
				boardCreateDto.BoardsGrain = (BoardsGrainType)ToInt32(lineInfo.Split(',')[10]);
				//已使用数量
				boardCreateDto.BoardsAllocationQuantity = 0;
				//状态：正常
				boardCreateDto.BoardsStatus = BoardsStatus.Normal;
				//单价（块/平方米）
				boardCreateDto.BoardsCost = ToDecimal(lineInfo.Split(',')[6]);
				//余料
				if (boardCreateDto.BoardsType == BoardsType.ResidualMaterial)
				{
					//库存数量999
					boardCreateDto.BoardsStockQuantity = 999;
					//取整限制：否
					boardCreateDto.BoardsLimit = BoardsLimitType.NonLimit;
				}
				//整板
				else
				{
					//库存数量根据bdx文件实时对应
					boardCreateDto.BoardsStockQuantity = ToInt32(lineInfo.Split(',')[1]);
					//取整限制：是
					boardCreateDto.BoardsLimit = BoardsLimitType.Limit;
				}
				// A board is created only when the search by material code and board code finds
				// none.
				PagedResultDto<BoardWithNavigationPropertiesDto> boards = await _boardAppService.GetListAsync(new GetBoardsInput
				{
					BoardsMaterialCodeSearch = lineInfo.Split(',')[2],
					BoardsCodeSearch = lineInfo.Split(',')[0]
				});
				if (boards.Items.Count == 0)
				{
					// If creation fails, the search is repeated and creation is tried once more if
					// still nothing is found. A second failure is ignored, and the line is treated
					// as done.
					try
					{
						await _boardAppService.CreateAsync(boardCreateDto);
					}
					catch (Exception ex)
					{
						_ = ex;
						boards = await _boardAppService.GetListAsync(new GetBoardsInput
						{
							BoardsMaterialCodeSearch = lineInfo.Split(',')[2],
							BoardsCodeSearch = lineInfo.Split(',')[0]
						});
						if (boards.Items.Count == 0)
						{
							try
							{
								await _boardAppService.CreateAsync(boardCreateDto);
							}
							catch (Exception)
							{
							}
						}
					}
				}
			}
			catch (Exception ex5)
			{
				// Any other error shows a message box with the path, the line and the time. The
				// method then returns the DTOs gathered so far, and the remaining lines are not
				// read.
				MessageBox.Show("分析bdx文件出错" + bdxFile_Path + "——" + $"{lineInfo}{ex5.FormatMessage()}，时间{Now}");
				return engineOptimizationBatchMaterialCreateDtos;
			}
		}
		return engineOptimizationBatchMaterialCreateDtos;
	}

	/// <summary>
	/// Maps the two license checks to a number: APS only gives 1, general parameters only gives 0,
	/// both give 2, and neither gives 1.
	/// </summary>
	public async Task<int> OptimizationVersion()
    {
		var apsright = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.OptimizeEngineApsParameterSetup");
		var parameterright = await _licenseVersionsAppService.CheckLicenseAsync("Optimization.OptimizeEngineParameterSetup");
		if (apsright && !parameterright)
        {
			return 1;
        }else if (!apsright && parameterright)
        {
			return 0;
		}
		else if (apsright && parameterright)
		{
			return 2;
		}else
        {
			return 1;
        }
    }

	/// <summary>
	/// Passes straight through to ApsHelper with the task record, the import setting details and
	/// the stores it needs. The helper's task is returned without being awaited.
	/// </summary>
	public Task<Dictionary<string, List<EngineCsvDetailPartDto>>> OptimizeSplitBatchAsync(string separateRules, EngineCsvInformationDto engineCsvInformationDto, List<EngineImportFileSettingDetailDto> importFileSettingDetailDtos, OptimizeNameType optimizeNameType)
	{
		return ApsHelper.OptimizeSplitBatchAsync(separateRules, engineCsvInformationDto, importFileSettingDetailDtos, _engineCsvInformationsAppService, _engineCsvDetailPartsAppService, optimizeNameType,_objectMapper);
	}


}
