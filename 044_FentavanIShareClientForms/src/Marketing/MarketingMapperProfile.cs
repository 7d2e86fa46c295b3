/*
 * Registers AutoMapper mappings from marketing read DTOs to their create and update DTOs. These
 * cover rebate schemes, rebate details, the calculation queue, discounts and order rebates, plus
 * one mapping from an order DTO to MarketingMapExpDto. Every mapping is convention based with no
 * member configuration, so only properties with matching names are copied. The mappings take
 * effect once this profile is added to an AutoMapper configuration.
 */
using Fentavan.iShare.Client.Forms.Marketing.ViewModels;
using Fentavan.SalesOrder.MarketingCalcQueues;
using Fentavan.SplitOrder.MarketingDiscountRules;
using Fentavan.SplitOrder.MarketingDiscounts;
using Fentavan.SplitOrder.MarketingOrderRebateRules;
using Fentavan.SplitOrder.MarketingOrderRebates;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Client.Forms.Marketing
{
   public class MarketingMapperProfile : AutoMapper.Profile
    {
        public MarketingMapperProfile()
        {
            //Create your AutoMapper Object mappings here

            //返利方案表头
            CreateMap<MarketingRebateDto, MarketingRebateCreateDto>();
            // The same read DTO feeds both the create shape and the update shape, so each pair
            // must keep matching property names for values to carry over.
            CreateMap<MarketingRebateDto, MarketingRebateUpdateDto>();
            //返利方案表体

            CreateMap<MarketingRebateDetailDto, MarketingRebateDetailCreateDto>();
            CreateMap<MarketingRebateDetailDto, MarketingRebateDetailUpdateDto>();
            //报价队列
            CreateMap<MarketingCalcQueueDto, MarketingCalcQueueUpdateDto>();

            // Inherited order fields copy across by name, while the added SalesOrder property is
            // filled only if the source has a member of that name.
            CreateMap<OrderDto, MarketingMapExpDto>();

            //================= 附加折扣规则  ==================
            CreateMap<MarketingDiscountDto, MarketingDiscountCreateDto>();
            CreateMap<MarketingDiscountDto, MarketingDiscountUpdateDto>();
            CreateMap<MarketingDiscountRuleDto, MarketingDiscountRuleCreateDto>();
            CreateMap<MarketingDiscountRuleDto, MarketingDiscountRuleUpdateDto>();
            //================= 订单返利明细  ==================
            CreateMap<MarketingOrderRebateDto, MarketingOrderRebateCreateDto>();
            CreateMap<MarketingOrderRebateDto, MarketingOrderRebateUpdateDto>();
            CreateMap<MarketingOrderRebateRuleDto, MarketingOrderRebateRuleCreateDto>();
            CreateMap<MarketingOrderRebateRuleDto, MarketingOrderRebateRuleUpdateDto>();


        }
    }
}
