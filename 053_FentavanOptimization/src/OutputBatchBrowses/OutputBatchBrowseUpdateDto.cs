/*
 * Holds the values for changing a tracked output batch. It has the same members and limits as
 * OutputBatchBrowseCreateDto, with oid the only required value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OutputBatchBrowses
{
    /// <summary>
    /// 基础表跟踪批次
    /// </summary>
    public class OutputBatchBrowseUpdateDto
    {

        /// <summary>
        /// batch_num allows up to 200 characters, twice the 100 allowed for batch_num_as and
        /// opt_ask_num.
        /// </summary>
        [StringLength(200)]
        public string batch_num { get; set; }

        [StringLength(100)]
        public string batch_num_as { get; set; }

        [StringLength(100)]
        public string opt_ask_num { get; set; }

        public short? deleted { get; set; }

        [StringLength(36)]
        public string department { get; set; }

        [StringLength(100)]
        public string department_name { get; set; }

        /// <summary>
        /// error_msg may hold up to 500 characters. A 501-character message fails validation.
        /// </summary>
        [StringLength(500)]
        public string error_msg { get; set; }

        public DateTime? finish_datetime { get; set; }

        [StringLength(100)]
        public string info1 { get; set; }

        [StringLength(100)]
        public string info2 { get; set; }

        /// <summary>
        /// A null, empty or whitespace-only oid fails Required, and more than 36 characters fails
        /// StringLength.
        /// </summary>
        [Required]
        [StringLength(36)]
        public string oid { get; set; }

        /// <summary>
        /// result is int? with no range attribute, so null or any integer is accepted.
        /// </summary>
        public int? result { get; set; }

        public int? retry_count { get; set; }

        public DateTime? submit_datetime { get; set; }
    }
}
