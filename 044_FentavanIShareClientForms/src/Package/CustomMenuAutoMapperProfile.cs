/*
 * Registers the AutoMapper maps that the package forms use to move data between service DTOs and
 * the form view models. On the read path, a fetched DTO is mapped onto a view model for display.
 * On the write path, an edited view model is mapped onto the matching create or update DTO. Every
 * map is one-way, so a round trip needs two CreateMap calls. Members are paired by matching names
 * unless a ForMember rule overrides them.
 */
using AutoMapper;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.Package.GeneratePackageRuleDetails;
using Fentavan.Package.GeneratePackageRules;
using Fentavan.Package.OptimizationPackageDetails;
using Fentavan.Package.OptimizationPackages;
using Fentavan.Package.PackageDetailLogs;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageStatisticss;
using Fentavan.Package.Settings;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.Package.TrayDataSends;
using Fentavan.Package.PackageInboundHistories;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.ProductionScheduling.ProductionBatchDetails;
using Fentavan.Package.PackageRuleDetails;
using Fentavan.Package.PackageRules;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.SalesOrder.SalesOrderProducts;
using Fentavan.Warehouse.Storehouse;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ViewModels;
using Fentavan.iShare.Client.Forms.Package.TrayDataSend.ViewModels;

using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders.Etos;
using DataDictionaryModel = Fentavan.iShare.Client.Forms.WorkShop.ViewModels.DataDictionaryModel;
using BatchPrintModel = Fentavan.iShare.Client.Forms.WorkShop.BatchPrints.ViewModels.BatchPrintModel;
using AssemblyScanViewModel = Fentavan.iShare.Client.Forms.EngineeringOrder.AssemblyScan.ViewModels.AssemblyScanViewModel;

namespace Fentavan.iShare.Client.Forms.Package
{
    /// <summary>
    /// The maps take effect once this profile is added to a mapper configuration. If a source and
    /// target pair is not declared here, Map fails at runtime for that pair rather than at compile
    /// time.
    /// </summary>
    public class CustomMenuAutoMapperProfile : Profile
    {
        /// <summary>
        /// AutoMapper 
        /// </summary>
        public CustomMenuAutoMapperProfile()
        {
            // One form model yields both an update payload and a create payload. The DTO fills the
            // form, and the edited model is then mapped to whichever payload is needed.
            CreateMap<PackageRuleDto, PackageRuleViewModel>();
            CreateMap<PackageRuleViewModel, PackageRuleUpdateDto>();
            CreateMap<PackageRuleViewModel, PackageRuleCreateDto>();


            // Detail rules follow the parent rule's pattern: one read map, plus separate create
            // and update maps from the single form model.
            CreateMap<PackageRuleDetailDto, PackageRuleDetailViewModel>();
            CreateMap<PackageRuleDetailViewModel, PackageRuleDetailCreateDto>();
            CreateMap<PackageRuleDetailViewModel, PackageRuleDetailUpdateDto>();

            // Two classes named PackageViewModel are imported, one from each screen namespace.
            // Each target is therefore written with its namespace to avoid an ambiguous reference,
            // and the same optimization DTO feeds both screens.
            CreateMap<OptimizationPackageDto, Forms.Package.Packages.ViewModels.PackageViewModel>();
            CreateMap<OptimizationPackageDto, ScanForAutoOptimizationPackaging.ViewModels.PackageViewModel>();

            CreateMap<PackageDetailDto, Forms.Package.Packages.ViewModels.PackageDetailViewModel>();
            // Ordinary and optimization detail DTOs both map into the same detail view model.
            // Target members that have no same-named source member keep their default value.
            CreateMap<OptimizationPackageDetailDto, Forms.Package.Packages.ViewModels.PackageDetailViewModel>();
            CreateMap<PackageStatisticsDto, PackageStatisticsViewModel>();
            CreateMap<PackageStatisticsDto, PackageStaticsExtenViewModel>();
          
            CreateMap<PackageDetailLogDto, PackageDetailLogViewModel>();



            CreateMap<PackageDto, Forms.Package.Packages.ViewModels.PackageViewModel>();
            CreateMap<PackageDto, ScanForAutoOptimizationPackaging.ViewModels.PackageViewModel>();
            // The extended package model is mapped in both directions, so an edited row can be
            // turned back into a PackageDto.
            CreateMap<PackageDto, PackageExtendViewModel>();
            CreateMap<PackageExtendViewModel, PackageDto>();

            CreateMap<PackageDto, PackageUpdateDto>();


            CreateMap<PackageInOutBoundDto, PackageInOutBoundUpdateDto>();
            // Copies a fetched order into its update DTO. Fields that the caller does not change
            // keep the values that were read.
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, Fentavan.SplitOrder.Orders.OrderUpdateDto>();
            CreateMap<PackageSettingDto, PackageSettingViewModel>();
            CreateMap<PackageSettingViewModel, PackageSettingDto>();
            CreateMap<GeneratePackageRuleDto, GeneratePackageRulesViewModel>();
            CreateMap<GeneratePackageRuleDetailDto, GeneratePackageRuleDetailViewModel>();
            CreateMap<GeneratePackageRulesViewModel,GeneratePackageRuleCreateDto>();
            CreateMap<GeneratePackageRulesViewModel, GeneratePackageRuleUpdateDto>();
            CreateMap<GeneratePackageRuleDetailViewModel, GeneratePackageRuleDetailCreateDto>();
            CreateMap<GeneratePackageRuleDetailViewModel, GeneratePackageRuleDetailUpdateDto>();

            CreateMap<PackageDto, PackageModel>();
            CreateMap<PackageDto, ScanForAutoOptimizationPackaging.ViewModels.PackageViewModel>();
            CreateMap<PackageDetailDto, ScanForAutoOptimizationPackaging.ViewModels.PackageDetailViewModel>();
            CreateMap<PackageModel, PackageDto>();
            CreateMap<PackageModel, PackageCreateDto>();
            CreateMap<PackageModel, PackageUpdateDto>();
            CreateMap<PackageDetailModel, PackageDetailUpdateDto>();

            CreateMap<PackageDetailDto, PackageDetailUpdateDto>();
            CreateMap<PackageDetailDto, Forms.Package.Packages.ViewModels.PackageDetailViewModel>();
            CreateMap<PackageDetailDto, ScanForAutoOptimizationPackaging.ViewModels.PackageDetailViewModel>();
            CreateMap<DataDictionaryDetailDto, DataDictionaryModel>();
            CreateMap<PackageDetailDto, PackageDetailModel>();
            CreateMap<Fentavan.SplitOrder.OrderStatuses.OrderStatusDto, Fentavan.SplitOrder.OrderStatuses.OrderStatusUpdateDto>();
            CreateMap<PackageStatisticsDto, PackageStatisticsUpdateDto>();
            CreateMap<StorehouseDto, StorehouseUpdateDto>();
            CreateMap<Forms.Package.Packages.ViewModels.PackageDetailViewModel, PackageDetailUpdateDto>();
            CreateMap<ScanForAutoOptimizationPackaging.ViewModels.PackageDetailViewModel, PackageDetailUpdateDto>();
            // Assembly scan data maps both ways with package details. A scan can fill a
            // PackageDetailDto, and a detail can be shown on the scan screen.
            CreateMap<AssemblyScanViewModel, PackageDetailDto>();
            CreateMap<PackageDetailDto, AssemblyScanViewModel>();
            CreateMap<ProofingOrderPackageDto, ProofingOrderPackageUpdateDto>();
            CreateMap<StorehouseDto, StorehouseViewModel>();
            CreateMap<PackageInOutBoundDto, StorehouseViewModel>();

            CreateMap<SalesOrderProductDto, PackageSalesPartViewModel>();
            // ProductId has no same-named source member, so it is taken from the view model's Id.
            // For a row whose Id is G, the inbound DTO gets ProductId G; every other member is
            // matched by name.
            CreateMap<PackageSalesPartViewModel, PackageInBoundBySalesProductDto>()
                .ForMember(dest => dest.ProductId,
                opt => opt.MapFrom(s => s.Id));
            CreateMap<DeliveryPlanDto, PackageDeliveryPlansViewModel>();

            CreateMap<Fentavan.SplitOrder.OrderStatuses.OrderStatusDto, OrderStatusViewModel>();
            CreateMap<Fentavan.Warehouse.Tray.TrayDto, TrayViewModel>();

            CreateMap<ScanForAutoOptimizationPackaging.ViewModels.PackageDetailViewModel, PackageDetailModel>();
            // Batch print models can be built from either a production batch detail or an order.
            // Each map fills only the members its source shares by name.
            CreateMap<ProductionBatchDetailDto, BatchPrintModel>();
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, BatchPrintModel>();
            CreateMap<ProductionBatchDetailDto, BatchPrintModel>();
            CreateMap<PackageInOutBoundDto, PackageInBoundViewModel>();
            CreateMap<PackageDto, PackageUpdateDto>();
            CreateMap<PackageInOutBoundDto, PackageInOutBoundViewModel>();

            // 成套下发的OrderItemDetail转化为OrderItemDetailEto
            CreateMap<OrderItemDetailDto, OrderItemDetailEto>();


            CreateMap<OptimizationPackageDto, OptimizationPackageUpdateDto>();

            // 根据成品打包明细创建包装表明细
            CreateMap<OptimizationPackageDetailDto, PackageScan.ViewModels.PackageDetailModel>();
            // This is a second source for the same PackageScan detail model. Members that the
            // catalog DTO lacks keep their defaults.
            CreateMap<CatalogProductPackageDetailDto, PackageScan.ViewModels.PackageDetailModel>();


            CreateMap<TrayDataSendDto, TrayDataSendViewModel>();
            CreateMap<TrayDataSendViewModel, TrayDataSendDto>();
            CreateMap<TrayDataSendViewModel, TrayDataSendUpdateDto>();
            // This PackageViewModel comes from a third screen namespace, so it is also written
            // with its full namespace.
            CreateMap<PackagingPreAllocatedStorageLocation.ViewModels.PackageViewModel, PackageInfoDto>();
            CreateMap<PackageInboundHistoryDto, PackageInboundHistoryViewModel>();
        }
    }
}
