/*
 * Create payload whose only field, Single, is required and limited to 10 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SubOrderWaterNumberss
{
    public class SubOrderWaterNumbersCreateDto
    {
        [Required]
        [StringLength(10)]
        public string Single { get; set; }
    }
}
