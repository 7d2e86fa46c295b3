/*
 * Wraps a list of info-history DTOs so that several entries travel as one object; the list is null
 * until set.
 */
using Fentavan.RuleEngine;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.CatalogProductOrderInfoHistories
{
    public class GetCatalogProductOrderInfoHistoryDtosInput
	{
		public List<CatalogProductOrderInfoHistoryDto> CatalogProductOrderInfoHistoryDtos { get; set; }
	}
}
