/*
 * Paged, sorted query for workflow nodes, filtering by text fields, a sequence range and the Ids
 * of linked nodes, the design and the form.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class GetWorkflowDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string NodeName { get; set; }

        public string NodeDescription { get; set; }

        public string NodeRoleGroup { get; set; }

        /// <summary>
        /// Both bounds are nullable, so each one can be left unset on its own.
        /// </summary>
        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }

        public string NextNodeName { get; set; }

        public string LastNodeName { get; set; }


        public Guid? NextNodeId { get; set; }
        public Guid? LastNodeId { get; set; }
        public Guid? WorkflowDesignId { get; set; }
        public Guid? FormCustomizeId { get; set; }
    }
}
