/*
 * Holds the values a client supplies to create a production solution order, with limits set by
 * DataAnnotations attributes. It carries no Id or audit fields; those appear only on
 * StandardOrderProductionSolutionOrderDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.ObjectExtending;

namespace Fentavan.EngineeringOrder.StandardOrderProductionSolutionOrders
{
    public class StandardOrderProductionSolutionOrderCreateDto
    {
        
        public DateTime? CompleteBatchDateTime { get; set; }

        public DateTime? CompleteProductionSolutionDateTime { get; set; }

        public DateTime? CompleteWorkOrderDateTime { get; set; }

        public DateTime? ConfirmBatchDateTime { get; set; }

        /// <summary>
        /// StringLength only caps a string that is present. A null FactoryCode passes, while a
        /// 21-character value fails.
        /// </summary>
        [StringLength(20)]
        public string FactoryCode { get; set; }

        /// <summary>
        /// A bool is never null, so [Required] is met by either value, and a flag that is never set
        /// stays false.
        /// </summary>
        [Required]
        public bool IsCompleteBatch { get; set; }

        [Required]
        public bool IsCompleteProductionSolution { get; set; }

        [Required]
        public bool IsCompleteWorkOrder { get; set; }

        [Required]
        public bool IsConfirmBatch { get; set; }

        public Guid? OrderId { get; set; }

        /// <summary>
        /// [Required] makes OrderName non-null and, by default, non-empty, and StringLength(30)
        /// caps it at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderName { get; set; }

        public Guid? ProductionSolutionConfigId { get; set; }

        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        [StringLength(80)]
        public string SolutionOrderColour1 { get; set; }

        [StringLength(80)]
        public string SolutionOrderColour2 { get; set; }

        [StringLength(80)]
        public string SolutionOrderColour3 { get; set; }

        [StringLength(80)]
        public string SolutionOrderColour4 { get; set; }

        [StringLength(80)]
        public string SolutionOrderColour5 { get; set; }
        /// <summary>
        /// FactoryId is accepted here, but StandardOrderProductionSolutionOrderDto has no FactoryId
        /// member, so that DTO does not return it.
        /// </summary>
        public Guid? FactoryId { get; set; }
    }
}
