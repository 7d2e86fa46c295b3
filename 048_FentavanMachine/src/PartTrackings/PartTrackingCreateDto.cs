/*
 * Input shape for creating a part tracking record, validated through DataAnnotations attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.PartTrackings
{
    public class PartTrackingCreateDto
    {
        /// <summary>
        /// Only MachineCode, Status and Quantity are Required; the code is limited to 30
        /// characters, while the name allows 150.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string MachineCode { get; set; }
        [StringLength(150)]
        public string MachineName { get; set; }
        [StringLength(60)]
        public string UPI { get; set; }
        [Required]
        public int Status { get; set; }
        [Required]
        public int Quantity { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        [StringLength(50)]
        public string Plan { get; set; }
        /// <summary>
        /// IntID and PartId are non-nullable longs without Required, so an omitted value is 0.
        /// </summary>
        public long IntID { get; set; }
        public long PartId { get; set; }
        [StringLength(80)]
        public string BatchNo { get; set; }
        [StringLength(255)]
        public string Handler { get; set; }
        [StringLength(50)]
        public string PictureNumber { get; set; }

        [StringLength(100)]
        public string ComPort { get; set; }
    }
}
