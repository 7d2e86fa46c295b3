/*
 * Returns a production solution order to callers. AuditedEntityDto<Guid> adds the Guid Id and the
 * creation and modification audit fields. It has no validation attributes and no FactoryId, unlike
 * the create and update DTOs.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.StandardOrderProductionSolutionOrders
{
    public class StandardOrderProductionSolutionOrderDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Each stage has both a nullable timestamp and a non-nullable flag, and nothing in this
        /// class ties them together, so a true flag may come with a null time.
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
