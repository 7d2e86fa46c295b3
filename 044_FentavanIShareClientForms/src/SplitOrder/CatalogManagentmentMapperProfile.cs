/*
 * Registers AutoMapper type maps for catalog management: catalogs and their products, packages,
 * material statistics, order items, settings, info history, abnormal records, file transfers,
 * trays and routing operations. Maps from a Dto to a ViewModel serve display, and maps from a
 * ViewModel to a CreateDto or UpdateDto prepare edits to send back. Each CreateMap covers one
 * direction only, so a round trip needs two entries, as catalogs and order settings have. Nothing
 * is mapped until a MapperConfiguration loads the profile, and members are then matched by name.
 */
using AutoMapper;
using Fentavan.SplitOrder.Catalogs;
using Fentavan.SplitOrder.CatalogAbnormals;
using Fentavan.SplitOrder.CatalogProducts;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels;
using Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals.ViewModels;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Setting.ViewModels;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SplitOrder.CatalogProductAttachments;
using Fentavan.SplitOrder.CatalogProductMaterialStatistics;
using Fentavan.SplitOrder.CatalogProductOrderFileTransfers;
using Fentavan.SplitOrder.CatalogProductOrderInfoHistories;
using Fentavan.SplitOrder.CatalogProductOrderItemDetails;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.CatalogProductPackages;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Settings;
using Fentavan.Warehouse.Tray;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    public class CatalogManagentmentMapperProfile : Profile
    {
        public CatalogManagentmentMapperProfile()
        {
            CreateMap<TrayDto, TrayViewModel>();

            // Catalogs map both ways with their create and update DTOs, so a create or update DTO
            // can also be turned back into a view model; only CatalogDto maps one way.
            CreateMap<CatalogViewModel, CatalogCreateDto>();
            CreateMap<CatalogViewModel, CatalogUpdateDto>();
            CreateMap<CatalogCreateDto, CatalogViewModel>();
            CreateMap<CatalogUpdateDto, CatalogViewModel>();
            CreateMap<CatalogDto, CatalogViewModel>();

            CreateMap<CatalogProductViewModel, CatalogProductCreateDto>();
            CreateMap<CatalogProductViewModel, CatalogProductUpdateDto>();
            CreateMap<CatalogProductDto, CatalogProductViewModel>();
            CreateMap<OrderItemDetailDto, OrderItemDetailViewModel>();
            CreateMap<CatalogProductMaterialStatisticDto, CatalogProductMaterialStatisticViewModel>();
            CreateMap<CatalogProductPackageDetailDto, CatalogProductPackageDetailViewModel>();
            // This order item detail DTO has two targets, this one and OrderItemDetailViewModel
            // below, and the destination type given at the call picks which map runs.
            CreateMap<CatalogProductOrderItemDetailDto, CatalogProductMaterialStatisticViewModel>();
            // Operation DTOs fill routing view models. The type names differ, but members still
            // pair by property name.
            CreateMap<OperationDto, RoutingViewModel>();
            CreateMap<CatalogProductPackageDto, CatalogProductPackageViewModel>();
            CreateMap<CatalogProductPackageDetailDto, CatalogProductPackageDetailViewModel>();
            CreateMap<CatalogProductPackageDetailViewModel, CatalogProductPackageDetailCreateDto>();
            CreateMap<CatalogProductPackageDetailViewModel, CatalogProductPackageDetailUpdateDto>();
            // Attachments go straight from a DTO to an update DTO, with no view model step in
            // between.
            CreateMap<CatalogProductAttachmentDto, CatalogProductAttachmentUpdateDto>();
            CreateMap<CatalogProductOrderItemDetailDto, OrderItemDetailViewModel>();
            CreateMap<CatalogProductOrderSettingDto, CatalogProductOrderSettingViewModel>();
            CreateMap<CatalogProductOrderSettingViewModel, CatalogProductOrderSettingDto>();


            CreateMap<CatalogProductOrderInfoHistoryDto, CatalogProductOrderInfoHistoryViewModel>();

            CreateMap<CatalogProductOrderInfoHistoryViewModel, CatalogProductOrderInfoHistoryDto>();

            CreateMap<CatalogProductOrderInfoHistoryViewModel, CatalogProductOrderInfoHistoryCreateDto>();

            CreateMap<CatalogAbnormalDto, CatalogAbnormalViewModel>();

            CreateMap<CatalogAbnormalViewModel, CatalogAbnormalCreateDto>();

            //文件版本明细
            CreateMap<CatalogProductOrderFileTransfersViewModel, CatalogProductOrderFileTransferCreateDto>();
            // The view model name is plural while the DTO names are singular. Only the type names
            // differ, so member matching is unaffected.
            CreateMap<CatalogProductOrderFileTransfersViewModel, CatalogProductOrderFileTransferUpdateDto>();
            CreateMap<CatalogProductOrderFileTransferDto, CatalogProductOrderFileTransfersViewModel>();
        }

    }
}
