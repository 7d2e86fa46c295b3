/*
 * Registers the AutoMapper type maps that the workshop forms use to move data between service DTOs
 * and client view models. The constructor is the whole behaviour. Each CreateMap call adds one
 * one-way map, which the mapper chooses by the source and destination types a caller passes, and
 * members are matched by name. Reads usually go from a returned DTO to a view model for display.
 * Writes go from a view model to a create or update DTO, and some maps copy a fetched DTO straight
 * into its update DTO. No ReverseMap is used, so each reverse direction that is needed is
 * registered as its own call.
 */
using AutoMapper;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Client.Forms.TrackSource.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.CatalogProductPartPackage.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.CIPackageOptimization.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ProductionBatchSurplusMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.QualityControlViews.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.SawNeuInformation.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.ViewModels;
using Fentavan.ProductionScheduling.SortPackageOptimizationLogs;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.SalesOrder.SalesOrderProducts;
using Fentavan.SplitOrder.CatalogProductPartPackages;
using Fentavan.SplitOrder.OrderItemDetails;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// Derives from AutoMapper's Profile, so the maps declared here take effect once the profile is
    /// added to a mapper configuration; it keeps no state of its own.
    /// </summary>
    public class WorkShopAutoMapperProfile : Profile
    {
        /// <summary>
        /// All registrations run once, when the profile is constructed. Each map is looked up by
        /// its source and destination type pair, so a screen that needs a new conversion needs a
        /// new pair here, in the direction it maps.
        /// </summary>
        public WorkShopAutoMapperProfile()
        {
            #region  MachineComPort
            // One view model feeds both the create request and the update request. A property
            // added to it reaches whichever DTO has a member of the same name, and DTO members
            // with no match stay at their default value.
            CreateMap<ViewModels.MachineComPortViewModel, Fentavan.ProductionScheduling.MachineComPorts.MachineComPortCreateDto>();
            CreateMap<ViewModels.MachineComPortViewModel, Fentavan.ProductionScheduling.MachineComPorts.MachineComPortUpdateDto>();
            // This is the reverse direction, for loading a stored port into the editor. Without
            // it, mapping a returned DTO to this view model fails, because AutoMapper has no map
            // for that type pair.
            CreateMap<Fentavan.ProductionScheduling.MachineComPorts.MachineComPortDto, ViewModels.MachineComPortViewModel>();
            #endregion

            #region  MachineOperationLog
            // Logs are only mapped for display; this profile registers no map from the log model
            // back to a DTO.
            CreateMap<Fentavan.ProductionScheduling.MachineOperationLogs.MachineOperationLogDto, ViewModels.MachineOperationLogModel>();
            #endregion

            #region MachineWorker
            // 机台操作人员
            CreateMap<ViewModels.UsersSignModel, Fentavan.ProductionScheduling.Machines.MachineUserSignDto>();
            #endregion

            #region WorkOrderDetails
            // Detail rows map both ways. This map fills the model from the service, and the map in
            // the next region turns an edited model back into the same DTO type.
            CreateMap<Fentavan.ProductionScheduling.WorkOrderDetails.WorkOrderDetailDto, ViewModels.WorkOrderDetailModel>();
            #endregion

            #region WorkOrderDetails
            CreateMap<ViewModels.WorkOrderDetailModel, Fentavan.ProductionScheduling.WorkOrderDetails.WorkOrderDetailDto>();
            // 生产批次
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchs.ProductionBatchDto, Fentavan.ProductionScheduling.ProductionBatchs.ProductionBatchUpdateDto>();
            #endregion

            #region WorkOrderDetails
            CreateMap<ViewModels.WorkOrderDetailModel, Fentavan.ProductionScheduling.WorkOrderDetails.WorkOrderDetailDto>();
            #endregion

            #region WorkOrders
            // Copies a fetched work order's matching properties into an update request, so a save
            // can start from the current server values.
            CreateMap<Fentavan.ProductionScheduling.WorkOrders.WorkOrderDto, Fentavan.ProductionScheduling.WorkOrders.WorkOrderUpdateDto>();
            #endregion

            #region StimulsoftReport
            // ReportType is converted by an explicit cast, not by AutoMapper's own enum handling,
            // so the conversion goes by underlying value. A source value of 2 becomes the member
            // whose value is 2, and a value with no defined member still casts to an unnamed enum
            // value without error.
            CreateMap<StimulsoftReportDto, ViewModels.ReportModel>()
                .ForMember(x => x.ReportType, opts => opts.MapFrom(x => (ReportType)x.ReportType));
            #endregion

            #region DataDictionary
            // The dictionary detail, machine, work group and batch DTOs each map into their own
            // display model. After this region, the order status, picking and order DTOs all map
            // into the same OrderModel, and each one fills only the members whose names it shares
            // with that model.
            CreateMap<Fentavan.Dictionary.DataDictionaryDetails.DataDictionaryDetailDto, ViewModels.DataDictionaryModel>();
            // 机台
            CreateMap<Fentavan.ProductionScheduling.Machines.MachineDto, ViewModels.MachineModel>();
            // 工作中心组
            CreateMap<Fentavan.ProductionScheduling.WorkGroups.WorkGroupDto, ViewModels.WorkGroupModel>();
            // 批次
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchs.ProductionBatchDto, ViewModels.BatchModel>();
            #endregion
            // 状态码
            CreateMap<Fentavan.SplitOrder.OrderStatuses.OrderStatusDto, ViewModels.OrderModel>();
            // 拣料单
            CreateMap<Fentavan.ProductionScheduling.WorkOrderDetails.OrderPickingDto, ViewModels.OrderModel>();
            // 订单
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, ViewModels.OrderModel>();
            #region LabelPrinterSetting
            // 标签打印机设置
            CreateMap<ViewModels.LabelPrinterSettingModel, Fentavan.ProductionScheduling.LabelPrinterSettings.LabelPrinterSettingCreateDto>();
            // As with the COM port maps, one model serves both create and update.
            CreateMap<ViewModels.LabelPrinterSettingModel, Fentavan.ProductionScheduling.LabelPrinterSettings.LabelPrinterSettingUpdateDto>();
            // Loads a stored printer setting back into the editing model, so an edit can start
            // from saved values.
            CreateMap<Fentavan.ProductionScheduling.LabelPrinterSettings.LabelPrinterSettingDto, ViewModels.LabelPrinterSettingModel>();
            #endregion
            #region LabelQueueSetting
            // 条码打印队列设置
            CreateMap<LabelQueues.ViewModel.LabelQueueSettingsViewModel, Fentavan.ProductionScheduling.LabelQueueSettings.LabelQueueSettingCreateDto>();
            // The queue settings view model comes from the LabelQueues namespace, not from
            // ViewModels, and is used for both create and update.
            CreateMap<LabelQueues.ViewModel.LabelQueueSettingsViewModel, Fentavan.ProductionScheduling.LabelQueueSettings.LabelQueueSettingUpdateDto>();
            // Reverse map for showing stored queue settings in that same view model.
            CreateMap<Fentavan.ProductionScheduling.LabelQueueSettings.LabelQueueSettingDto, LabelQueues.ViewModel.LabelQueueSettingsViewModel>();
            #endregion
            #region LabelQueue
            // 条码打印队列
            CreateMap<Fentavan.ProductionScheduling.LabelQueues.LabelQueueDto, Fentavan.ProductionScheduling.LabelQueues.LabelQueueUpdateDto>();
            // The queue DTO and its update DTO map both ways, so either one can be produced from
            // the other.
            CreateMap<Fentavan.ProductionScheduling.LabelQueues.LabelQueueUpdateDto, Fentavan.ProductionScheduling.LabelQueues.LabelQueueDto>();
            #endregion
            #region  FileTransferQueue
            // Transfer queue entries are mapped for display only.
            CreateMap<Fentavan.ProductionScheduling.FileTransferQueues.FileTransferQueueDto, ViewModels.FileTransferQueueViewModel>();
            #endregion

            #region MachineLookup
            // 机台信息
            CreateMap<Fentavan.ProductionScheduling.Machines.MachineWithTypeNameDto, ViewModels.MachineModel>();
            #endregion

            #region ProductionBatchSurplusMaterial/OptimizeBatchBrowse
            // 余料优化切割批次列表
            CreateMap<Fentavan.ProductionScheduling.OptimizeBatchBrowses.OptimizeBatchBrowseDto, ViewModels.OptimizeBatchBrowseViewModel>();
            // 批次余料切割任务列表
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchs.ProductionBatchDto, ProductionScheduling.ProduceBatchs.ViewModels.ProductionBatchViewModel>();
            // 余料指定页面
            CreateMap<Fentavan.ProductionScheduling.OptimizeBoards.OptimizeBoardDto, ViewModels.OptimizeBoardViewModel>();
            // Maps the silo DTO for display; a separate map from the same DTO to its update DTO is
            // registered further down.
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchBoardSilos.ProductionBatchBoardSiloDto, ViewModels.ProductionBatchBoardSiloViewModel>();
            // WorkOrderDto has two destinations in this profile, this view model and the update
            // DTO above; the map that runs depends on the destination type the caller asks for.
            CreateMap<Fentavan.ProductionScheduling.WorkOrders.WorkOrderDto, ProductionScheduling.WorkerOrder.ViewModels.WorkOrderViewModel>();
            #endregion

            #region TrackSource(追溯源)
            // 销售订单工厂类型产品追溯源详细记录
            CreateMap<SalesOrderFactoryOrderDto, SalesOrderFactoryOrderViewModel>();
            #endregion

            #region WorkShop
            // 余料优化切割详情
            CreateMap<Fentavan.ProductionScheduling.OptimizeRemainingMaterials.OptimizeRemainingMaterialDto, ViewModels.OptimizeRemainingMaterialViewModel>();

            #endregion

            #region CI拼包优化
            // The optimization log model and its DTO map both ways, so an edited row and a fetched
            // row can each become the other.
            CreateMap<SortPackageOptimizationLogModel, SortPackageOptimizationLogDto>();
            CreateMap<SortPackageOptimizationLogDto, SortPackageOptimizationLogModel>();
            #endregion

            #region 条料填充

            // 条料材料设置参数
            CreateMap<StripMaterialSettingViewModel, Fentavan.Optimization.StripMaterialSettings.StripMaterialSettingCreateDto>();
            // Stored strip material settings load into the editing view model, which the
            // surrounding lines map into create and update requests.
            CreateMap<Fentavan.Optimization.StripMaterialSettings.StripMaterialSettingDto, StripMaterialSettingViewModel>();
            CreateMap<StripMaterialSettingViewModel, Fentavan.Optimization.StripMaterialSettings.StripMaterialSettingUpdateDto>();
            // 条料填充记录
            CreateMap<StripFillRecordViewModel, Fentavan.Optimization.StripFillRecords.StripFillRecordCreateDto>();
            // Strip fill records have only create and display maps; this profile registers no
            // update map for them.
            CreateMap<Fentavan.Optimization.StripFillRecords.StripFillRecordDto, StripFillRecordViewModel>();
            #endregion

            #region 板件填充

            //板件填充记录表
            CreateMap<WorkPieceFillRecordViewModel, Fentavan.Optimization.WorkPieceFillRecords.WorkPieceFillRecordCreateDto>();
            // As with strip fills, work piece fill records are created from the view model and
            // displayed from the DTO, with no update map.
            CreateMap<Fentavan.Optimization.WorkPieceFillRecords.WorkPieceFillRecordDto, WorkPieceFillRecordViewModel>();

            #endregion 板件填充

            #region StackingSawFileSetting
            // 自流线锯切设定
            CreateMap<Fentavan.ProductionScheduling.StackingSawFileSettings.StackingSawFileSettingDto, ViewModels.StackingSawFileSettingViewModel>();
            // One settings view model maps to both the create DTO and the update DTO.
            CreateMap<ViewModels.StackingSawFileSettingViewModel, Fentavan.ProductionScheduling.StackingSawFileSettings.StackingSawFileSettingCreateDto>();
            CreateMap<ViewModels.StackingSawFileSettingViewModel, Fentavan.ProductionScheduling.StackingSawFileSettings.StackingSawFileSettingUpdateDto>();
            #endregion
            #region SortPackageOptimizationLog
            // CI拼包优化表
            CreateMap<SortPackageOptimizationLogDto, Fentavan.ProductionScheduling.SortPackageOptimizationLogs.SortPackageOptimizationLogUpdateDto>();
            #endregion

            #region StackingSplitSawFileJob
            // A saw file job DTO can go to the display model or directly into an update request;
            // the caller's destination type picks which.
            CreateMap<Fentavan.ProductionScheduling.StackingSplitSawFileJobs.StackingSplitSawFileJobDto, ViewModels.StackingSplitSawFileJobViewModel>();
            CreateMap<Fentavan.ProductionScheduling.StackingSplitSawFileJobs.StackingSplitSawFileJobDto, Fentavan.ProductionScheduling.StackingSplitSawFileJobs.StackingSplitSawFileJobUpdateDto>();
            #endregion

            #region PrintVKSLog
            // Print log maps cover display and both write requests, all through the same view
            // model.
            CreateMap<Fentavan.ProductionScheduling.PrintVKSLogs.PrintVKSLogDto, ViewModels.PrintVKSLogViewModel>();
            CreateMap<ViewModels.PrintVKSLogViewModel, Fentavan.ProductionScheduling.PrintVKSLogs.PrintVKSLogCreateDto>();
            CreateMap<ViewModels.PrintVKSLogViewModel, Fentavan.ProductionScheduling.PrintVKSLogs.PrintVKSLogUpdateDto>();
            #endregion

            #region ProductionBatchBoardSilo(生产批次接收箱表)
            //生产批次接收箱表
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchBoardSilos.ProductionBatchBoardSiloDto, Fentavan.ProductionScheduling.ProductionBatchBoardSilos.ProductionBatchBoardSiloUpdateDto>();
            #endregion

            #region CustomScanVoice

            // Only the edit direction is registered for scan voices, so this profile cannot map a
            // returned voice DTO into this view model.
            CreateMap<ViewModels.CustomScanVoiceViewModel, Fentavan.ProductionScheduling.CustomScanVoices.CustomScanVoiceUpdateDto>();

            #endregion

            // 余料切割批次
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchs.NoProcessingOffcutBatchDto, BatchViewModel>();
            // 余料切割优化单图页面
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchs.OffcutOptimizeSawPictureBrowseDto, OptimizeSawPictureBrowseViewModel>();
            // 余料切割优化图图层排版信息
            CreateMap<Fentavan.ProductionScheduling.ProductionBatchs.OffCutOptimizePartDto, OptimizePartViewModel>();

            #region 切割锯数据发送
            //Saw->NuClient
            //切割锯配置表
            CreateMap<Fentavan.ProductionScheduling.SawNeuSettings.SawNeuSettingDto, Forms.WorkShop.SawNeuInformation.ViewModels.SawNeuSettingViewModel>();
            // The saw setting view model serves both create and update requests, like the other
            // settings screens.
            CreateMap<SawNeuSettingViewModel, Fentavan.ProductionScheduling.SawNeuSettings.SawNeuSettingCreateDto>();
            CreateMap<SawNeuSettingViewModel, Fentavan.ProductionScheduling.SawNeuSettings.SawNeuSettingUpdateDto>();
            //切割锯数据
            CreateMap<Fentavan.ProductionScheduling.SawNeuInformations.SawNeuInformationDto, Forms.WorkShop.SawNeuInformation.ViewModels.SawNeuInformationViewModel>();
            // There are two ways to build a saw data update request: from the edited view model
            // here, or straight from a fetched DTO on the next line.
            CreateMap<SawNeuInformationViewModel, Fentavan.ProductionScheduling.SawNeuInformations.SawNeuInformationUpdateDto>();
            CreateMap<Fentavan.ProductionScheduling.SawNeuInformations.SawNeuInformationDto, Fentavan.ProductionScheduling.SawNeuInformations.SawNeuInformationUpdateDto>();

            #endregion

            #region BatchPrint(批次打印)
            // Order DTOs and saw data DTOs both map into BatchPrintModel; each source fills only
            // the members whose names match it.
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, Forms.WorkShop.BatchPrints.ViewModels.BatchPrintModel>();
            CreateMap<Fentavan.ProductionScheduling.SawNeuInformations.SawNeuInformationDto, Forms.WorkShop.BatchPrints.ViewModels.BatchPrintModel>();
            #endregion

            #region 工程订单
            // Engineering work order details map both ways, so a row shown for editing can be sent
            // back as the same DTO type.
            CreateMap<EngineerWorkOrderDetailDto, EngineerWorkOrderDetailViewModel>();
            CreateMap<EngineerWorkOrderDetailViewModel, EngineerWorkOrderDetailDto>();
            #endregion

            #region 机台查找带回
            // Lookup maps turn server records, or an existing view model, into the small lookup
            // types that selection dialogs return.
            CreateMap<Fentavan.ProductionScheduling.Machines.MachineDto, Forms.ProductionScheduling.Machines.ViewModel.MachineLookupDto>();
            CreateMap<ProductionSolutionConfigViewModel, Forms.ProductionScheduling.Machines.ViewModel.ProductionSolutionConfigLookupDto>();
            CreateMap<Fentavan.SplitOrder.Factorys.FactoryDto, SplitOrder.Factorys.ViewModels.FactoryLookupDto>();
            #endregion

            #region PickingOrder
            // Employee and production work order data for picking are mapped one way only, from
            // the service DTOs into display models.
            CreateMap<Fentavan.ProductionScheduling.Employees.EmployeeDto, EmployeeViewModel>();
            CreateMap<Fentavan.ProductionScheduling.WorkOrders.ProductionWorkOrderDto, ProductionWorkOrderViewModel>();
            CreateMap<Fentavan.ProductionScheduling.WorkOrders.ProductionWorkOrderDetailDto, ProductionWorkOrderDetailViewModel>();
            #endregion

            #region 产品件质量信息
            // 正常订单生成商品件
            CreateMap<OrderItemDetailDto, OrderItemDetailModel>();

            #endregion
            #region 特殊的CiPart件
            // Special CI part packages map both ways between the DTO and the model.
            CreateMap<CatalogProductPartPackageDto, CatalogProductPartPackageModel>();
            CreateMap<CatalogProductPartPackageModel, CatalogProductPartPackageDto>();
            #endregion
        }
    }
}
