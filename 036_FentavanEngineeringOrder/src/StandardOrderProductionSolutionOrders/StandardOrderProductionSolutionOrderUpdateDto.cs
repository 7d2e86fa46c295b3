/*
 * Holds the values a client sends to change a production solution order. Its members and limits
 * match StandardOrderProductionSolutionOrderCreateDto, so a limit changed in one needs the same
 * change in the other. It carries no Id, so the record to change is identified outside this
 * object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.StandardOrderProductionSolutionOrders
{
    public class StandardOrderProductionSolutionOrderUpdateDto
    {
        public DateTime? CompleteBatchDateTime { get; set; }

        public DateTime? CompleteProductionSolutionDateTime { get; set; }

        public DateTime? CompleteWorkOrderDateTime { get; set; }

        public DateTime? ConfirmBatchDateTime { get; set; }

        [StringLength(20)]
        public string FactoryCode { get; set; }

        /// <summary>
        /// These [Required] bools always validate because a bool cannot be null; a flag the client
        /// never sets stays false.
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

        [Required]
        [StringLength(30)]
        public string OrderName { get; set; }

        public Guid? ProductionSolutionConfigId { get; set; }

        /// <summary>
        /// SolutionConfigCode allows up to 40 characters, twice FactoryCode's 20. A null value
        /// passes, since StringLength only checks strings that are present.
        /// </summary>
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// Each of the five colour values is capped on its own at 80 characters, so an 81-character
        /// value in any one of them fails validation.
        /// </summary>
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
        public Guid? FactoryId { get; set; }
    }
}
