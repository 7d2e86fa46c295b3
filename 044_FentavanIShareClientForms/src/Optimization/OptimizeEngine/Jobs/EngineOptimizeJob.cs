/*
 * Declares the state of a Quartz job that runs engine optimization. The static ExecuteEventAction
 * callback is shared by every instance and stays null until client code assigns it. The fields
 * hold application-service references (settings, CSV inputs, materials, boards, output records)
 * and working values: edge margins, saw thickness, text lines and string lists.
 * DisallowConcurrentExecution stops Quartz from starting a second run of the same job definition
 * while one is still executing.
 */
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineOptimizationDockingSettings;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EnginePriceSettings;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.OutputAttachments;
using Fentavan.Optimization.OutputBatchBrowses;
using Fentavan.Optimization.OutputBoardResults;
using Fentavan.Optimization.OutputFillCParts;
using Fentavan.Optimization.OutputFillLongStrips;
using Fentavan.Optimization.OutputMaterialResults;
using Fentavan.Optimization.OutputRemainingMaterials;
using Fentavan.Optimization.OutputSawPictures;
using Fentavan.Optimization.OutputPlates;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineMultipleParameterResults;
using Fentavan.Optimization.EnginePrioritySettingss;
using Quartz;
using System;
using System.Collections.Generic;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.Jobs
{
    [DisallowConcurrentExecution]
    public partial class EngineOptimizeJob : IJob
    {
        /// <summary>
        /// 执行事件，用于通知客户端处理自动优化的结果。
        /// </summary>
        public static Action<CSVOptimizeQueueDto> ExecuteEventAction;

        /// <summary>
        /// This field and the settings fields below have no initializer, so each stays null until
        /// it is assigned, and any use before that throws a NullReferenceException.
        /// </summary>
        IObjectMapper _objectMapper;
        private ILocalizationConfiguration L;
        private OptimizationEngineSettingDto _optimizeSettingDto;
        private OptimizationEngineSettingsDto _optimizationEngineSettingsDto;
        private List<EngineImportFileSettingDetailDto> _importFileSettingDetailDtos;

        /// <summary>
        /// None of these service fields are initialized in their declarations, so each is null
        /// until set.
        /// </summary>
        private IEngineOptimizationService _engineOptimizationService;
        private IReportOutputLocalService _reportOutputLocalService;
        IEngineCsvInformationsAppService _engineCsvInformationsAppService;
        IEngineCsvDetailPartsAppService _engineCsvDetailPartsAppService;
        IMaterialAppService _materialAppService;
        IBoardAppService _boardAppService;
        IEngineOptimizationBatchMaterialsAppService _engineOptimizationBatchMaterialsAppService;
        IEngineOptimizationResultsAppService _engineOptimizationResultsAppService;
        IEngineSettingsAppService _optimizeSettingAppService;
        ILogFile _logFile;
        ICSVOptimizeBoardsAppService _cSVOptimizeBoardsAppService;
        IOptimizationSettingsAppService _optimizationSettingsAppService;
        IEnginePriceSettingsAppService _enginePriceSettingsAppService;
        IEngineMultipleParameterResultsAppService _engineMultipleParameterResultsAppService;
        SplitSawService _splitSawService;
        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        bool _ignoreOptimization;
        IEngineApsParameterSettingsAppService _engineApsParameterSettingsAppService;
        IEnginePrioritySettingssAppService _enginePrioritySettingssAppService;
        IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        IImportFileSettingAppService _importFileSettingAppService;



        /// <summary>
        /// These output services, like the services above, start as null and must be assigned
        /// before use.
        /// </summary>
        IOutputAttachmentsAppService _outputAttachmentsAppService;
        IOutputBatchBrowsesAppService _outputBatchBrowsesAppService;
        IOutputBoardResultsAppService _outputBoardResultsAppService;
        IOutputFillCPartsAppService _outputFillCPartsAppService;
        IOutputFillLongStripsAppService _outputFillLongStripsAppService;
        IOutputMaterialResultsAppService _outputMaterialResultsAppService;
        IOutputRemainingMaterialsAppService _outputRemainingMaterialsAppService;
        IOutputSawPicturesAppService _outputSawPicturesAppService;
        IOutputPlatesAppService _outputPlatesAppService;
        IEngineOptimizationDockingSettingsAppService _engineOptimizationDockingSettingsAppService;
        /// <summary>
        /// The four block-edge margins start at 0, so any margin that is never assigned leaves no
        /// space on that side.
        /// </summary>
        private float BlockEdgButton = 0;
        private float BlockEdgLeft = 0;
        private float BlockEdgRight = 0;
        private float BlockEdgTop = 0;
        /// <summary>
        /// SawingThk and sawRadius have no initializer, so they default to 0f and 0m until
        /// assigned.
        /// </summary>
        private float SawingThk;
        private decimal sawRadius;
        /// <summary>
        /// Encoding.Default is the system ANSI code page on .NET Framework but UTF-8 on .NET Core,
        /// so text read or written with this field can differ between runtimes.
        /// </summary>
        private System.Text.Encoding encoding = System.Text.Encoding.Default;
        /// <summary>
        /// Both arrays are null until assigned, so reading their Length or looping over them first
        /// throws.
        /// </summary>
        private string[] sawlines;
        private string[] sawFilllines;
        private ILicenseVersionsAppService _licenseVersionsAppService;
        /// <summary>
        /// Both flags default to false.
        /// </summary>
        private bool IsFill;
        private bool IsSplit;
        /// <summary>
        /// These lists are declared without instances, so each must be created before Add is
        /// called, or the call throws a NullReferenceException.
        /// </summary>
        private List<string> BRD2List;
        private List<string> XBRD2List;
        private List<string> PNL2List;
        private List<string> PNL2StripList;
        private List<string> PNL2StandList;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;
        private List<string> MAT2List;

        /// <summary>
        /// Elements are dynamic, so member names used on them are bound only at run time, and a
        /// wrong name fails with a RuntimeBinderException rather than a compile error.
        /// </summary>
        private List<dynamic> SawWorkpieceViewModels;
    }
}
