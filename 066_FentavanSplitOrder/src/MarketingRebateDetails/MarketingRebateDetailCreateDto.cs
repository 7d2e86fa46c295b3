/*
 * Input for creating a rebate detail along with a list of ladder step DTOs and a list of quote
 * type element Guids in one request. RuleName is capped at 100 characters and Remark at 1000. The
 * ladder entries are full output DTOs with Id and audit fields, not create DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;

namespace Fentavan.SplitOrder.MarketingRebateDetails
{
    public class MarketingRebateDetailCreateDto
    {
        [StringLength(1000)]
        public string Remark { get; set; }
        [StringLength(100)]
        public string RuleName { get; set; }
        public Guid? MarketingRebateId { get; set; }
        public RebateDtlType? RebateDtlType { get; set; }
        //非常规字段
        public List<MarketingRebateDetailLadderDto> MarketingRebateDetailLadderDtos { get; set; }

        /// <summary>
        /// This list may be null, and nothing here prevents repeated Guids in it.
        /// </summary>
        public List<Guid> QuoteTypeElementIds { get; set; }
    }
}
