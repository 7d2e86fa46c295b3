/*
 * Registers the AutoMapper maps that the material calculation forms use; it takes effect once the
 * profile is added to a mapper configuration. Most maps copy same-named properties from a service
 * DTO into a view model. The order map also lifts fields out of nested objects. The rule maps run
 * in both directions, so an edited rule view model can be sent back as a create or update DTO. A
 * type pair not listed here has no map.
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.SplitOrder.MaterialCalculationDetails;
using Fentavan.SplitOrder.MaterialCalculationLogs;
using Fentavan.SplitOrder.MaterialCalculationPools;
using Fentavan.SplitOrder.MaterialCalculationQueueDetails;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculationRules;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation
{
    public class MaterialCalculationAutoMapperProfile : Profile
    {
        public MaterialCalculationAutoMapperProfile()
        {
            #region 明细
            // The source DTO nests the order and its status. Top-level members with matching names
            // are copied by convention. The three material-calculation status fields are read from
            // OrderStatus, and OrderId is read from the nested Order.
            CreateMap<OrderWithOrderStatusExtendPropertiesDto, MaterialCalculationOrderViewModel>()
                .ForMember(dest => dest.IsCalcuateMaterial, opt => opt.MapFrom(c => c.OrderStatus.IsCalcuateMaterial))
                .ForMember(dest => dest.CalcuateMaterialCompletionDate, opt => opt.MapFrom(c => c.OrderStatus.CalcuateMaterialCompletionDate))
                .ForMember(dest => dest.CalcuateMaterialCompletionHandler, opt => opt.MapFrom(c => c.OrderStatus.CalcuateMaterialCompletionHandler))
                .ForMember(dest => dest.OrderId, opt => opt.MapFrom(c => c.Order.OrderId));
            #endregion

            #region LOG
            CreateMap<MaterialCalculationLogDto, MaterialCalculationLogViewModel>();
            #endregion

            #region 计算队列
            CreateMap<MaterialCalculationQueueDto, MaterialCalculationQueueViewModel>();

            #endregion

            #region 生成结果
            CreateMap<MaterialCalculationDto, MaterialCalculationViewModel>();
            #endregion

            #region 计算池
            CreateMap<MaterialCalculationPoolDto, MaterialCalculationPoolViewModel>();
            #endregion

            #region 生成结果明细
            // Specifications is skipped, so a freshly mapped view model keeps it null.
            CreateMap<MaterialCalculationQueueDetailDto, MaterialCalculationQueueDetailViewModel>()
                .ForMember(c=>c.Specifications,opt=>opt.Ignore());
            #endregion

            #region 生成结果汇总
            CreateMap<MaterialCalculationDetailDto, MaterialCalculationDetailViewModel>();
            #endregion

            #region 优化队列
            // A DTO-to-DTO map that copies an optimize queue into the shape of its create DTO.
            CreateMap<OptimizeQueueDto, OptimizeQueueCreateDto>();
            #endregion

            #region 物料计算规则
            CreateMap<MaterialCalculationRuleDto, MaterialCalculationRuleViewModel>(); 
            CreateMap<MaterialCalculationRuleViewModel, MaterialCalculationRuleCreateDto>(); 
            CreateMap<MaterialCalculationRuleViewModel, MaterialCalculationRuleUpdateDto>(); 
            #endregion 

        }
    }
}
