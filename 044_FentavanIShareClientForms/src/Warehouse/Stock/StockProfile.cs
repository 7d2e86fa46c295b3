/*
 * Registers AutoMapper type maps that convert between the warehouse client's form view models and
 * the service DTOs, covering stock, purchasing, inbound and outbound orders, requisitions,
 * returns, settings, departments, users, trays and suppliers. Most maps match members by name; a
 * few rename members with ForMember or leave Id unset with Ignore. Each CreateMap works in one
 * direction only, so a pair converts both ways only where an opposite CreateMap or ReverseMap is
 * also registered. The constructor must run, by adding this profile to the mapper configuration,
 * before any Map call for these pairs, or that call fails at runtime.
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.DepartmentSettings.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.InBoundOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.MappingMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.OrderPurchaseRequestionOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.OutboundOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.OutOrInBoundDetail.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.PaymentOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseCycleTypes.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.PurchaseOrders.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.ReturnOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.StockCheck.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.WarehouseSettings.ViewModels;
using System.Linq;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.Warehouse.InBoundOrderDetails;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;
using Fentavan.Warehouse.PurchaseRequestionOrderDetails;
using Fentavan.Warehouse.PurchaseRequestionOrders;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.PurchaseOrders;
using Fentavan.Warehouse.PurchaseOrderDetails;
using Fentavan.Warehouse.MappingMaterials;
using Fentavan.Warehouse.StockChecks;
using Fentavan.Warehouse.StockCheckDetails;
using Fentavan.Warehouse.PurchaseOrderTypes;
using Fentavan.Warehouse.RawMaterials;
using Fentavan.Warehouse.MaterialRequisitionOrder;
using Fentavan.Warehouse.MaterialRequisitionOrderDetail;
using Fentavan.Warehouse.OutboundOrder;
using Fentavan.Warehouse.OutboundOrderDetail;
using Fentavan.Warehouse.OutboundOrderDetailItems;
using Fentavan.Warehouse.PaymentOrders;
using Fentavan.Warehouse.Settings;
using Fentavan.Warehouse.OrderRequirements;
using Fentavan.Warehouse.Departments;
using Volo.Abp.Identity;
using Fentavan.Warehouse.ReturnOrders;
using Fentavan.Warehouse.ReturnOrderDetails;
using Fentavan.Warehouse.TrackLines;
using Fentavan.Warehouse.MaterialRequisitionTypes;
using Fentavan.Warehouse.PurchaseCycleTypes;
using Fentavan.Warehouse.Tray;
using Fentavan.Warehouse.CompositeMaterialDetails;
using Fentavan.Warehouse.Supplier;
using Fentavan.iShare.Client.Forms.Warehouse.Supplier.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    /// <summary>
    /// AutoMapper picks up Profile subclasses when their assembly is scanned or when they are added
    /// explicitly; all registration happens in the constructor, so a new pair needs a CreateMap
    /// here.
    /// </summary>
    public class StockProfile : Profile
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public StockProfile()
        {

            // Stock data comes in as StockDto for display, and the edited view model goes back out
            // as the full DTO, the create DTO or the update DTO, each registered separately.
            CreateMap<StockDto, StockViewModel>();
            CreateMap<StockViewModel, StockDto>();
            CreateMap<StockViewModel, StockCreateDto>();
            CreateMap<StockViewModel, StockUpdateDto>();

            // Purchase requisition headers map both ways with the create DTO, so a draft can be
            // rebuilt on the form from what was sent.
            CreateMap<PurchaseRequestionOrderViewModel, PurchaseRequestionOrderCreateDto>();
            CreateMap<PurchaseRequestionOrderCreateDto, PurchaseRequestionOrderViewModel>();

            CreateMap<PurchaseRequestionOrderDetailViewModel, PurchaseRequestionOrderDetailCreateDto>();
            CreateMap<PurchaseRequestionOrderDetailCreateDto, PurchaseRequestionOrderDetailViewModel>();

            //物料
            CreateMap<BaseMaterielDto, BaseMaterielViewModel>();
            // Creating and updating a material use different DTO types, so each needs its own map
            // from the same view model.
            CreateMap<BaseMaterielViewModel, BaseMaterielCreateDto>();
            CreateMap<BaseMaterielViewModel, BaseMaterielUpdateDto>();
            // Raw materials have no view model here; the DTO and the update DTO convert directly
            // into each other.
            CreateMap<RawMaterialDto, RawMaterialUpdateDto>();
            CreateMap<RawMaterialUpdateDto, RawMaterialDto>();
            CreateMap<PurchaseRequestionOrderDto, PurchaseRequestionOrderViewModel>();
            CreateMap<PurchaseRequestionOrderViewModel, PurchaseRequestionOrderUpdateDto>();
            CreateMap<PurchaseRequestionOrderDetailDto, PurchaseRequestionOrderDetailViewModel>();
            CreateMap<PurchaseRequestionOrderDetailViewModel, PurchaseRequestionOrderDetailDto>();

            //采购类型
            CreateMap<PurchaseOrderTypeDto, PurchaseOrderTypeViewModel>();
            CreateMap<PurchaseOrderTypeViewModel, PurchaseOrderTypeCreateDto>();
            CreateMap<PurchaseOrderTypeViewModel, PurchaseOrderTypeUpdateDto>();
            CreateMap<PurchaseOrderTypeViewModel, PurchaseOrderTypeDto>();
            //采购订单
            CreateMap<PurchaseOrderDto, PurchaseOrderViewModel>();
            CreateMap<PurchaseOrderViewModel, PurchaseOrderCreateDto>();
            CreateMap<PurchaseOrderViewModel, PurchaseOrderUpdateDto>();
            CreateMap<PurchaseOrderViewModel, PurchaseOrderDto>();
            //采购订单明细
            CreateMap<PurchaseOrderDetailDto, PurchaseOrderDetailViewModel>();
            CreateMap<PurchaseOrderDetailViewModel, PurchaseOrderDetailCreateDto>();
            CreateMap<PurchaseOrderDetailViewModel, PurchaseOrderDetailUpdateDto>();
            CreateMap<PurchaseOrderDetailViewModel, PurchaseOrderDetailDto>();
            //盘点
            CreateMap<StockCheckDto, StockCheckViewModel>();
            CreateMap<StockCheckDetailDto, StockCheckDetailViewModel>();
            // Stock check detail lines go from the read DTO straight to the update DTO without
            // passing through the view model.
            CreateMap<StockCheckDetailDto, StockCheckDetailUpdateDto>();
            //入库单
            CreateMap<InBoundOrderViewModel, InBoundOrderDto>();
            CreateMap<InBoundOrderDto, InBoundOrderViewModel>();
            // An inbound detail built from a purchase line takes Unit from Unit1 and PurchaseCnt
            // from Quantity1, because the names differ; for example Quantity1 = 12 gives
            // PurchaseCnt = 12. Other members are copied by matching name.
            CreateMap<PurchaseOrderDetailViewModel, InBoundOrderDetailDto>()
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(s => s.Unit1))
                .ForMember(dest => dest.PurchaseCnt, opt => opt.MapFrom(s => s.Quantity1));

            // Fills a purchase line from a material: Code to ItemCode, Name to ItemName,
            // ItemTypeDesc to ItemType, Length to Leng, UnitName to Unit1 and UnitCode to Unit2.
            // Chained with the map above, a material's UnitName reaches InBoundOrderDetailDto.Unit
            // through Unit1.
            CreateMap<BaseMaterielDto, PurchaseOrderDetailViewModel>()
                .ForMember(dest => dest.ItemCode, opt => opt.MapFrom(s => s.Code))
                .ForMember(dest => dest.ItemName, opt => opt.MapFrom(s => s.Name))
                .ForMember(dest => dest.ItemType, opt => opt.MapFrom(s => s.ItemTypeDesc))
                .ForMember(dest => dest.Leng, opt => opt.MapFrom(s => s.Length))
                .ForMember(dest => dest.Unit1, opt => opt.MapFrom(s => s.UnitName))
                .ForMember(dest => dest.Unit2, opt => opt.MapFrom(s => s.UnitCode));

            // ReverseMap registers the opposite direction in the same call, so both of these pairs
            // convert either way by member name.
            CreateMap<InBoundOrderDetailViewModel, InBoundOrderDetailDto>().ReverseMap();
            CreateMap<InBoundOrderDetailScanDto, InBoundOrderDetailViewModel>().ReverseMap();

            //Requisition单 
            CreateMap<MaterialRequisitionOrderDto, MaterialRequisitionOrderViewModel>();
            CreateMap<MaterialRequisitionOrderDetailDto, MaterialRequisitionOrderDetailViewModel>();
            CreateMap<MaterialRequisitionOrderViewModel, MaterialRequisitionOrderDto>();
            CreateMap<MaterialRequisitionOrderDetailViewModel, MaterialRequisitionOrderDetailDto>();
            //出库单 
            CreateMap<OutboundOrderDto, OutboundOrderViewModel>();
            CreateMap<OutboundOrderViewModel, OutboundOrderDto>();
            CreateMap<OutboundOrderDetailViewModel, OutboundOrderDetailDto>();
            CreateMap<OutboundOrderDetailDto, OutboundOrderDetailViewModel>();
            // The outbound scan screen submits its counted lines in the scan shape.
            CreateMap<OutboundOrderDetailViewModel, OutBoundOrderDetailScanDto>();
            // Outbound detail items only map from DTO to view model; nothing here maps them back.
            CreateMap<OutboundOrderDetailItemDto, OutboundOrderDetailItemViewModel>();
            //付款单
            CreateMap<PaymentOrderDto, PaymentOrderViewModel>();
            // The inbound and outbound info DTOs are shown read-only, so only the DTO to view
            // model direction is registered.
            CreateMap<InBoundOrderInfoDto, InBoundInfoViewModel>();
            CreateMap<OutBoundOrderInfoDto, OutBoundInfoViewModel>();
            //物料名称
            CreateMap<BaseMaterielViewModel, BaseMaterielDto>();
            //物料映射
            CreateMap<MappingMaterialDto, MappingMaterialViewModel>();
            CreateMap<MappingMaterialViewModel, MappingMaterialUpdateDto>();

            //仓库参数
            CreateMap<OccupationSettingDto, OccupationSettingViewModel>();
            // Warehouse occupation settings map both ways so the settings form can load and save
            // the same DTO type.
            CreateMap<OccupationSettingViewModel, OccupationSettingDto>();
            //计算出来的采购需求单
            CreateMap<OrderRequirementDto, OrderRequirementViewModel>();
            CreateMap<OrderRequirementViewModel, OrderRequirementDto>();

            // Departments are created and updated through separate DTOs, and read back through
            // DepartmentDto.
            CreateMap<DepartmentViewModel, DepartmentCreateDto>();
            CreateMap<DepartmentViewModel, DepartmentUpdateDto>();
            CreateMap<DepartmentDto, DepartmentViewModel>();

            // UserId takes Id and Nickname takes Name. RolesName keeps only the first entry of
            // RoleNames, so a user with roles A and B shows A, and a user with no roles gets null.
            CreateMap<IdentityUserDto, UserViewModel>()
                .ForMember(dest => dest.UserId, opt => opt.MapFrom(s => s.Id))
                .ForMember(dest => dest.Nickname, opt => opt.MapFrom(s => s.Name))
                .ForMember(dest => dest.RolesName, opt => opt.MapFrom(s => s.RoleNames.FirstOrDefault()));

            CreateMap<ReturnOrderViewModel, ReturnOrderDto>();
            CreateMap<ReturnOrderViewModel, ReturnOrderDto>();
            CreateMap<ReturnOrderDto, ReturnOrderViewModel>();
            CreateMap<ReturnOrderDetailDto, ReturnOrderDetailViewModel>();
            CreateMap<ReturnOrderDetailViewModel, ReturnOrderDetailDto>();

            // Id is ignored so a return line made from a purchase line does not take the purchase
            // line's Id, which would otherwise be copied because the names match; the return line
            // keeps its own or default Id.
            CreateMap<PurchaseOrderDetailViewModel, ReturnOrderDetailDto>().ForMember(v => v.Id, opt => { opt.Ignore(); });

            //轨道明细
            CreateMap<TrackLineDto, TrackLineCreateDto>();
            CreateMap<TrackLineDto, TrackLineUpdateDto>();
            
            //物料申请类型
            CreateMap<MaterialRequisitionTypeDto, MaterialRequisitionTypeViewModel>();
            // Requisition types map one way for display and one way for update; no create DTO map
            // is registered.
            CreateMap<MaterialRequisitionTypeViewModel, MaterialRequisitionTypeUpdateDto>();
            //采购周期类
            CreateMap<PurchaseCycleTypeDto, PurchaseCycleTypeViewModel>();
            // Purchase cycle types follow the same display, create and update pattern as the other
            // settings types.
            CreateMap<PurchaseCycleTypeViewModel, PurchaseCycleTypeCreateDto>();
            CreateMap<PurchaseCycleTypeViewModel, PurchaseCycleTypeUpdateDto>();
            //库存明细
            CreateMap<StockDetailDto, StockDetailViewModel>();
            // Id is ignored, so a new StockDetailDto keeps its default Id, and mapping onto an
            // existing DTO leaves that DTO's Id unchanged.
            CreateMap<StockDetailViewModel, StockDetailDto>()
                .ForMember(opt => opt.Id, d => { d.Ignore(); });
            //料盘
            CreateMap<TrayDto, TrayViewModel>();
            //复合物料构成明细
            CreateMap<CompositeMaterialDetailDto, CompositeMaterialDetailViewModel>();
            //供应商
            CreateMap<SupplierDto, SupplierViewModel>();
            // Supplier create and update DTOs both map from the same view model that displays
            // SupplierDto.
            CreateMap<SupplierViewModel, SupplierCreateDto>();
            CreateMap<SupplierViewModel, SupplierUpdateDto>();

            // PurchaseOrderDto also maps to a second target type; AutoMapper chooses the map by
            // the destination type the caller asks for, so this does not clash with the
            // PurchaseOrderViewModel map.
            CreateMap<PurchaseOrderDto, PurchaseOrderInfoViewModel>();
        }
    }
}
