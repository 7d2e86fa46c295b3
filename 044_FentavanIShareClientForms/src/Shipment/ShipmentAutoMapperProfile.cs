/*
 * Registers AutoMapper maps that copy data between shipment-area service DTOs and WinForms view
 * models, and from view models back into create and update DTOs. Each CreateMap is one-way, so a
 * pair of types is mapped both ways only where both directions appear below. Members with matching
 * names are copied by AutoMapper's convention. A ForMember call renames or computes only the
 * member it names. The profile holds no state; AutoMapper reads these registrations when a mapper
 * configuration that includes this profile is built.
 */
using Fentavan.iShare.Client.Forms.StandardOrder.StandardQualityInspection.ViewModels;
using AutoMapper;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shipment.AfterSalesSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Shipment.TrayDeliveryPlans.ViewModels;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.iShare.Shipments;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.Shipment.AfterSalesOrderDetails;
using Fentavan.Shipment.AfterSalesOrderItemDetails;
using Fentavan.Shipment.AfterSalesOrderJudgments;
using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.Shipment.DeliveryAppointmentDetails;
using Fentavan.Shipment.DeliveryAppointments;
using Fentavan.Shipment.DeliveryPlanDetails;
using Fentavan.Shipment.DeliveryPlans;
using Fentavan.Shipment.DeliverySettings;
using Fentavan.Shipment.DispatchAssigns;
using Fentavan.Shipment.DispatchSettings;
using Fentavan.Shipment.DispatchVehicleDetails;
using Fentavan.Shipment.DispatchVehicles;
using Fentavan.Shipment.InstallationOrderExceptionDetails;
using Fentavan.Shipment.InstallationOrderPackageDetails;
using Fentavan.Shipment.InstallationOrders;
using Fentavan.Shipment.Settings;
using Fentavan.Shipment.ShippingOrderPackageDetails;
using Fentavan.Shipment.ShippingOrders;
using Fentavan.Shipment.TrayDeliveryPlanDetails;
using Fentavan.Shipment.TrayDeliveryPlans;
using Fentavan.SplitOrder.CatalogOrderPackages;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderStatuses;
using Fentavan.StandardOrder.StandardQualityInspections;

namespace Fentavan.iShare.Client.Forms.Shipment;
/// <summary>
/// Each map is registered here once per AutoMapper configuration built from this profile, and every
/// mapper created from it shares these rules.
/// </summary>
public class ShipmentAutoMapperProfile : Profile
{
    /// <summary>
    /// Order of the calls does not matter, because AutoMapper collects every registration before it
    /// compiles the maps.
    /// </summary>
    public ShipmentAutoMapperProfile()
    {
        // The appointment info DTO carries the order number, address, phone and contact under
        // different names. Without these renames the matching view model fields would be left
        // unset.
        CreateMap<DeliveryAppointmentInfoDto, OrderViewModel>()
        .ForMember(dest => dest.SalesOrderId, opt => opt.MapFrom(s => s.SalesOrderNo))
        .ForMember(dest => dest.CustomerAddress, opt => opt.MapFrom(s => s.Address))
        .ForMember(dest => dest.CustomerPhone, opt => opt.MapFrom(s => s.Tel))
        .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(s => s.Contact));

        // OrderDto gets the same four renames as the appointment info map above, so OrderViewModel
        // is filled the same way from either source.
        CreateMap<OrderDto, OrderViewModel>()
        .ForMember(dest => dest.SalesOrderId, opt => opt.MapFrom(s => s.SalesOrderNo))
        .ForMember(dest => dest.CustomerAddress, opt => opt.MapFrom(s => s.Address))
        .ForMember(dest => dest.CustomerPhone, opt => opt.MapFrom(s => s.Tel))
        .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(s => s.Contact));

        CreateMap<OrderStatusDto, OrderStatusViewModel>();
        // This map only goes from the status view model to the update DTO. Mapping an update DTO
        // back to the view model would fail at runtime for lack of a map.
        CreateMap<OrderStatusViewModel, OrderStatusUpdateDto>();

        // Both directions are registered for packages, so a view model can be turned back into a
        // PackageDto as well as into an update DTO.
        CreateMap<PackageDto, PackageViewModel>();
        CreateMap<PackageViewModel, PackageDto>();
        CreateMap<PackageViewModel, PackageUpdateDto>();

        // Appointments map both ways between DTO and view model. The view model also feeds the
        // create and update DTOs, and a fetched DTO can be mapped straight to an update DTO
        // without passing through a view model.
        CreateMap<DeliveryAppointmentDto, DeliveryAppointmentViewModel>();
        CreateMap<DeliveryAppointmentViewModel, DeliveryAppointmentDto>();
        CreateMap<DeliveryAppointmentViewModel, DeliveryAppointmentCreateDto>();
        CreateMap<DeliveryAppointmentViewModel, DeliveryAppointmentUpdateDto>();
        CreateMap<DeliveryAppointmentDto, DeliveryAppointmentUpdateDto>();
        CreateMap<DeliveryAppointmentDetailDto, DeliveryAppointmentDetailViewModel>();
        CreateMap<DeliveryAppointmentDetailViewModel, DeliveryAppointmentDetailDto>();
        CreateMap<DeliveryAppointmentDetailViewModel, DeliveryAppointmentDetailCreateDto>();
        CreateMap<DeliveryAppointmentDetailViewModel, DeliveryAppointmentDetailUpdateDto>();

        CreateMap<DeliverySettingDto, DeliverySettingViewModel>();
        CreateMap<DeliverySettingViewModel, DeliverySettingCreateDto>();
        CreateMap<DeliverySettingViewModel, DeliverySettingUpdateDto>();

        CreateMap<DeliveryPlanDto, DeliveryPlanViewModel>();
        CreateMap<DeliveryPlanViewModel, DeliveryPlanDto>();
        CreateMap<DeliveryPlanViewModel, DeliveryPlanCreateDto>();
        CreateMap<DeliveryPlanViewModel, DeliveryPlanUpdateDto>();
        CreateMap<DeliveryPlanDetailDto, DeliveryPlanDetailViewModel>();

        // These are further views of the same appointment and plan DTOs. They rely only on name
        // matching, so a renamed property drops out of them silently.
        CreateMap<DeliveryAppointmentDetailDto, DeliveryAppointmentDetailView>();
        CreateMap<DeliveryAppointmentDetailView, DeliveryAppointmentDetailDto>();
        CreateMap<DeliveryAppointmentDto, DeliveryAppointmentViewExtend>();
        CreateMap<DeliveryPlanDto, DeliveryPlanHistoryViewModel>();

        //PM子部件页面使用
        CreateMap<ShippingOrderDto, InstallationAssignmentViewModel>();
        // An installation assignment view model built from a shipping order can be posted as a new
        // installation order.
        CreateMap<InstallationAssignmentViewModel, InstallationOrderCreateDto>();
        CreateMap<ShippingOrderDto, ShippingOrderUpdateDto>();

        CreateMap<ShippingOrderPackageDetailDto, InstallationOrderPackageDetailCreateDto>();
        // Here the view model's SalesOrderId receives the order number. The InstallationOrderDto
        // map further down uses name matching only.
        CreateMap<OrderDto, InstallationExceptionViewModel>()
        .ForMember(dest => dest.SalesOrderId, opt => opt.MapFrom(src => src.SalesOrderNo));
        CreateMap<InstallationOrderDto, InstallationOrderCreateDto>(); //派车单中使用
        CreateMap<InstallationOrderDto, InstallationOrderUpdateDto>();//派车单中使用
        CreateMap<InstallationOrderDto, InstallationAssignmentHistoryViewModel>();//PM子部件页面使用
        CreateMap<InstallationOrderDto, InstallationExceptionViewModel>();
        // BoardSize joins length, width and thickness with asterisks. For example, 2400, 600 and
        // 18 give "2400*600*18". A null value formats as empty, so a missing width gives
        // "2400**18".
        CreateMap<InstallationOrderExceptionDetailDto, InstallationOrderExceptionDetailViewModel>()
        .ForMember(dest => dest.BoardSize, opt => opt.MapFrom(src => string.Format("{0}*{1}*{2}", src.Fleng, src.Fwidth, src.Fthk)))
        ;

        CreateMap<AfterSalesOrderDto, AfterSalesOrderDetailViewModel>();
        CreateMap<AfterSalesOrderDetailDto, AfterSalesOrderDetailViewModel>();
        // Sales order fields feed differently named view model fields. DealerCode takes the dealer
        // name and ContractNo takes WoodNetOrderId. Anything reading these fields gets those
        // values.
        CreateMap<SalesOrderDto, AfterSalesOrderDetailViewModel>()
            .ForMember(dest => dest.DealerCode, opt => opt.MapFrom(src => src.DealerName))
            .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(src => src.Contact))
            .ForMember(dest => dest.CustomerPhone, opt => opt.MapFrom(src => src.Tel))
            .ForMember(dest => dest.ContractNo, opt => opt.MapFrom(src => src.WoodNetOrderId))
            .ForMember(dest => dest.CustomerAddress, opt => opt.MapFrom(src => src.Address));

        // From an OrderDto, AfterSalesOrderId takes the source's SalesOrderId and the view model's
        // SalesOrderId takes the order number. The two ids therefore do not carry the same value
        // they carry in the other after-sales maps.
        CreateMap<OrderDto, AfterSalesOrderDetailViewModel>().ForMember(dest => dest.AfterSalesOrderId, opt => opt.MapFrom(src => src.SalesOrderId))
            .ForMember(dest => dest.SalesOrderId, opt => opt.MapFrom(src => src.SalesOrderNo));
        CreateMap<OrderItemDetailDto, AfterSalesOrderPartDetailViewModel>();

        CreateMap<OrderItemDetailDto, AfterSalesOrderMetalDetailViewModel>();
        CreateMap<AfterSalesOrderDetailViewModel, AfterSalesOrderCreateDto>();
        CreateMap<AfterSalesOrderDetailViewModel, AfterSalesOrderDetailCreateDto>();
        // The order item's Id goes into ItemDetailId, which records which item line the
        // after-sales detail refers to.
        CreateMap<OrderItemDetailDto, AfterSalesOrderItemDetailCreateDto>()
            .ForMember(dest => dest.ItemDetailId, opt => opt.MapFrom(src => src.Id));
        CreateMap<AfterSalesOrderMetalDetailViewModel, AfterSalesOrderItemDetailCreateDto>();
        // Saved after-sales item details fill either the part view model or the metal view model
        // from the same DTO type. Both are mapped back to update DTOs and to the item detail DTO
        // further down.
        CreateMap<AfterSalesOrderItemDetailDto, AfterSalesOrderPartDetailViewModel>();
        CreateMap<AfterSalesOrderItemDetailDto, AfterSalesOrderMetalDetailViewModel>();

        CreateMap<AfterSalesOrderJudgmentDto, AfterSalesOrderJudgmentViewModel>();
        CreateMap<AfterSalesOrderJudgmentViewModel, AfterSalesOrderJudgmentCreateDto>();
        CreateMap<AfterSalesOrderJudgmentViewModel, AfterSalesOrderJudgmentUpdateDto>();
        CreateMap<AfterSalesOrderItemDetailDto, SalesOrderReturnOrder>();
        CreateMap<AfterSalesOrderDetailDto, AfterSalesOrderDetailUpdateDto>();
        CreateMap<PackageDetailDto, AssemblyPreviewCheckViewModel>(); //"大板预览"下的"选择'系统推荐'打包规则/手动打包"功能
        CreateMap<AfterSalesOrderItemDetailDto, AfterSalesOrderItemDetailUpdateDto>();
        CreateMap<AfterSalesOrderPartDetailViewModel, AfterSalesOrderItemDetailUpdateDto>();
        CreateMap<AfterSalesOrderMetalDetailViewModel, AfterSalesOrderItemDetailUpdateDto>();
        // Two maps share this line: the detail view model becomes an AfterSalesOrderDto, and that
        // DTO can then be mapped on to an update DTO.
        CreateMap<AfterSalesOrderDetailViewModel, AfterSalesOrderDto>(); CreateMap<AfterSalesOrderDto, AfterSalesOrderUpdateDto>();

        CreateMap<ShippingOrderDto, InstallationOrderCreateDto>();
        CreateMap<AfterSalesOrderJudgmentDto, AfterSalesOrderJudgmentUpdateDto>();
        CreateMap<DeliveryPlanDto, DeliveryPlanUpdateDto>();
        CreateMap<DeliveryAppointmentDto, DeliveryAppointmentInfoViewModel>();
        CreateMap<DeliveryAppointmentDetailDto, DeliveryAppointmentPackageViewModel>();
        CreateMap<PackageDetailModel, ExceptionUploadViewModel>();
        CreateMap<AfterSalesOrderPartDetailViewModel, AfterSalesOrderItemDetailDto>();
        CreateMap<AfterSalesOrderMetalDetailViewModel, AfterSalesOrderItemDetailDto>();
        CreateMap<InstallationAssignmentUserDto, UserInfoViewModel>();
        CreateMap<InstallationAssignmentDto, InstallationAssignmentViewModel>();




        // A second source type for DeliveryAppointmentViewExtend, alongside the
        // DeliveryAppointmentDto map above.
        CreateMap<GetDeliveryAppointmentInfoDto, DeliveryAppointmentViewExtend>();

        //派车单
        CreateMap<DispatchSettingDto, DispatchSettingViewModel>();
        CreateMap<DispatchSettingViewModel, DispatchSettingCreateDto>();
        CreateMap<DispatchSettingViewModel, DispatchSettingUpdateDto>();
        CreateMap<DispatchVehicleViewModel, DispatchVehicleDto>();
        // This copies a dispatch vehicle order into a vehicle detail DTO by name only. Any field
        // the two types name differently is left at its default.
        CreateMap<DispatchVehicleOrderDto, DispatchVehicleDetailDto>();
        CreateMap<DispatchVehicleDetailDto, DispatchVehicleDetailViewModel>();
        CreateMap<DispatchVehicleDto, DispatchVehicleViewModel>();
        CreateMap<DispatchVehicleViewModel, DispatchVehicleUpdateDto>();
        CreateMap<DispatchVehicleDetailViewModel, DispatchVehicleDetailDto>();
        CreateMap<DispatchAssignDto, DispatchAssignViewModel>();
        CreateMap<DispatchAssignViewModel, DispatchAssignUpdateDto>();
        // Proofing order package details are mapped into the same PackageDetailModel that feeds
        // ExceptionUploadViewModel above.
        CreateMap<ProofingOrderPackageDetailDto, PackageDetailModel>();
        CreateMap<AfterSalesOrderDetailDto, SalesOrderReturnOrderCnt>();

        //托盘派送计划
        CreateMap<CatalogOrderPackageDto, CatalogOrderPackageViewModel>();
        // Catalog order package view models map back to DTOs. The same pair is registered again a
        // few lines below.
        CreateMap<CatalogOrderPackageViewModel, CatalogOrderPackageDto>();
        CreateMap<CatalogProductPackageDetailDto, CatalogProductPackageDetailViewModel>();
        CreateMap<CatalogOrderPackageViewModel, CatalogOrderPackageDto>();
        CreateMap<TrayDeliveryPlanViewModel, TrayDeliveryPlanDto>();
        CreateMap<TrayDeliveryPlanDto, TrayDeliveryPlanViewModel>();
        CreateMap<TrayDeliveryPlanDetailDto, TrayDeliveryPlanDetailViewModel>();
        // A tray plan detail can be shown as a catalog package view model, and a catalog package
        // view model can be saved as a tray plan detail DTO. Package rows can move between the two
        // forms.
        CreateMap<TrayDeliveryPlanDetailViewModel, CatalogOrderPackageViewModel>();
        CreateMap<CatalogOrderPackageViewModel, TrayDeliveryPlanDetailDto>();

        //售后订单审核设置模块使用
        CreateMap<AfterSalesSettingDto, AfterSalesSettingViewModel>();
        // After-sales settings map both ways, so the edited view model can be sent back as the
        // same DTO type it was loaded from.
        CreateMap<AfterSalesSettingViewModel, AfterSalesSettingDto>();

        // Quality inspections are only mapped for display; no reverse map exists here.
        CreateMap<StandardQualityInspectionDto, StandardQualityInspectionViewModel>();
    }
}
