/*
 * Input for updating a rebate detail, matching the create DTO: RuleName is capped at 100
 * characters and Remark at 1000. It also carries a list of ladder step DTOs and a list of quote
 * type element Guids, either of which may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;

namespace Fentavan.SplitOrder.MarketingRebateDetails
{
    public class MarketingRebateDetailUpdateDto
    {
        [StringLength(1000)]
        public string Remark { get; set; }
        [StringLength(100)]
        public string RuleName { get; set; }
        public Guid? MarketingRebateId { get; set; }
        public RebateDtlType? RebateDtlType { get; set; }
        //非常规字段
        public List<MarketingRebateDetailLadderDto> MarketingRebateDetailLadderDtos { get; set; }

        public List<Guid> QuoteTypeElementIds { get; set; }
    }
}
