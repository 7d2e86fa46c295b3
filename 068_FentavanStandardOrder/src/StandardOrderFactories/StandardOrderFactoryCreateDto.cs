/*
 * Factory creation input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public class StandardOrderFactoryCreateDto
    {
        /// <summary>
        /// At most 2 characters; a three-character value fails validation.
        /// </summary>
        [StringLength(2)]
        public string FactoryWaterNumber { get; set; }
        [Required]
        [StringLength(20)]
        public string FCode { get; set; }

        /// <summary>
        /// A bool is never null, so an omitted value binds as false.
        /// </summary>
        [Required]
        public bool IsDefault { get; set; }
    }
}
