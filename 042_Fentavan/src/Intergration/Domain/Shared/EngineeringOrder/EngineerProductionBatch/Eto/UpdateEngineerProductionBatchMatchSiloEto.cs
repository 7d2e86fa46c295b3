/*
 * Carries one MatchSiloStatus, sender and send time for lists of PlanNos and Wonos, plus an
 * optional tenant id and an IsExecEvent flag.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.EventBus;
namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerProductionBatch.Eto
{
	public class UpdateEngineerProductionBatchMatchSiloEto
	{
		public List<string> PlanNos { get; set; }
		public int MatchSiloStatus { get; set; }
		public string Sender { get; set; }
		public DateTime SendDateTime { get; set; }
		public Guid? TenantId { get; set; }
		public bool IsExecEvent { get; set; }
		public List<string> Wonos { get; set; }
	}
}
