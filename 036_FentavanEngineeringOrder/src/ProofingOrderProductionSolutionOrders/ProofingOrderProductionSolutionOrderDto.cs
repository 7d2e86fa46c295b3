/*
 * Returns an order's link to a production solution configuration, with Id and audit fields from
 * AuditedEntityDto<Guid>. Four stages each have a bool flag and a nullable time: confirm batch,
 * complete batch, complete work order and complete production solution.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderProductionSolutionOrders
{
    /// <summary>
    /// A proofing order under a production solution configuration, with its progress, as the service
    /// returns it.
    /// </summary>
    public class ProofingOrderProductionSolutionOrderDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// The times are nullable and separate from the flags, so null means the time is unset.
        /// Nothing in this type ties a time to its flag.
        /// </summary>
        public DateTime? CompleteBatchDateTime { get; set; }
        public DateTime? CompleteProductionSolutionDateTime { get; set; }
        public DateTime? CompleteWorkOrderDateTime { get; set; }
        public DateTime? ConfirmBatchDateTime { get; set; }
        public string FactoryCode { get; set; }
        public bool IsCompleteBatch { get; set; }
        public bool IsCompleteProductionSolution { get; set; }
        public bool IsCompleteWorkOrder { get; set; }
        public bool IsConfirmBatch { get; set; }
        /// <summary>
        /// OrderId links to the order by Guid, while OrderName is plain text.
        /// GetProofingOrderProductionSolutionOrdersInput takes OrderName.
        /// </summary>
        public Guid? OrderId { get; set; }
        public string OrderName { get; set; }
        public Guid? ProductionSolutionConfigId { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionOrderColour1 { get; set; }
        public string SolutionOrderColour2 { get; set; }
        public string SolutionOrderColour3 { get; set; }
        public string SolutionOrderColour4 { get; set; }
        public string SolutionOrderColour5 { get; set; }
    }
}
