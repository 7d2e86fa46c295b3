/*
 * Creation input for a workflow node: a required name of 1 to 50 characters and a required role
 * list, plus optional links to the next and last nodes by name and by Id, the owning design and
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkflowDetailCreateDto
    {
        [Required]
        [StringLength(50, MinimumLength = 1)]
        public string NodeName { get; set; }

        [StringLength(150)]
        public string NodeDescription { get; set; }

        [Required]
        public List<string> RoleList { get; set; }

        /// <summary>
        /// Sequence is an int, so an omitted value deserialises to 0, which [Required] accepts
        /// because an int cannot be null.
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
