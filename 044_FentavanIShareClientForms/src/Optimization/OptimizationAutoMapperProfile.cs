/*
 * Registers the client's AutoMapper maps between optimization service DTOs and view models, all
 * inside one profile constructor, so the maps take effect once the profile is added to a mapper
 * configuration. Most maps are plain conventions that copy members with the same name and leave
 * unmatched destination members at their defaults. A few maps rename members or upper-case and
 * trim text on the way into create, update or engine payloads. One map turns a list into a
 * BindingList, and one map adds up to a hundred extra member pairs found by reflection.
 */
using AutoMapper;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.Application.Shared;
using BoardDto = Fentavan.Optimization.Boards.BoardDto;
using MaterialDto = Fentavan.Optimization.Materials.MaterialDto;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.OffcutInventory.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.OptimizationFillResultCompare.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask.ViewModel;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVImportFileSettingDetails;
using Fentavan.Optimization.CSVImportFileSettings;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.CsvMultiTaskOptimizationHistories;
using Fentavan.Optimization.CsvMultiTaskOptimizationJobss;
using Fentavan.Optimization.CsvMultiTaskOptimizationJobsHistories;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.EngineApsMaterialParametersSettings;
using Fentavan.Optimization.EngineApsOptimizeParameterSettings;
using Fentavan.Optimization.EngineApsParameterSettings;
using Fentavan.Optimization.EngineApsSawParameterSettings;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvfileSplitRules;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.EngineFillSettings;
using Fentavan.Optimization.EngineOptimizationBatchMaterials;
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.EnginePriceSettings;
using Fentavan.Optimization.EnginePrioritySettingss;
using Fentavan.Optimization.EngineResultVerificationRules;
using Fentavan.Optimization.EngineSawAnalysisRules;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.EngineUniqueWarehouseMaterials;
using Fentavan.Optimization.FillCPartAndStripOptimizationMaterials;
using Fentavan.Optimization.FillCPartAndStripStandParts;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Fentavan.Optimization.FillOptimizationLogs;
using Fentavan.Optimization.FillOptimizationQueues;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.LoadMaterialDatas;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.OffcutInventoryLogs;
using Fentavan.Optimization.OptimizationFillResultCompares;
using Fentavan.Optimization.OptimizeFillQueues;
using Fentavan.Optimization.OptimizeFillTasks;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.OutputAttachments;
using Fentavan.Optimization.OutputBatchBrowses;
using Fentavan.Optimization.OutputBoardResults;
using Fentavan.Optimization.OutputFillCParts;
using Fentavan.Optimization.OutputFillLongStrips;
using Fentavan.Optimization.OutputMaterialResults;
using Fentavan.Optimization.OutputPlates;
using Fentavan.Optimization.OutputRemainingMaterials;
using Fentavan.Optimization.OutputSawPictures;
using Fentavan.Optimization.SawOffcutConvertLogs;
using Fentavan.Optimization.SawOffcutConverts;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawHistories;
using Fentavan.Optimization.SplitSawMaterials;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.Optimization.SplitSawSettings;
using Fentavan.Optimization.StackBrowses;
using Fentavan.Optimization.TSPartsSawPictures;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;
using Fentavan.Optimization.WorkpieceFillReadCsvDataGroups;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Volo.Abp.AutoMapper;

namespace Fentavan.iShare.Client.Forms.Optimization
{
    /// <summary>
    /// Holds no state or methods beyond the constructor; every map is declared as a side effect of
    /// constructing the profile.
    /// </summary>
    public class OptimizationAutoMapperProfile : Profile
    {
        /// <summary>
        /// Each CreateMap call registers one direction only, so a pair needs two calls to map both
        /// ways, as the setting maps below do.
        /// </summary>
        public OptimizationAutoMapperProfile()
        {
            #region Material

            // Both view models are filled from the same service DTO by matching member names;
            // neither map changes any value.
            CreateMap<MaterialDto, MaterialViewModel_ixtaVan>();
            CreateMap<MaterialDto, MaterialViewModel>();

            // ToUpper runs before Trim with the current culture, so " mdf18 " becomes " MDF18 "
            // and then "MDF18"; other members of the update DTO are copied by name.
            CreateMap<MaterialViewModel, MaterialUpdateDto>()
                .ForMember(dest => dest.MaterialsCode, opt => opt.MapFrom(s => s.MaterialsCode.ToUpper().Trim()))
                .ForMember(dest => dest.MaterialsDescription, opt => opt.MapFrom(s => s.MaterialsDescription.ToUpper().Trim()));

            // The create path repeats the update rule so a new material and an edited one store
            // the code and description in the same case.
            CreateMap<MaterialViewModel, MaterialCreateDto>()
                .ForMember(dest => dest.MaterialsCode, opt => opt.MapFrom(s => s.MaterialsCode.ToUpper().Trim()))
                .ForMember(dest => dest.MaterialsDescription, opt => opt.MapFrom(s => s.MaterialsDescription.ToUpper().Trim()));

            // The _ixtaVan view model gets the same upper-case and trim rule as MaterialViewModel.
            // Both create and update paths must keep the same rule, or the same material code will
            // be saved in two spellings.
            CreateMap<MaterialViewModel_ixtaVan, MaterialUpdateDto>()
                .ForMember(dest => dest.MaterialsCode, opt => opt.MapFrom(s => s.MaterialsCode.ToUpper().Trim()))
                .ForMember(dest => dest.MaterialsDescription, opt => opt.MapFrom(s => s.MaterialsDescription.ToUpper().Trim()));

            // Same rule again for the create payload of the _ixtaVan view model.
            CreateMap<MaterialViewModel_ixtaVan, MaterialCreateDto>()
                .ForMember(dest => dest.MaterialsCode, opt => opt.MapFrom(s => s.MaterialsCode.ToUpper().Trim()))
                .ForMember(dest => dest.MaterialsDescription, opt => opt.MapFrom(s => s.MaterialsDescription.ToUpper().Trim()));

            #endregion Material

            #region Board

            //绑定基本转换关系
            CreateMap<BoardDto, BoardViewModel>();
            // Copies a fetched board straight into an update payload by matching names, with no
            // view model in between.
            CreateMap<BoardDto, BoardUpdateDto>();

            // Lets edited board view models go back to the plain DTO as well as to the create and
            // update payloads below.
            CreateMap<BoardViewModel, BoardDto>();
            CreateMap<BoardViewModel, BoardCreateDto>();
            CreateMap<BoardViewModel, BoardUpdateDto>();

            // 转换
            CreateMap<BoardWithNavigationPropertiesDto, BoardWithNavigationPropertiesViewModel>();

            #endregion Board

            #region 板件

            // MatViewModel uses different, upper-case member names, so each target member is named
            // by hand; the text fields are upper-cased and trimmed, so " oak veneer " turns into
            // "OAK VENEER". THK and GRAIN are copied as they are, with no text processing.
            CreateMap<MatViewModel, MaterialCreateDto>()
                .ForMember(dest => dest.MaterialsCode, opt => opt.MapFrom(s => s.NAME.ToUpper().Trim()))
                .ForMember(dest => dest.MaterialsDescription, opt => opt.MapFrom(s => s.TEXT.ToUpper().Trim()))
                .ForMember(dest => dest.Bestellung, opt => opt.MapFrom(s => s.BESTELLUNG.ToUpper().Trim()))
                .ForMember(dest => dest.MaterialsThickness, opt => opt.MapFrom(s => s.THK))
                .ForMember(dest => dest.MaterialsGrain, opt => opt.MapFrom(s => s.GRAIN))
                .ForMember(dest => dest.OrderId, opt => opt.MapFrom(s => s.ORDERID.ToUpper().Trim()))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(s => s.COMMENT.ToUpper().Trim()));

            #endregion 板件

            #region OffcutOptimizeSetting

            // This map and the next form a two-way pair, so a path setting can be shown, edited
            // and sent back with the same member names.
            CreateMap<OffCutOptimizationPathSettingDto, OffcutOptimizePathViewModel>();
            CreateMap<OffcutOptimizePathViewModel, OffCutOptimizationPathSettingDto>();

            #endregion OffcutOptimizeSetting

            #region CsvOptimize

            //板材

            CreateMap<BoardsViewModel, Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity>()
              .ForMember(dest => dest.Width, opt => opt.MapFrom(s => s.BoardsWidth))
              .ForMember(dest => dest.Length, opt => opt.MapFrom(s => s.BoardsLength))
              .ForMember(dest => dest.BoardStyle, opt => opt.MapFrom(s => s.BoardsType == 1 ? (int)Fentavan.DataCutting.iCuttingNestSaw.Model.BoardStyle.FillLongStrip : s.BoardsType))
              .ForMember(dest => dest.MatName, opt => opt.MapFrom(s => s.MaterialsCode.ToUpper().Trim()))
              .ForMember(dest => dest.Thick, opt => opt.MapFrom(s => s.MaterialsThickness))
              .ForMember(dest => dest.BoardNumber, opt => opt.MapFrom(s => s.BoardsStockQuantity))
              .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.BoardsGrain))
              .ForMember(dest => dest.BoardID, opt => opt.MapFrom(s => s.BoardId))
              .ForMember(dest => dest.OrderTrialName, opt => opt.MapFrom(s => s.BoardId));

            #endregion CsvOptimize

            #region 导入配置

            // The service DTOs map into view models, and the view models map out to create and
            // update payloads, which keeps edits flowing one way into the payloads.
            CreateMap<ImportFileSettingDto, ImportFileSettingViewModel>();

            CreateMap<ImportFileSettingViewModel, ImportFileSettingCreateDto>();

            CreateMap<ImportFileSettingViewModel, ImportFileSettingUpdateDto>();

            CreateMap<ImportFileSettingDetailDto, ImportFileSettingDetailViewModel>();

            CreateMap<ImportFileSettingDetailViewModel, ImportFileSettingDetailCreateDto>();

            CreateMap<ImportFileSettingDetailViewModel, ImportFileSettingDetailUpdateDto>();

            // The engine detail maps both ways, so the same view model can be loaded from and
            // saved back to its DTO.
            CreateMap<EngineImportFileSettingDetailViewModel, EngineImportFileSettingDetailDto>();

            CreateMap<EngineImportFileSettingDetailDto, EngineImportFileSettingDetailViewModel>();

            // The CSV setting DTOs reuse ImportFileSettingViewModel and its detail view model, so
            // one screen model serves both the plain and the CSV import settings.
            CreateMap<CSVImportFileSettingDto, ImportFileSettingViewModel>();

            CreateMap<CSVImportFileSettingDetailDto, ImportFileSettingDetailViewModel>();

            // Sends the shared view model to the CSV update payload; the create payload for CSV
            // settings is registered further down.
            CreateMap<ImportFileSettingViewModel, CSVImportFileSettingUpdateDto>();

            // Engine import settings map both ways with two view models, one of them a JSON
            // variant, and each has its own pair of maps.
            CreateMap<EngineImportFileSettingDto, EngineImportFileSettingViewModel>();
            CreateMap<EngineImportFileSettingViewModel, EngineImportFileSettingDto>();
            CreateMap<EngineImportFileSettingDto, EngineImportFileSettingJsonViewModel>();
            CreateMap<EngineImportFileSettingJsonViewModel, EngineImportFileSettingDto>();

            // Detail rows of the shared view model go to the CSV detail create payload here and to
            // the CSV update payload below.
            CreateMap<ImportFileSettingDetailViewModel, CSVImportFileSettingDetailCreateDto>();

            CreateMap<ImportFileSettingDetailViewModel, CSVImportFileSettingDetailUpdateDto>();

            // Completes the CSV variant of the header setting for the create path.
            CreateMap<ImportFileSettingViewModel, CSVImportFileSettingCreateDto>();

            #endregion 导入配置

            #region 锯切配置

            // Two types named SplitSawSettingDto are imported, one from Settings and one from
            // SplitSawSettings, so each is written with its full namespace to keep the name
            // unambiguous.
            CreateMap<SplitSawSettingViewModelSettings, Fentavan.Optimization.Settings.SplitSawSettingDto>();
            CreateMap<Fentavan.Optimization.Settings.SplitSawSettingDto, SplitSawSettingViewModelSettings>();

            // The nested split-saw view model feeds the update payload, the create payload and the
            // DTO from the SplitSawSettings namespace.
            CreateMap<SplitSawSettingViewModelSettingsSplitSawSettings, SplitSawSettingUpdateDto>();
            CreateMap<SplitSawSettingViewModelSettingsSplitSawSettings, SplitSawSettingCreateDto>();
            CreateMap<SplitSawSettingViewModelSettingsSplitSawSettings, Fentavan.Optimization.SplitSawSettings.SplitSawSettingDto>();

            // Reverse map, so the nested view model can be loaded from the same DTO it is saved
            // to.
            CreateMap<Fentavan.Optimization.SplitSawSettings.SplitSawSettingDto, SplitSawSettingViewModelSettingsSplitSawSettings>();

            // Queue records go straight from their DTO into update and create payloads by matching
            // names.
            CreateMap<SplitSawQueueDto, SplitSawQueueUpdateDto>();

            CreateMap<SplitSawQueueDto, SplitSawQueueCreateDto>();

            // History rows are only read, so they get a view model map and no map back.
            CreateMap<SplitSawHistoryDto, SplitSawHistoryViewModel>();

            #endregion 锯切配置

            #region 锯切优化任务集

            // 转换
            CreateMap<CsvMultitaskOptimizationDto, CsvMultiTaskOptimizationViewModel>();

            // Job rows of a multi-task optimization are turned into view models for display.
            CreateMap<CsvMultiTaskOptimizationJobsDto, CsvMultiTaskOptimizationJobsViewModel>();
            #endregion

            #region 更新CSV方案的板材信息

            // The board DTO names the material code BoardsMaterialCode, so that one member is
            // mapped by hand; unlike the material maps, the code is copied without upper-casing or
            // trimming.
            CreateMap<BoardsViewModel, BoardDto>()
                .ForMember(dest => dest.BoardsMaterialCode, opt => opt.MapFrom(s => s.MaterialsCode));

            #endregion 更新CSV方案的板材信息

            #region 导出PlansForCsvOptimize

            // Turns a CSV plan board into its update payload by copying same-named members.
            CreateMap<CSVOptimizeBoardDto, CSVOptimizeBoardUpdateDto>();

            #endregion 导出PlansForCsvOptimize

            #region CSV 锯切优化

            // The same log DTO has two view model targets, this one and OptimizeLogViewModel
            // below, plus an update payload further down.
            CreateMap<CSVOptimizeLogDto, CsvOptimizeLogViewModel>();

            #endregion CSV 锯切优化

            #region OptimizeEngine  方案优化引擎   页面 EngineCSVView    优化记录表 CSVOptimizeLog

            // Second view model for CSVOptimizeLogDto, filled by the same name-matching rule.
            CreateMap<CSVOptimizeLogDto, OptimizeLogViewModel>();
            #endregion

            #region CSVMultiTaskOptimizationForm

            // Both the DTO and the view model of a multi-task optimization map into the same
            // update payload, so either can be sent as an update.
            CreateMap<CsvMultitaskOptimizationDto, CsvMultitaskOptimizationUpdateDto>();

            // History DTOs for tasks and jobs are shown through their own view models.
            CreateMap<CsvMultiTaskOptimizationHistoryDto, CsvMultiTaskOptimizationHistoryViewModel>();

            CreateMap<CsvMultiTaskOptimizationJobsHistoryDto, CsvMultiTaskOptimizationJobsHistoryViewModel>();

            // The view-model path to the update payload pairs with the DTO path above.
            CreateMap<CsvMultiTaskOptimizationViewModel, CsvMultitaskOptimizationUpdateDto>();
            #endregion CSVMultiTaskOptimizationForm

            #region WorkpieceFillReadTask

            // Fill data groups and fill queues are turned into update payloads by name matching.
            CreateMap<WorkpieceFillReadCsvDataGroupDto, WorkpieceFillReadCsvDataGroupUpdateDto>();

            // Queue records go from DTO to update payload without a view model.
            CreateMap<OptimizeFillQueueDto, OptimizeFillQueueUpdateDto>();

            #endregion WorkpieceFillReadTask

            #region WorkPieceFillReadComp Start

            // Parameter settings are shown through a view model and sent back as either a create
            // or an update payload.
            CreateMap<OptimizeParamSettingDto, OptimizeParamSettingViewModel>();

            CreateMap<OptimizeParamSettingViewModel, OptimizeParamSettingCreateDto>();

            // Update path for the same view model used by the create map above it.
            CreateMap<OptimizeParamSettingViewModel, OptimizeParamSettingUpdateDto>();

            #endregion WorkPieceFillReadComp Start

            #region FillOptimizationLogViewComp

            // Fill result comparisons are only read and shown.
            CreateMap<OptimizationFillResultCompareDto, OptimizationFillResultCompareViewModel>();

            #endregion FillOptimizationLogViewComp

            #region 编辑WorkPieceFillTask

            // Loads a fill task into its editing view model.
            CreateMap<OptimizeFillTaskDto, OptimizeFillTaskViewModel>();
            #endregion 编辑WorkPieceFillTask

            #region WorkPieceFillReadDetail

            // This map runs from a create payload back to a DTO, the reverse of most maps here, so
            // a new group can be held as a DTO.
            CreateMap<WorkpieceFillReadCsvDataGroupCreateDto, WorkpieceFillReadCsvDataGroupDto>();

            #endregion WorkPieceFillReadDetail

            #region WorkPieceFillTask

            // Same reverse direction for a new fill queue.
            CreateMap<OptimizeFillQueueCreateDto, OptimizeFillQueueDto>();

            #endregion WorkPieceFillTask

            #region 补偿优化

            // Fill settings map both ways, and the rest of this region only maps DTOs into view
            // models or update payloads.
            CreateMap<FillOptimizationSettingsDto, FillOptimizationSettingsViewModel>();

            CreateMap<FillOptimizationSettingsViewModel, FillOptimizationSettingsDto>();

            CreateMap<FillCPartAndStripOptimizationMaterialDto, FillCPartAndStripOptimizationMaterialViewModel>();

            CreateMap<FillOptimizationLogDto, FillOptimizationLogViewModel>();

            CreateMap<FillCPartAndStripStandPartDto, FillCPartAndStripStandPartViewModel>();

            CreateMap<FillOptimizationQueueDto, FillOptimizationQueueViewModel>();

            // Lets a queue record be sent back as an update payload.
            CreateMap<FillOptimizationQueueDto, FillOptimizationQueueUpdateDto>();

            #endregion 补偿优化

            #region BoardOffcutStorage

            // Report rows become board DTOs; the plan number, board code and stock count are
            // upper-cased and trimmed, so StockNum is treated as text here, and the other members
            // are copied by name.
            CreateMap<ABoardMatReport, BoardDto>()
                .ForMember(dest => dest.UsePlanNo, opt => opt.MapFrom(s => s.UsePlanNo.ToUpper().Trim()))
                .ForMember(dest => dest.BoardsCode, opt => opt.MapFrom(s => s.BoardMat.ToUpper().Trim()))
                .ForMember(dest => dest.BoardsOrderQuantity, opt => opt.MapFrom(s => s.StockNum.ToUpper().Trim()));
            #endregion BoardOffcutStorage

            #region 导入优化计划前保存已有数据 (删除优化相关数据)

            // Each map in this region copies one record type into the payload or DTO form used to
            // save it, by matching member names.
            CreateMap<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>();

            CreateMap<TSVirtualStorageStripFillTaskDto, TSVirtualStorageStripFillTaskUpdateDto>();

            CreateMap<TSPartsSawPictureCreateDto, TSPartsSawPictureDto>();

            // Third target for CSVOptimizeLogDto, this time the update payload.
            CreateMap<CSVOptimizeLogDto, CSVOptimizeLogUpdateDto>();

            // These three maps go from create payloads to DTOs, so data built for a create call
            // can also be held as DTOs.
            CreateMap<SplitSawMaterialCreateDto, SplitSawMaterialDto>();
            CreateMap<StackBrowseCreateDto, StackBrowseDto>();
            CreateMap<LoadMaterialDataCreateDto, LoadMaterialDataDto>();
            #endregion 导入优化计划前保存已有数据 (删除优化相关数据)

            #region 优化计划

            // Base, CSV task and auto settings for offcut optimization each map both ways with
            // their view models.
            CreateMap<OffCutOptimizationBaseSettingDto, OffCutOptimizationBaseSettingViewModel>();

            CreateMap<OffCutOptimizationBaseSettingViewModel, OffCutOptimizationBaseSettingDto>();

            CreateMap<OffCutOptimizationCsvTaskSettingDto, OffCutOptimizationCsvTaskSettingViewModel>();

            CreateMap<OffCutOptimizationCsvTaskSettingViewModel, OffCutOptimizationCsvTaskSettingDto>();

            // Auto settings use the same two-way pattern.
            CreateMap<OffCutOptimizationAutoSettingDto, OffCutOptimizationAutoSettingViewModel>();

            CreateMap<OffCutOptimizationAutoSettingViewModel, OffCutOptimizationAutoSettingDto>();



            #endregion 优化计划

            #region 粘贴出库单.板材出库小票模板

            // The data-sheet template view model maps both ways with its DTO and out to create and
            // update payloads.
            CreateMap<FillOptimizationDataSheetSettingViewModel, FillOptimizationDataSheetSettingDto>();

            CreateMap<FillOptimizationDataSheetSettingDto, FillOptimizationDataSheetSettingViewModel>();

            CreateMap<FillOptimizationDataSheetSettingViewModel, FillOptimizationDataSheetSettingCreateDto>();

            CreateMap<FillOptimizationDataSheetSettingViewModel, FillOptimizationDataSheetSettingUpdateDto>();

            #endregion 粘贴出库单.板材出库小票模板

            #region 粘贴出库单.板材出库小票模板 页面的CRUD界面

            // The CURD view model gets the same four maps as the view model above, so both screen
            // models can read and save the same DTO.
            CreateMap<FillOptimizationDataSheetSettingCURDViewModel, FillOptimizationDataSheetSettingDto>();

            CreateMap<FillOptimizationDataSheetSettingDto, FillOptimizationDataSheetSettingCURDViewModel>();

            CreateMap<FillOptimizationDataSheetSettingCURDViewModel, FillOptimizationDataSheetSettingCreateDto>();

            CreateMap<FillOptimizationDataSheetSettingCURDViewModel, FillOptimizationDataSheetSettingUpdateDto>();
            #endregion 粘贴出库单.板材出库小票模板 页面的CRUD界面

            #region 给出指定板材的尺寸厚度的(发板材采购单、板材报废单、板材盘点单、板材出入库报告单、优化板材出入库报告单 页面用到)


            // The model's BoardsReorderQuantity2 feeds the DTO's BoardsReorderQuantity; a member
            // named BoardsReorderQuantity on the model, if there is one, is not used for that
            // target.
            CreateMap<MaterialBoardsModel, MaterialBoardsDto>()
                .ForMember(dest => dest.BoardsReorderQuantity, opt => opt.MapFrom(s => s.BoardsReorderQuantity2));

            #endregion 给出指定板材的尺寸厚度的

            #region CSVOptimizeBoard

            // CSV方案的板材  CRUD列表界面
            CreateMap<CSVOptimizeBoardWithNavigationPropertiesDto, CSVOptimizeBoardViewModel>();

            #endregion CSVOptimizeBoard

            #region 其它配置


            // Convert logs are only shown, while converts map both ways and out to update and
            // create payloads.
            CreateMap<SawOffcutConvertLogDto, SawOffcutConvertLogViewModel>();

            CreateMap<SawOffcutConvertDto, SawOffcutConvertViewModel>();

            CreateMap<SawOffcutConvertViewModel, SawOffcutConvertDto>();

            CreateMap<SawOffcutConvertDto, SawOffcutConvertUpdateDto>();

            // The create payload is filled from the DTO, not from the view model.
            CreateMap<SawOffcutConvertDto, SawOffcutConvertCreateDto>();

            #endregion 其它配置

            #region OptimizeEngine

            // Engine settings save through create and update payloads and load from the DTO; the
            // two-way engine maps follow.
            CreateMap<EngineSettingViewModel, EngineSettingCreateDto>();

            CreateMap<EngineSettingViewModel, EngineSettingUpdateDto>();

            CreateMap<EngineSettingDto, EngineSettingViewModel>();

            CreateMap<OptimizationEngineSettingDto, OptimizationEngineSettingViewModel>();

            CreateMap<OptimizationEngineSettingViewModel, OptimizationEngineSettingDto>();

            CreateMap<EngineSettingViewModel, EngineSettingDto>();
            // Split rules, verification rules and saw-analysis rules each get a view-model-to-DTO
            // map here and the reverse map a few lines below.
            CreateMap<EngineCsvfileSplitRuleViewModel, EngineCsvfileSplitRuleDto>();

            CreateMap<EngineResultVerificationRuleViewModel, EngineResultVerificationRuleDto>();

            CreateMap<EngineSawAnalysisRuleViewModel, EngineSawAnalysisRuleDto>();

            // Fill settings map both ways on adjacent lines.
            CreateMap<EngineFillSettingViewModel, EngineFillSettingDto>();
            CreateMap<EngineFillSettingDto, EngineFillSettingViewModel>();
            CreateMap<OptimizationEngineSettingDto, OptimizationEngineSettingViewModel>();
            CreateMap<EngineCsvfileSplitRuleDto, EngineCsvfileSplitRuleViewModel>();
            CreateMap<EngineResultVerificationRuleDto, EngineResultVerificationRuleViewModel>();
            CreateMap<EngineSawAnalysisRuleDto, EngineSawAnalysisRuleViewModel>();

            // Unique warehouse materials save through create and update payloads and load from
            // their DTO.
            CreateMap<EngineUniqueWarehouseMaterialsViewModel, EngineUniqueWarehouseMaterialCreateDto>();

            CreateMap<EngineUniqueWarehouseMaterialsViewModel, EngineUniqueWarehouseMaterialUpdateDto>();

            CreateMap<EngineUniqueWarehouseMaterialDto, EngineUniqueWarehouseMaterialsViewModel>();
            CreateMap<OffcutInventoryLogDto, OffcutInventoryLogViewModel>();
            // CSV information goes straight from the DTO to its update payload.
            CreateMap<EngineCsvInformationDto, EngineCsvInformationUpdateDto>();
            // Parameter settings save through create and update payloads, load from the DTO, and
            // also map to themselves and back to the DTO.
            CreateMap<EngineParameterSettingViewModel, EngineParameterSettingCreateDto>();
            CreateMap<EngineParameterSettingViewModel, EngineParameterSettingUpdateDto>();

            CreateMap<EngineParameterSettingDto, EngineParameterSettingViewModel>();

            // A view model mapped to its own type lets one instance be filled from another with
            // the mapper.
            CreateMap<EngineParameterSettingViewModel, EngineParameterSettingViewModel>();

            CreateMap<EngineParameterSettingViewModel, EngineParameterSettingDto>();

            // The same parameter DTO also fills EngineParSettingModel, a second target next to the
            // view model.
            CreateMap<EngineParameterSettingDto, EngineParSettingModel>();
            // One result DTO feeds two view models, one for display and one for output.
            CreateMap<EngineOptimizationResultDto, EngineOptimizationResultViewModel>();
            CreateMap<EngineOptimizationResultDto, EngineOptimizationResultOutPutViewModel>();
            #endregion OptimizeEngine

            #region 导入追溯CSV表的设置影射

            // Keeps the map expression in m so the loop below can add more members to the same map
            // after the fixed ones are set.
            var m = CreateMap<ImportFileColumnViewModel, ImportFileDetailDto>()
                .ForMember(dest => dest.Material, opt => opt.MapFrom(s => s.material))
                .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.grain))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(s => s.quantity))
                .ForMember(dest => dest.CuttingWidth, opt => opt.MapFrom(s => s.width))
                .ForMember(dest => dest.PartFamily, opt => opt.MapFrom(s => s.BoardName))
                .ForMember(dest => dest.CuttingLength, opt => opt.MapFrom(s => s.length))
                ;

            // Tries the pairs 1 to 100; for i equal to 7 it pairs Info7 on the view model with
            // ADDINFO7 on the DTO. A number above 100 is never tried, even if both properties
            // exist.
            for (int i = 1; i <= 100; i++)
            {
                var sp = $"Info{i}";
                var dp = $"ADDINFO{i}";

                // GetProperty matches names exactly, including case, so Info7 does not match
                // info7; a missing property returns null.
                var s = typeof(ImportFileColumnViewModel).GetProperty(sp);
                var d = typeof(ImportFileDetailDto).GetProperty(dp);

                // A pair is added only when both sides exist, so numbers that are missing on
                // either type are skipped without error.
                if (s != null && d != null)
                {
                    // The string overloads find members by name when the configuration is built;
                    // dp and sp are declared inside the loop body, so each lambda keeps its own
                    // pair.
                    m.ForMember(dp, opt => opt.MapFrom(sp));
                }
            }

            #endregion

            #region 板件优化设置
            // CSV optimize settings map both ways with their view model.
            CreateMap<CSVOptimizeSettingDto, CSVOptimizeSettingViewModel>();
            CreateMap<CSVOptimizeSettingViewModel, CSVOptimizeSettingDto>();
            #endregion

            #region 工序优化引擎相关

            // Price settings load from their DTO and save through create and update payloads.
            CreateMap<EnginePriceSettingDto, EnginePriceSettingViewModel>();

            CreateMap<EnginePriceSettingViewModel, EnginePriceSettingCreateDto>();

            CreateMap<EnginePriceSettingViewModel, EnginePriceSettingUpdateDto>();

            // Both kinds of optimize settings map both ways, and the one with a view model also
            // saves through create and update payloads.
            CreateMap<AspOptimizeSettingDto, AspOptimizeSettingViewModel>();

            CreateMap<AspOptimizeSettingViewModel, AspOptimizeSettingDto>();

            CreateMap<EngineApsOptimizeParameterSettingDto, EngineApsOptimizeParameterSettingViewModel>();

            CreateMap<EngineApsOptimizeParameterSettingViewModel, EngineApsOptimizeParameterSettingDto>();

            CreateMap<EngineApsOptimizeParameterSettingViewModel, EngineApsOptimizeParameterSettingCreateDto>();

            CreateMap<EngineApsOptimizeParameterSettingViewModel, EngineApsOptimizeParameterSettingUpdateDto>();

            // Saw parameter settings save through update and create payloads and map both ways
            // with their DTO.
            CreateMap<EngineApsSawParameterSettingViewModel, EngineApsSawParameterSettingUpdateDto>();

            CreateMap<EngineApsSawParameterSettingViewModel, EngineApsSawParameterSettingCreateDto>();

            CreateMap<EngineApsSawParameterSettingDto, EngineApsSawParameterSettingViewModel>();

            CreateMap<EngineApsSawParameterSettingViewModel, EngineApsSawParameterSettingDto>();
            // Parameter settings map both ways and save through create and update payloads; a
            // direct DTO-to-create map appears in the next region.
            CreateMap<EngineApsParameterSettingDto, EngineApsParameterSettingViewModel>();

            CreateMap<EngineApsParameterSettingViewModel, EngineApsParameterSettingDto>();

            CreateMap<EngineApsParameterSettingViewModel, EngineApsParameterSettingCreateDto>();

            CreateMap<EngineApsParameterSettingViewModel, EngineApsParameterSettingUpdateDto>();

            // Priority settings are only loaded into their view model here.
            CreateMap<EnginePrioritySettingsDto, EnginePrioritySettingsViewModel>();
            #endregion 工序优化引擎相关

            #region 派生类 转换
            // Each DTO in this region maps into its own create or update payload by matching
            // names.
            CreateMap<EngineCsvDetailPartDto, EngineCsvDetailPartCreateDto>();
            CreateMap<OutputBatchBrowseDto, OutputBatchBrowseCreateDto>();
            // ConvertUsing replaces member mapping; the source is first copied into a new List, so
            // adding or removing items in the BindingList does not change the source list, while
            // the items themselves are the same objects.
            CreateMap<List<BoardPrioritySet>, BindingList<BoardPrioritySet>>()
                .ConvertUsing(s => new BindingList<BoardPrioritySet>(new List<BoardPrioritySet>(s)));
            CreateMap<EngineOptimizationBatchMaterialDto, EngineOptimizationBatchMaterialUpdateDto>();
            // Material parameter settings load from their DTO and save through create and update
            // payloads.
            CreateMap<EngineApsMaterialParametersSettingDto, EngineApsMaterialParametersSettingViewModel>();
            CreateMap<EngineApsMaterialParametersSettingViewModel, EngineApsMaterialParametersSettingCreateDto>();
            CreateMap<EngineApsMaterialParametersSettingViewModel, EngineApsMaterialParametersSettingUpdateDto>();
            // Fills a create payload directly from an existing DTO, without the view model.
            CreateMap<EngineApsParameterSettingDto, EngineApsParameterSettingCreateDto>();
            #endregion 派生类 转换

            #region A3模板和大板小票模板
            // Each output record type below maps into its xmes_opt_ counterpart by matching member
            // names only.
            CreateMap<OutputBatchBrowseDto, xmes_opt_batchDto>();

            CreateMap<OutputSawPictureDto, xmes_opt_sawingInfoDto>();

            CreateMap<OutputAttachmentDto, xmes_opt_fileDto>();

            CreateMap<OutputBoardResultDto, xmes_opt_boardDto>();

            CreateMap<OutputMaterialResultDto, xmes_opt_mtlDto>();

            CreateMap<OutputRemainingMaterialDto, xmes_opt_surplusDto>();

            CreateMap<OutputFillLongStripDto, xmes_opt_plate_stdDto>();

            CreateMap<OutputFillCPartDto, xmes_opt_plate_cDto>();

            // Plate records are the last of these output pairs, with no member renamed.
            CreateMap<OutputPlateDto, xmes_opt_plateDto>();
            #endregion A3模板和大板小票模板
        }


    }
}
