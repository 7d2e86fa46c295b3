/*
 * Replacement values for a StackBrowseDataH row, with the same members and limits as the create
 * DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StackBrowseDataHS
{
    public class StackBrowseDataHUpdateDto
    {
        [StringLength(200)]
        public string OptimizationRun { get; set; }

        [Required]
        public DateTime CreationDate { get; set; }
    }
}
