/*
 * Holds the values for creating one output saw picture record, with data-annotation attributes
 * bounding the input. StringLength caps each text field, and Required marks oid as the only
 * mandatory field. Every numeric and date field is nullable, so it may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OutputSawPictures
{
    public class OutputSawPictureCreateDto
    {
        /// <summary>
        /// StringLength checks only a maximum here, so null and empty strings pass on these
        /// optional fields.
        /// </summary>
        [StringLength(100)]
        public string batch_num { get; set; }
        [StringLength(100)]
        public string batch_num_as { get; set; }
        [StringLength(36)]
        public string opt_batch_id { get; set; }
        public int? cycle { get; set; }
        public double? cycle_in_minutes { get; set; }
        public double? length { get; set; }
        public double? long_piece_area { get; set; }
        [StringLength(1000)]
        public string long_piece_codes { get; set; }
        public int? long_piece_qty { get; set; }
        [StringLength(100)]
        public string material_code { get; set; }
        [StringLength(100)]
        public string material_id { get; set; }
        /// <summary>
        /// By default Required rejects null, empty and whitespace-only strings, and
        /// StringLength(36) caps oid at 36 characters.
        /// </summary>
        [Required]
        [StringLength(36)]
        public string oid { get; set; }
        [StringLength(100)]
        public string pattern_id { get; set; }
        public double? plate_area { get; set; }
        [StringLength(100)]
        public string plate_code { get; set; }
        [StringLength(500)]
        public string plate_code_counts { get; set; }
        /// <summary>
        /// At 2000 characters, this is the longest cap in the type.
        /// </summary>
        [StringLength(2000)]
        public string plate_codes { get; set; }
        public int? plate_qty { get; set; }
        [StringLength(100)]
        public string plate_type { get; set; }
        public double? plate_usage { get; set; }
        public double? rotate_piece_qty { get; set; }
        [StringLength(100)]
        public string running_id { get; set; }
        [StringLength(100)]
        public string sawing_pic_name { get; set; }
        public int? special_plate_count { get; set; }
        /// <summary>
        /// No range attribute applies, so any int or null passes validation.
        /// </summary>
        public int? status { get; set; }
        public double? surplus_area { get; set; }
        public int? surplus_qty { get; set; }
        public double? total_hours { get; set; }
        public DateTime? updated_on { get; set; }
        public double? wastage { get; set; }
        public double? width { get; set; }
        public double? work_piece_area { get; set; }
        public int? work_piece_qty { get; set; }
    }
}
