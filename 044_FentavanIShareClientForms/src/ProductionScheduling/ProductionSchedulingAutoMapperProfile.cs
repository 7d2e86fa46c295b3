/*
 * Registers the AutoMapper type maps the client forms use to move data between service DTOs,
 * screen view models and the cutting-nest engine's board and part models. All the work happens in
 * the one constructor. Each CreateMap call declares a single source-to-destination direction,
 * members with equal names are copied automatically, and ForMember calls rename, convert or ignore
 * the rest. Several groups chain together: a production solution and its details become a
 * production batch, and batch or abnormal parts become nest engine parts, work order details or
 * import file rows.
 */
#region

using AutoMapper;
using Fentavan.EngineeringOrder.EngineerOptimizeBatchBrowses;
using Fentavan.EngineeringOrder.EngineerOptimizeBoards;
using Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes;
using Fentavan.EngineeringOrder.EngineerOptimizeMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeParts;
using Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures;
using Fentavan.EngineeringOrder.EngineerOptimizeRemainingMaterials;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.EngineeringOrder.EngineerProductionBatchCapacityStatistics;
using Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals;
using Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts;
using Fentavan.EngineeringOrder.EngineerProductionBatchDetails;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerProductionBatchMaterialStatisticsses;
using Fentavan.EngineeringOrder.EngineerProductionSolutionCapacityStatistics;
using Fentavan.EngineeringOrder.EngineerProductionSolutions;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.EngineerWorkOrders;
using Fentavan.EngineeringOrder.ProofingOrderExtends;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerBatchRelease.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.FileTransfer.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.InformationBar.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.Enums;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OrderKanban.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartSawParam.ViewModel;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.SplitSawSettings.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkGroups.ViewModel;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.Factorys.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.LabelQueues.ViewModel;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Machine.MachineProductionCounters;
using Fentavan.Machine.MachineProductionHourCounters;
using Fentavan.Machine.MachineStatesCounters;
using Fentavan.Machine.MachineStatesHourCounters;
using Fentavan.Machine.ProductionBatchBoards;
using Fentavan.ProductionScheduling.AbnormalPartDetails;
using Fentavan.ProductionScheduling.AbnormalParts;
using Fentavan.ProductionScheduling.Employees;
using Fentavan.ProductionScheduling.FileTransferLogs;
using Fentavan.ProductionScheduling.FileTransfers;
using Fentavan.ProductionScheduling.InformationBars;
using Fentavan.ProductionScheduling.LabelQueueSettings;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.ProductionScheduling.OptimizeBatchBrowses;
using Fentavan.ProductionScheduling.OptimizeBoards;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizeMachineRunningTimes;
using Fentavan.ProductionScheduling.OptimizeParts;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeRemainingMaterials;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionBatchDetailMetals;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.ProductionScheduling.ProductionBatchMaterialStatisticss;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionLines;
using Fentavan.ProductionScheduling.ProductionSolutionBatchBrowses;
using Fentavan.ProductionScheduling.ProductionSolutionCapacityStatistics;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using Fentavan.ProductionScheduling.ProductionSolutionDetails;
using Fentavan.ProductionScheduling.ProductionSolutionMaterialStatisticss;
using Fentavan.ProductionScheduling.ProductionSolutionSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.SplitSawSettings;
using Fentavan.ProductionScheduling.WorkGroups;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.ProductionScheduling.WorkOrders;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.SplitOrder.ProductionSolutionCombinations;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.SplitOrder.WorkShops;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.AutoMapper;
using Volo.Abp.Identity;
using iCuttingNestSaw = Fentavan.DataCutting.iCuttingNestSaw;

#endregion

namespace Fentavan.iShare.Client.Forms.ProductionScheduling
{
    /// <summary>
    /// Holds no state of its own; the base Profile records the maps built in the constructor and
    /// hands them to whatever mapper configuration includes this profile.
    /// </summary>
    public class ProductionSchedulingAutoMapperProfile : Profile
    {
        /// <summary>
        /// Maps may refer to one another in any declaration order, because AutoMapper resolves the
        /// type pairs only when the configuration is built, not while this constructor runs.
        /// </summary>
        public ProductionSchedulingAutoMapperProfile()
        {
            // 标签队列设置
            CreateMap<LabelQueueSettingDto, LabelQueueSettingsViewModel>();
            // AutoMapper never infers the reverse of a map, so the view-model-to-DTO direction is
            // declared separately from the DTO-to-view-model map above it; most screens below
            // follow the same pairing.
            CreateMap<LabelQueueSettingsViewModel, LabelQueueSettingDto>();
            // One view model feeds both the create and the update DTO, and each target receives
            // only the members whose names it shares with the view model.
            CreateMap<LabelQueueSettingsViewModel, LabelQueueSettingCreateDto>();
            CreateMap<LabelQueueSettingsViewModel, LabelQueueSettingUpdateDto>();


            // 待生产零件详情
            CreateMap<AbnormalPartDetailDto, AbnormalPartDetailsViewModel>();
            // Lets a fetched abnormal part detail be turned straight into an update request
            // without passing through the view model first.
            CreateMap<AbnormalPartDetailDto, AbnormalPartDetailUpdateDto>();
            CreateMap<AbnormalPartDetailsViewModel, AbnormalPartDetailUpdateDto>();
            // The view model can also be turned back into a plain detail DTO, so an edited row can
            // be handed on in DTO form.
            CreateMap<AbnormalPartDetailsViewModel, AbnormalPartDetailDto>();
            CreateMap<AbnormalPartDetailsViewModel, AbnormalPartDetailCreateDto>();
            CreateMap<AbnormalPartDetailsViewModel, AbnormalPartDetailUpdateDto>();

            // Two different source DTOs fill the same view model; any view model member with no
            // same-named member in the chosen source stays at its default on a newly created
            // object.
            CreateMap<AbnormalPartWithBatchDto, AbnormalPartsViewModel>();
            CreateMap<AbnormalPartDto, AbnormalPartsViewModel>();
            CreateMap<AbnormalPartsViewModel, AbnormalPartCreateDto>();
            CreateMap<AbnormalPartsViewModel, AbnormalPartUpdateDto>();


            // 工序管理
            CreateMap<OperationDto, OperationViewModel>();
            // The view model's TypeName is copied into OperationTypeName, whose name would not
            // otherwise match, so the create form opens with the existing type selected.
            CreateMap<OperationViewModel, OperationCreateViewModel>()
                .ForMember(x => x.OperationTypeName,
                    d => d.MapFrom(x => x.TypeName)); ;
            // The reverse step: OperationTypeName is turned into text with ToString before it
            // lands in TypeName, so if it is an enum the DTO receives the member name rather than
            // its number.
            CreateMap<OperationCreateViewModel, OperationCreateDto>()
                .ForMember(x => x.TypeName, d => d.MapFrom(x => x.OperationTypeName.ToString()));
            // Uses the same conversion as the create map, so create and update requests carry the
            // operation type in identical text form.
            CreateMap<OperationCreateViewModel, OperationUpdateDto>()
                .ForMember(x => x.TypeName, d => d.MapFrom(x => x.OperationTypeName.ToString()));


            // 工作组管理
            CreateMap<WorkGroupDto, WorkGroupViewModel>();
            // Work group view model feeds both write requests by member name; the read direction
            // comes from WorkGroupDto just above.
            CreateMap<WorkGroupViewModel, WorkGroupCreateDto>();
            CreateMap<WorkGroupViewModel, WorkGroupUpdateDto>();


            // 员工管理
            CreateMap<EmployeeViewModel, EmployeeCreateDto>();
            CreateMap<EmployeeViewModel, EmployeeUpdateDto>();
            CreateMap<EmployeeDto, EmployeeViewModel>();


            // 机台管理
            CreateMap<MachineViewModel, MachineCreateDto>();
            // Same create, update and read trio as employees, applied to machines.
            CreateMap<MachineViewModel, MachineUpdateDto>();
            CreateMap<MachineDto, MachineViewModel>();

            // These maps copy full DTOs into smaller lookup types by member name; source members
            // the lookup type lacks are simply not read.
            CreateMap<IdentityUserDto, UserLookupDto>();
            CreateMap<OperationDto, OperationLookupDto>();
            // Qualified with MachineMonitors.ViewModels, relative to the enclosing
            // ProductionScheduling namespace, so this MachineLookupDto is taken from that
            // namespace.
            CreateMap<MachineDto, MachineMonitors.ViewModels.MachineLookupDto>();


            // 机台监控
            CreateMap<MachineMonitorDto, MachineMonitorViewModel>();
            // Monitor view model goes out as create or update request; only name-matched members
            // travel.
            CreateMap<MachineMonitorViewModel, MachineMonitorCreateDto>();
            CreateMap<MachineMonitorViewModel, MachineMonitorUpdateDto>();


            // 拆单商品录合格订单池
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels.OrderViewModel, OrderPoolViewModel>().ForMember(x => x.IsChecked, d => d.Ignore());
            // Order item details fill the pool's detail rows by member name.
            CreateMap<OrderItemDetailDto, OrderPoolItemDetailViewModel>();


            // 生产方案
            CreateMap<ProductionSolutionDto, ProductionSolutionCreateDto>();
            CreateMap<ProductionSolutionDto, ProductionSolutionUpdateDto>();
            CreateMap<ProductionSolutionDto, ProductionSolutionViewModel>();
            // The view model-to-DTO direction is declared too, so an edited solution can be turned
            // back into a DTO or an update request.
            CreateMap<ProductionSolutionViewModel, ProductionSolutionDto>();
            CreateMap<ProductionSolutionViewModel, ProductionSolutionUpdateDto>();
            // Detail and material statistics rows get their own create maps, since AutoMapper maps
            // each type pair independently.
            CreateMap<ProductionSolutionDetailDto, ProductionSolutionDetailCreateDto>();
            CreateMap<ProductionSolutionMaterialStatisticsDto, ProductionSolutionMaterialStatisticsCreateDto>();

            // Capacity statistics are mapped both for display and for re-creation.
            CreateMap<ProductionSolutionCapacityStatisticDto, ProductionSolutionCapacityStatisticViewModel>();
            CreateMap<ProductionSolutionCapacityStatisticDto, ProductionSolutionCapacityStatisticCreateDto>();
            // The WithNavigationProperties pair maps the wrapper as a whole; nested objects inside
            // it are converted through the maps registered for their own types when those types
            // differ.
            CreateMap<ProductionSolutionCapacityStatisticWithNavigationPropertiesDto,
                ProductionSolutionCapacityStatisticWithNavigationPropertiesViewModel>();


            // 零件优化参数
            CreateMap<PartSawParamDto, PartSawParamViewModel>();
            // Saw parameter view model feeds both write requests by name.
            CreateMap<PartSawParamViewModel, PartSawParamCreateDto>();
            CreateMap<PartSawParamViewModel, PartSawParamUpdateDto>();

            // OPPTNTYPES1 is turned into text with ToString for the view model, e.g. a DTO value
            // of 3 shows as "3".
            CreateMap<PartOptParamDto, PartOptParamViewModel>()
                .ForMember(x => x.OPPTNTYPES1, d => d.MapFrom(x => x.OPPTNTYPES1.ToString()));
            // The create map reverses that with int.Parse: "3" becomes 3, while null, empty or
            // non-numeric text makes int.Parse throw, so the map call fails with an exception.
            CreateMap<PartOptParamViewModel, PartOptParamCreateDto>()
                .ForMember(x => x.OPPTNTYPES1, d => d.MapFrom(x => int.Parse(x.OPPTNTYPES1)));
            CreateMap<PartOptParamViewModel, PartOptParamUpdateDto>();


            // 优化设置
            CreateMap<OptimizeSettingDto, OptimizeSettingViewModel>();
            CreateMap<OptimizeSettingViewModel, OptimizeSettingCreateDto>();
            CreateMap<OptimizeSettingViewModel, OptimizeSettingUpdateDto>();
            // The settings DTO can also go straight to create or update requests without the view
            // model.
            CreateMap<OptimizeSettingDto, OptimizeSettingCreateDto>();
            CreateMap<OptimizeSettingDto, OptimizeSettingUpdateDto>();
            // The relative name WorkStation.ViewModels picks the workstation screen's
            // OptimizeSettingViewModel, a different type from the imported one used a few lines
            // above.
            CreateMap<OptimizeSettingDto, WorkStation.ViewModels.OptimizeSettingViewModel>();


            // Employee rows carrying navigation properties map as a whole; nested objects use
            // their own registered maps.
            CreateMap<EmployeeWithNavigationPropertiesDto, EmployeeWithNavigationPropertiesViewModel>();
            // Work groups reduce to a lookup type by member name.
            CreateMap<WorkGroupDto, WorkGroupLookDto>();
            // Browse DTOs are copied into create DTOs by name so they can be stored as new
            // records.
            CreateMap<ProductionSolutionBatchBrowseDto, ProductionSolutionBatchBrowseCreateDto>();
            CreateMap<ProductionSolutionSawPictureBrowseDto, ProductionSolutionSawPictureBrowseCreateDto>();


            // Work orders and their details each have a create map and a view model map.
            CreateMap<WorkOrderDto, WorkOrderCreateDto>();
            CreateMap<WorkOrderDto, WorkOrderViewModel>();
            CreateMap<WorkOrderDetailDto, WorkOrderDetailCreateDto>();
            CreateMap<WorkOrderDetailDto, WorkOrderDetailViewModel>();


            // 生产批单
            CreateMap<ProductionBatchDto, ProductionBatchCreateDto>();
            CreateMap<ProductionBatchDetailPartDto, ProductionBatchDetailPartCreateDto>();
            CreateMap<ProductionBatchDetailDto, ProductionBatchDetailCreateDto>();
            CreateMap<ProductionBatchCapacityStatisticDto, ProductionBatchCapacityStatisticCreateDto>();
            CreateMap<ProductionBatchMaterialStatisticsDto, ProductionBatchMaterialStatisticsCreateDto>();
            CreateMap<ProductionBatchDetailMetalDto, ProductionBatchDetailMetalCreateDto>();

            // Solution browse rows go to view models for display.
            CreateMap<ProductionSolutionBatchBrowseDto, ProductionSolutionBatchBrowseViewModel>();
            CreateMap<ProductionSolutionSawPictureBrowseDto, ProductionSolutionSawPictureBrowseViewModel>();

            // Starts the solution-to-batch chain: matching members are copied, ProductionType is
            // ignored so the new batch keeps its own default, and TotalOrderNum is named
            // explicitly although both sides share that name.
            CreateMap<ProductionSolutionDto, ProductionBatchDto>()
                .ForMember(c => c.ProductionType, opt => opt.Ignore())
                .ForMember(c => c.TotalOrderNum, o => o.MapFrom(x => x.TotalOrderNum));
            // Solution parts become batch parts by name, except ProductionBatchDetailId, which is
            // left at its default; a caller that needs the link sets it after mapping.
            CreateMap<ProductionSolutionDetailPartDto, ProductionBatchDetailPartDto>()
                .ForMember(c => c.ProductionBatchDetailId, opt => opt.Ignore());
            // Solution detail columns are renamed to batch ones one for one:
            // SolutionOrderColour1..5 feed BatchOrderColour1..5, SolutionOrderColourArea1..5 feed
            // BatchOrderColourArea1..5, OrderCnt feeds OrderPartCnt and OrderArea feeds
            // OrderPartArea; e.g. SolutionOrderColour2 of "White" yields BatchOrderColour2
            // "White".
            CreateMap<ProductionSolutionDetailDto, ProductionBatchDetailDto>()
                .ForMember(c => c.BatchOrderColour1, b => b.MapFrom(x => x.SolutionOrderColour1))
                .ForMember(c => c.BatchOrderColour2, b => b.MapFrom(x => x.SolutionOrderColour2))
                .ForMember(c => c.BatchOrderColour3, b => b.MapFrom(x => x.SolutionOrderColour3))
                .ForMember(c => c.BatchOrderColour4, b => b.MapFrom(x => x.SolutionOrderColour4))
                .ForMember(c => c.BatchOrderColour5, b => b.MapFrom(x => x.SolutionOrderColour5))
                .ForMember(c => c.BatchOrderColourArea1, b => b.MapFrom(x => x.SolutionOrderColourArea1))
                .ForMember(c => c.BatchOrderColourArea2, b => b.MapFrom(x => x.SolutionOrderColourArea2))
                .ForMember(c => c.BatchOrderColourArea3, b => b.MapFrom(x => x.SolutionOrderColourArea3))
                .ForMember(c => c.BatchOrderColourArea4, b => b.MapFrom(x => x.SolutionOrderColourArea4))
                .ForMember(c => c.BatchOrderColourArea5, b => b.MapFrom(x => x.SolutionOrderColourArea5))
                .ForMember(c => c.OrderPartCnt, b => b.MapFrom(x => x.OrderCnt))
                .ForMember(c => c.OrderPartArea, b => b.MapFrom(x => x.OrderArea));

            // Capacity and material statistics carry over by name, completing the chain from
            // solution to batch.
            CreateMap<ProductionSolutionCapacityStatisticDto, ProductionBatchCapacityStatisticDto>();
            CreateMap<ProductionSolutionMaterialStatisticsDto, ProductionBatchMaterialStatisticsDto>();


            // 生产批单
            CreateMap<ProductionBatchDto, ProductionBatchViewModel>();
            // An edited batch view model becomes an update request; the batch DTO can also be sent
            // back directly.
            CreateMap<ProductionBatchViewModel, ProductionBatchUpdateDto>();
            CreateMap<ProductionBatchDto, ProductionBatchUpdateDto>();
            CreateMap<ProductionBatchDetailDto, ProductionBatchDetailViewModel>();
            CreateMap<ProductionBatchDetailPartDto, ProductionBatchDetailPartViewModel>();
            CreateMap<ProductionBatchCapacityStatisticDto, ProductionBatchCapacityStatisticViewModel>();
            CreateMap<ProductionBatchMaterialStatisticsDto, ProductionBatchMaterialStatisticsViewModel>();
            CreateMap<ProductionBatchDetailMetalDto, ProductionBatchDetailMetalViewModel>();


            // Optimization results map into create DTOs for storing and into the work order
            // screen's view models; the fully qualified names choose the WorkerOrder types over
            // same-named view models in the imported WorkShop namespace.
            CreateMap<OptimizeBatchBrowseDto, OptimizeBatchBrowseCreateDto>();
            CreateMap<OptimizeBatchBrowseDto, WorkerOrder.ViewModels.OptimizeBatchBrowseViewModel>();
            CreateMap<OptimizeBoardDto, OptimizeBoardCreateDto>();
            CreateMap<OptimizeBoardDto, Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels.OptimizeBoardViewModel>();
            CreateMap<OptimizeMaterialDto, OptimizeMaterialCreateDto>();
            // Materials, parts and saw pictures have no clashing names, so their view models need
            // no qualification.
            CreateMap<OptimizeMaterialDto, OptimizeMaterialViewModel>();
            CreateMap<OptimizePartDto, OptimizePartCreateDto>();
            CreateMap<OptimizePartDto, OptimizePartViewModel>();
            CreateMap<OptimizePartsSawPictureDto, OptimizePartsSawPictureCreateDto>();
            CreateMap<OptimizePartsSawPictureDto, OptimizePartsSawPictureViewModel>();
            CreateMap<OptimizeRemainingMaterialDto, OptimizeRemainingMaterialCreateDto>();
            CreateMap<OptimizeRemainingMaterialDto, Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels.OptimizeRemainingMaterialViewModel>();
            CreateMap<OptimizeSawPictureBrowseDto, OptimizeSawPictureBrowseCreateDto>();
            CreateMap<OptimizeSawPictureBrowseDto, OptimizeSawPictureBrowseViewModel>();

            // Queue entries map for display and for both write requests.
            CreateMap<OptimizeQueueDto, OptimizeQueueViewModel>();
            CreateMap<OptimizeQueueDto, OptimizeQueueCreateDto>();
            CreateMap<OptimizeQueueDto, OptimizeQueueUpdateDto>();

            // Optimize logs are only ever copied into create requests here.
            CreateMap<OptimizeLogDto, OptimizeLogCreateDto>();

            // Order pieces fill the scheduling screen's view models by name; EdgeViewModel is
            // qualified to pick the Schedulings version.
            CreateMap<OrderItemDto, OrderItemViewModel>();
            CreateMap<ItemDetailEdgeDto, ItemDetailEdgeViewModel>();
            CreateMap<AssemblyDto, AssemblyViewModel>();
            CreateMap<OrderDto, OrderViewModels>();
            CreateMap<EdgeDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels.EdgeViewModel>();




            // 批次
            CreateMap<BatchSettingDto, BatchsSettingViewModel>();
            CreateMap<BatchsSettingViewModel, BatchSettingDto>();
            // The Batchs namespace's OrderViewModel and OrderExtendViewModel are named in full so
            // they are not confused with same-named types from other imported namespaces.
            CreateMap<OrderDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.OrderViewModel>();
            CreateMap<OrderExtendDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels.OrderExtendViewModel>();
            CreateMap<OrderStatusDto, OrderStatusViewModel>();
            // The batch creation view of an order maps by member name.
            CreateMap<OrderWithCreateBatchPropertiesDto, OrderWithCreateBatchPropertiesViewModel>();


            // 订单看板
            CreateMap<OrderKanBanDto, OrderKanbanViewModel>();


            // 通知消息
            CreateMap<InformationBarDto, InformationBarViewModel>();
            CreateMap<InformationBarViewModel, InformationBarDto>();// 通知消息
            // The notification view model feeds create and update requests as well as the plain
            // DTO.
            CreateMap<InformationBarViewModel, InformationBarCreateDto>();
            CreateMap<InformationBarViewModel, InformationBarUpdateDto>();


            // Converts a board row into the nest engine's BoardEntity: widths, lengths and
            // thickness are renamed, stock quantity becomes BoardNumber, and BoardId fills both
            // BoardID and OrderTrialName. BoardStyle copies BoardsType except that 1 becomes 2, so
            // 0 stays 0, 3 stays 3, and 1 and 2 both arrive as 2. MatName is MaterialsCode with
            // surrounding spaces trimmed, e.g. " MDF18 " gives "MDF18".
            CreateMap<BoardsViewModel, iCuttingNestSaw.Model.BoardEntity>()
                .ForMember(dest => dest.Width, opt => opt.MapFrom(s => s.BoardsWidth))
                .ForMember(dest => dest.Length, opt => opt.MapFrom(s => s.BoardsLength))
                .ForMember(dest => dest.BoardStyle, opt => opt.MapFrom(s => s.BoardsType == 1 ? 2 : s.BoardsType))
                .ForMember(dest => dest.MatName, opt => opt.MapFrom(s => s.MaterialsCode.Trim()))
                .ForMember(dest => dest.Thick, opt => opt.MapFrom(s => s.MaterialsThickness))
                .ForMember(dest => dest.BoardNumber, opt => opt.MapFrom(s => s.BoardsStockQuantity))
                .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.BoardsGrain))
                .ForMember(dest => dest.BoardID, opt => opt.MapFrom(s => s.BoardId))
                .ForMember(dest => dest.OrderTrialName, opt => opt.MapFrom(s => s.BoardId));


            // Sends a batch part to the nest engine: MatName receives the material id (Matid), not
            // the material name, Grain receives Matgrid and Qty receives Cnt; other members carry
            // over only where names match.
            CreateMap<ProductionBatchDetailPartDto, iCuttingNestSaw.Model.PartEntity>()
                .ForMember(dest => dest.MatName, opt => opt.MapFrom(s => s.Matid))
                .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.Matgrid))
                .ForMember(dest => dest.Qty, opt => opt.MapFrom(s => s.Cnt));

            // Fills the same PartEntity from an import file row, renaming its lowercase columns
            // (material, grain, quantity, length, width, thickness) onto the engine's fields;
            // BoardName becomes DetailName and BarCode becomes Barcode.
            CreateMap<Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels.ImportFileColumnViewModel, iCuttingNestSaw.Model.PartEntity>()
                .ForMember(dest => dest.MatName, opt => opt.MapFrom(s => s.material))
                .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.grain))
                .ForMember(dest => dest.Qty, opt => opt.MapFrom(s => s.quantity))
                .ForMember(dest => dest.Cleng, opt => opt.MapFrom(s => s.length))
                .ForMember(dest => dest.CWidth, opt => opt.MapFrom(s => s.width))
                .ForMember(dest => dest.CThk, opt => opt.MapFrom(s => s.thickness))
                .ForMember(dest => dest.DetailName, opt => opt.MapFrom(s => s.BoardName))
                .ForMember(dest => dest.Barcode, opt => opt.MapFrom(s => s.BarCode));


            // 工单详情
            CreateMap<ProductionBatchDetailPartDto, WorkOrderDetailDto>()
                .ForMember(dest => dest.Upi, opt => opt.MapFrom(s => s.Barcode))
                .ForMember(dest => dest.DetailName, opt => opt.MapFrom(s => s.DetailName))
                .ForMember(dest => dest.Barcode, opt => opt.MapFrom(s => s.Barcode))
                .ForMember(dest => dest.Cleng, opt => opt.MapFrom(s => s.CLeng))
                .ForMember(dest => dest.Cwidth, opt => opt.MapFrom(s => s.Cwidth))
                .ForMember(dest => dest.Cthk, opt => opt.MapFrom(s => s.Cthk))
                .ForMember(dest => dest.Fleng, opt => opt.MapFrom(s => s.Fleng))
                .ForMember(dest => dest.Fthk, opt => opt.MapFrom(s => s.Fthk))
                .ForMember(dest => dest.Fwidth, opt => opt.MapFrom(s => s.Fwidth))
                .ForMember(dest => dest.Matgrid, opt => opt.MapFrom(s => s.Matgrid))
                .ForMember(dest => dest.Matid, opt => opt.MapFrom(s => s.Matid))
                .ForMember(dest => dest.Matname, opt => opt.MapFrom(s => s.Matname))
                .ForMember(dest => dest.CncBarcode1, opt => opt.MapFrom(s => s.CncBarcode1))
                .ForMember(dest => dest.CncBarcode2, opt => opt.MapFrom(s => s.CncBarcode2))
                .ForMember(dest => dest.Prf1, opt => opt.MapFrom(s => s.Prfid1))
                .ForMember(dest => dest.Prf2, opt => opt.MapFrom(s => s.Prfid2))
                .ForMember(dest => dest.Prf3, opt => opt.MapFrom(s => s.Prfid3))
                .ForMember(dest => dest.Prf4, opt => opt.MapFrom(s => s.Prfid4))
                .ForMember(dest => dest.Routing, opt => opt.MapFrom(s => s.Routing))
                .ForMember(dest => dest.ItemDetailId, opt => opt.MapFrom(s => s.OrderItemDetailId));








            // A batch part can be recorded as an abnormal part detail, copying members by name
            // only.
            CreateMap<ProductionBatchDetailPartDto, AbnormalPartDetailCreateDto>();
            // Abnormal details go back to the nest engine with the same material-id and grain
            // renames as batch parts; Qty has no rule here, so it is filled only if the detail has
            // a member named Qty.
            CreateMap<AbnormalPartDetailDto, iCuttingNestSaw.Model.PartEntity>()
                .ForMember(dest => dest.MatName, opt => opt.MapFrom(s => s.Matid))
                .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.Matgrid));

            // Abnormal details can also become work order details, again with Barcode feeding both
            // Upi and Barcode; this map states fewer members than the batch part map, so finished
            // sizes, CNC barcodes, profiles and routing depend on name matching alone.
            CreateMap<AbnormalPartDetailDto, WorkOrderDetailDto>()
                .ForMember(dest => dest.Upi, opt => opt.MapFrom(s => s.Barcode))
                .ForMember(dest => dest.DetailName, opt => opt.MapFrom(s => s.DetailName))
                .ForMember(dest => dest.Barcode, opt => opt.MapFrom(s => s.Barcode))
                .ForMember(dest => dest.Cleng, opt => opt.MapFrom(s => s.Cleng))
                .ForMember(dest => dest.Cwidth, opt => opt.MapFrom(s => s.CWidth))
                .ForMember(dest => dest.Cthk, opt => opt.MapFrom(s => s.CThk))
                .ForMember(dest => dest.Matgrid, opt => opt.MapFrom(s => s.Matgrid))
                .ForMember(dest => dest.Matid, opt => opt.MapFrom(s => s.Matid))
                .ForMember(dest => dest.Matname, opt => opt.MapFrom(s => s.Matname))
                .ForMember(dest => dest.ItemDetailId, opt => opt.MapFrom(s => s.OrderItemDetailId));


            #region 异常件处理


            // An abnormal part DTO can be sent back as an update request directly.
            CreateMap<AbnormalPartDto, AbnormalPartUpdateDto>();

            #endregion


            // An optimized board DTO goes straight to its update request.
            CreateMap<OptimizeBoardDto, OptimizeBoardUpdateDto>();

            // 排产设置
            CreateMap<SolutionSettingDto, ProductionSolutionSettingViewModel>();
            // Scheduling settings map both ways, so the edited view model can be saved as a
            // SolutionSettingDto.
            CreateMap<ProductionSolutionSettingViewModel, SolutionSettingDto>();

            // 文件传输
            CreateMap<FileTransferLogDto, FileTransferLogViewModel>();
            // File transfers follow the usual read, create and update trio; transfer logs are
            // display only.
            CreateMap<FileTransferDto, FileTransferViewModel>();
            CreateMap<FileTransferViewModel, FileTransferCreateDto>();
            CreateMap<FileTransferViewModel, FileTransferUpdateDto>();

            // Qualified to select the optimize engine screen's OptimizeLogViewModel.
            CreateMap<OptimizeLogDto, Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels.OptimizeLogViewModel>();

            // Solution combinations map for display and for both write requests.
            CreateMap<ProductionSolutionCombinationDto, ProductionSolutionCombinationViewModel>();
            CreateMap<ProductionSolutionCombinationViewModel, ProductionSolutionCombinationUpdateDto>();
            CreateMap<ProductionSolutionCombinationViewModel, ProductionSolutionCombinationCreateDto>();

            // A part view model from the pelvoVan.Application.ViewModels namespace is copied into
            // a batch part DTO by member name.
            CreateMap<pelvoVan.Application.ViewModels.PartViewModel, ProductionBatchDetailPartDto>();


            // 打样单
            CreateMap<ProofingOrderDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels.ProofingOrderViewModel>();
            // Proofing order pieces map into the EngineerOrderPool view models, named in full
            // because that namespace is not imported.
            CreateMap<ProofingOrderProductionSolutionOrderDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels.ProofingOrderProductionSolutionOrderViewModel>();
            CreateMap<ProofingOrderExtendDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels.ProofingOrderExtendViewModel>();
            CreateMap<ProofingOrderWithOrderPoolDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels.ProofingOrderWithOrderPoolViewModel>();
            CreateMap<ProofingOrderItemDetailDto, Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels.ProofingOrderItemDetailViewModel>();

            // 工程单排产
            CreateMap<EngineerProductionSolutionDto, EngineerProductionSolutionViewModel>();
            // The engineer scheduling maps run from DTO to view model for display, one per level
            // of solution, batch, statistics and work order.
            CreateMap<EngineerProductionSolutionCapacityStatisticDto, EngineerProductionSolutionCapacityStatisticViewModel>();
            CreateMap<EngineerProductionBatchDto, EngineerProductionBatchViewModel>();
            CreateMap<EngineerProductionBatchDetailDto, EngineerProductionBatchDetailViewModel>();
            CreateMap<EngineerProductionBatchDetailPartDto, EngineerProductionBatchDetailPartViewModel>();
            CreateMap<EngineerProductionBatchDetailMetalDto, EngineerProductionBatchDetailMetalViewModel>();
            CreateMap<EngineerProductionBatchCapacityStatisticDto, EngineerProductionBatchCapacityStatisticViewModel>();
            CreateMap<EngineerProductionBatchMaterialStatisticssDto, EngineerProductionBatchMaterialStatisticssViewModel>();
            // The engineer batch and solution view models are the ones in this group that also
            // feed update requests.
            CreateMap<EngineerProductionBatchViewModel, EngineerProductionBatchUpdateDto>();
            CreateMap<EngineerWorkOrderDto, EngineerWorkOrderViewModel>();
            CreateMap<EngineerWorkOrderDetailDto, EngineerWorkOrderDetailViewModel>();
            CreateMap<EngineerProductionSolutionViewModel, EngineerProductionSolutionUpdateDto>();
            CreateMap<EngineeringBatchSettingDto, EngineeringBatchSettingViewModel>();


            #region 工程单优化只读


            // Copies general optimization results into engineer variants: members match by name
            // while WorkOrderId moves to EngineerWorkOrderId, e.g. a board from work order W keeps
            // W under the new name.
            CreateMap<OptimizeMaterialDto, EngineerOptimizeMaterialDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            CreateMap<OptimizeBoardDto, EngineerOptimizeBoardDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            CreateMap<OptimizePartDto, EngineerOptimizePartDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            CreateMap<OptimizeBatchBrowseDto, EngineerOptimizeBatchBrowseDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            CreateMap<OptimizeSawPictureBrowseDto, EngineerOptimizeSawPictureBrowseDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            CreateMap<OptimizePartsSawPictureDto, EngineerOptimizePartsSawPictureDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            CreateMap<OptimizeRemainingMaterialDto, EngineerOptimizeRemainingMaterialDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.MapFrom(x => x.WorkOrderId));
            // Machine running times are the exception: EngineerWorkOrderId is ignored, so it stays
            // at its default and a caller must fill it.
            CreateMap<OptimizeMachineRunningTimeDto, EngineerOptimizeMachineRunningTimeDto>()
                .ForMember(c => c.EngineerWorkOrderId, opt => opt.Ignore());


            // Engineering batch settings fill the scheduling settings view model, which is saved
            // as an EngineerSolutionSettingDto and can be read back from one.
            CreateMap<EngineeringBatchSettingDto, EngineerSchdeulingSettingViewModel>();
            CreateMap<EngineerSchdeulingSettingViewModel, EngineerSolutionSettingDto>();
            CreateMap<EngineeringBatchSettingViewModel, EngineeringBatchSettingDto>();
            CreateMap<EngineerSolutionSettingDto, EngineerSchdeulingSettingViewModel>();


            //工程单工单
            CreateMap<WorkOrderViewModel, WorkOrderUpdateDto>();
            // Engineer optimization results map to their own view models by name, one pair per
            // result type.
            CreateMap<EngineerOptimizeMaterialDto, EngineerOptimizeMaterialViewModel>();
            CreateMap<EngineerOptimizeBoardDto, EngineerOptimizeBoardViewModel>();
            CreateMap<EngineerOptimizePartDto, EngineerOptimizePartViewModel>();
            CreateMap<EngineerOptimizeBatchBrowseDto, EngineerOptimizeBatchBrowseViewModel>();
            CreateMap<EngineerOptimizeSawPictureBrowseDto, EngineerOptimizeSawPictureBrowseViewModel>();
            CreateMap<EngineerOptimizePartsSawPictureDto, EngineerOptimizePartsSawPictureViewModel>();
            CreateMap<EngineerOptimizeRemainingMaterialDto, EngineerOptimizeRemainingMaterialViewModel>();
            // Edited engineer work orders go out as update requests.
            CreateMap<EngineerWorkOrderViewModel, EngineerWorkOrderUpdateDto>();

            #endregion


            // The machine feedback log view model is turned into its DTO by name.
            CreateMap<FeekBackMachineLogViewModel, FeekBackMachineLogDto>();


            // An order pool row is turned back into an order update request by name.
            CreateMap<OrderPoolViewModel, OrderUpdateDto>();








            // Batch settings also fill the silo matching view model.
            CreateMap<BatchSettingDto, MatchSiloSettingViewModel>();






            CreateMap<IdentityUserDto, IdentityUserViewModel>();
            // Copies a solution config view model into its variant with an order number; members
            // the source lacks keep their defaults.
            CreateMap<ProductionSolutionConfigViewModel, ProductionSolutionConfigWithOrderNumViewModel>();
            // Reverses the engineer rename: EngineerWorkOrderId lands in WorkOrderId so engineer
            // boards and leftovers fill the workshop view models, which are qualified to avoid the
            // WorkerOrder types of the same names.
            CreateMap<EngineerOptimizeBoardDto, Fentavan.iShare.Client.Forms.WorkShop.ViewModels.OptimizeBoardViewModel>()
                .ForMember(c => c.WorkOrderId, opt => opt.MapFrom(x => x.EngineerWorkOrderId));
            CreateMap<EngineerOptimizeRemainingMaterialDto, Fentavan.iShare.Client.Forms.WorkShop.ViewModels.OptimizeRemainingMaterialViewModel>()
                .ForMember(c => c.WorkOrderId, opt => opt.MapFrom(x => x.EngineerWorkOrderId));

            CreateMap<WorkShopDto, WorkShopViewModel>();


            // Production lines follow the usual read, create and update trio.
            CreateMap<ProductionLineDto, ProductionLineViewModel>();
            CreateMap<ProductionLineViewModel, ProductionLineCreateDto>();
            CreateMap<ProductionLineViewModel, ProductionLineUpdateDto>();

            CreateMap<OptimizeSawPictureBrowseDto, OptimizeSawPictureBrowseUpdateDto>();

            // Engineer saw picture browse rows can be sent as either update or create requests.
            CreateMap<EngineerOptimizeSawPictureBrowseDto, EngineerOptimizeSawPictureBrowseUpdateDto>();
            CreateMap<EngineerOptimizeSawPictureBrowseDto, EngineerOptimizeSawPictureBrowseCreateDto>();



            //Material Calculation Queue
            CreateMap<MaterialCalculationQueueDto, MaterialCalculationQueueCreateDto>();

            // 机台产量计数器
            CreateMap<MachineProductionCounterViewModel, MachineProductionCounterCreateDto>()
                .ForMember(dest => dest.MachineName, opt => opt.MapFrom(s => s.MachineModel));
            // 机台产量每小时计数器
            CreateMap<MachineProductionHourCounterViewModel, MachineProductionHourCounterCreateDto>();
            // 机台状态计数器
            CreateMap<MachineStatesCounterViewModel, MachineStatesCounterCreateDto>();
            // 机台状态每小时计数器
            CreateMap<MachineStatesHourCounterViewModel, MachineStatesHourCounterCreateDto>();
            // 机台在生生产批线板
            CreateMap<ProductionBatchBoardViewModel, ProductionBatchBoardCreateDto>();


            // Work order tracking rows map for display by name.
            CreateMap<WorkOrderTrackDto, WorkOrderTrackViewModel>();



            // Abnormal details can be re-created as new abnormal detail records.
            CreateMap<AbnormalPartDetailDto, AbnormalPartDetailCreateDto>();
            // Turns an abnormal detail into an import file detail: Grain takes Matgrid,
            // CuttingWidth takes CWidth, CuttingLength takes Cleng and PartFamily takes
            // DetailName.
            CreateMap<AbnormalPartDetailDto, Fentavan.DataCutting.Application.Contracts.ImportFileDetailDto>()
                .ForMember(dest => dest.Material, opt => opt.MapFrom(s => s.Matname))
                .ForMember(dest => dest.Material, opt => opt.MapFrom(s => s.MatOrderId))
                .ForMember(dest => dest.Material, opt => opt.MapFrom(s => s.MatComment))
                .ForMember(dest => dest.Material, opt => opt.MapFrom(s => s.MatBestellung))
                // The last mapping of Material wins: it is the material id.
                .ForMember(dest => dest.Material, opt => opt.MapFrom(s => s.Matid))
                .ForMember(dest => dest.Grain, opt => opt.MapFrom(s => s.Matgrid))
                .ForMember(dest => dest.CuttingWidth, opt => opt.MapFrom(s => s.CWidth))
                .ForMember(dest => dest.PartFamily, opt => opt.MapFrom(s => s.DetailName))
                .ForMember(dest => dest.CuttingLength, opt => opt.MapFrom(s => s.Cleng));

            // A plain order fills an order pool row by member name.
            CreateMap<OrderDto, OrderPoolViewModel>();


            // Makes one pool row from a solution order with its extension: IncludeMembers lets
            // unset members be found on the nested Order too, which needs a map from Order's type
            // to OrderPoolViewModel. OrderId comes from Order, SolutionNo1..10 and MatColour1..5
            // from OrderExtend, and the item detail list is ignored, so it holds whatever the new
            // view model starts with.
            CreateMap<ProductionSolutionOrderWithOrderExtendDto, OrderPoolViewModel>()
                .IncludeMembers(src => src.Order)
                .ForMember(dest => dest.OrderId, opt => opt.MapFrom(s => s.Order.OrderId))
                .ForMember(dest => dest.SolutionNo1, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo1))
                .ForMember(dest => dest.SolutionNo2, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo2))
                .ForMember(dest => dest.SolutionNo3, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo3))
                .ForMember(dest => dest.SolutionNo4, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo4))
                .ForMember(dest => dest.SolutionNo5, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo5))
                .ForMember(dest => dest.SolutionNo6, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo6))
                .ForMember(dest => dest.SolutionNo7, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo7))
                .ForMember(dest => dest.SolutionNo8, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo8))
                .ForMember(dest => dest.SolutionNo9, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo9))
                .ForMember(dest => dest.SolutionNo10, opt => opt.MapFrom(s => s.OrderExtend.SolutionNo10))
                .ForMember(dest => dest.MatColour1, opt => opt.MapFrom(s => s.OrderExtend.MatColour1))
                .ForMember(dest => dest.MatColour2, opt => opt.MapFrom(s => s.OrderExtend.MatColour2))
                .ForMember(dest => dest.MatColour3, opt => opt.MapFrom(s => s.OrderExtend.MatColour3))
                .ForMember(dest => dest.MatColour4, opt => opt.MapFrom(s => s.OrderExtend.MatColour4))
                .ForMember(dest => dest.MatColour5, opt => opt.MapFrom(s => s.OrderExtend.MatColour5))
                .ForMember(dest => dest.OrderPoolItemDetailViewModels, opt => opt.Ignore());





            // Split saw settings follow the usual read, create and update trio.
            CreateMap<SplitSawSettingDto, SplitSawSettingViewModel>();
            CreateMap<SplitSawSettingViewModel, SplitSawSettingCreateDto>();
            CreateMap<SplitSawSettingViewModel, SplitSawSettingUpdateDto>();

            //导入生产批单
            CreateMap<ProductionBatchDto, Fentavan.iShare.Client.Forms.ProductionScheduling.ImportOptimizeData.ViewModels.ImportOptimizeDataViewModel>()
                .ForMember(dest => dest.FileName, opt => opt.MapFrom(s => s.PlanNo))
                .ForMember(dest => dest.ImportDateTime, opt => opt.MapFrom(s => s.CreationTime));
            // The order pool model is copied into config info by member name.
            CreateMap<ProductionSolutionOrderPoolModel, ProductionSolutionOrderConfigInfo>();
            // Solution orders map for display by name.
            CreateMap<ProductionSolutionOrderDto, ProductionSolutionOrderViewModel>();
        }
    }
}
