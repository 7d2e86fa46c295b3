/*
 * Update input for a workflow node with the same limits as creation: a required name of 1 to 50
 * characters and a required role list, plus optional next, last, design and form links by name or
 * Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkflowDetailUpdateDto
    {
        [Required]
        [StringLength(50, MinimumLength = 1)]
        public string NodeName { get; set; }

        [StringLength(150)]
        public string NodeDescription { get; set; }

        [Required]
        public List<string> RoleList { get; set; }

        /// <summary>
        /// As an int, an omitted Sequence arrives as 0 and [Required] accepts it, since an int can
        /// never be null.
        /// </summary>
        [Required]
        public int Sequence { get; set; }

        [StringLength(50)]
        public string NextNodeName { get; set; }

        [StringLength(50)]
        public string LastNodeName { get; set; }

        public int NodeTrackStatus { get; set; }

        public Guid? NextNodeId { get; set; }
        public Guid? LastNodeId { get; set; }
        public Guid? WorkflowDesignId { get; set; }
        public Guid? FormCustomizeId { get; set; }
    }
}
