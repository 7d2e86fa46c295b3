/*
 * Machine edit record whose DataAnnotations attributes drive validation: the code and operation
 * are required, and string lengths are capped.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel
{
    public class MachineViewModel
    {
        public System.Guid Id { get; set; }

        /// <summary>
        /// Null or empty codes fail Required, and codes over 20 characters fail StringLength.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string MDCode { get; set; }

        [StringLength(150)]
        public string MDName { get; set; }

        [StringLength(30)]
        public string WorkShopName { get; set; }

        [DisplayFormat(DataFormatString = "0.00")]
        public double MachCapacity { get; set; }

        [DisplayFormat(DataFormatString = "0.00")]
        public double? WorkPoint { get; set; }

        /// <summary>
        /// Nullable, so an unselected operation stays null and fails Required instead of passing as
        /// Guid.Empty.
        /// </summary>
        [Required]
        public Guid? OperationId { get; set; }

        public string WGCode { get; set; }

        public int OptiStatus { get; set; }
    }
}
