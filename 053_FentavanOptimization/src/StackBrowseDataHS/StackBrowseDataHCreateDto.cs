/*
 * Input for creating a StackBrowseDataH row; OptimizationRun is optional up to 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.StackBrowseDataHS
{
    public class StackBrowseDataHCreateDto
    {
        [StringLength(200)]
        public string OptimizationRun { get; set; }

        [Required]
        public DateTime CreationDate { get; set; }
    }
}
