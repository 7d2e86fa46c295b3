/*
 * Holds the values for changing an output attachment. It has the same members and limits as
 * OutputAttachmentCreateDto, with oid the only required value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OutputAttachments
{
    /// <summary>
    /// 基础表附件
    /// </summary>
    public class OutputAttachmentUpdateDto
    {

        public DateTime? create_time { get; set; }

        [StringLength(100)]
        public string file_type { get; set; }

        [StringLength(100)]
        public string filename { get; set; }

        [StringLength(500)]
        public string fileurl { get; set; }

        [StringLength(36)]
        public string ishare_supply_plate_log { get; set; }

        [StringLength(36)]
        public string opt_batch_id { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only oid fails Required, and anything over 36 characters,
        /// such as 40, fails StringLength.
        /// </summary>
        [Required]
        [StringLength(36)]
        public string oid { get; set; }

        public int? seq { get; set; }
    }
}
