/*
 * Input for creating a factory: FCode must be present and 1 to 20 characters, FName at most 150,
 * FactoryWaterNumber unbounded.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Factorys
{
    public class FactoryCreateDto
    {
        [Required]
        [StringLength(20, MinimumLength = 1)]
        public string FCode { get; set; }

        [StringLength(150)]
        public string FName { get; set; }

        public bool IsDefault { get; set; }

        public string FactoryWaterNumber { get; set; }

        public bool IsAcceptWMSData { get; set; }
    }
}
