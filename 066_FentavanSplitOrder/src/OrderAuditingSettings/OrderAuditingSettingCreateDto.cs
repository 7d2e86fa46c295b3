/*
 * Input for creating an auditing setting; AuditingName is required and capped at 20 characters,
 * AuditOrderType is capped at 50, and Layout has no limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingSettings
{
    public class OrderAuditingSettingCreateDto
    {
        [Required]
        [StringLength(20)]
        public string AuditingName { get; set; }

        public bool IsCheckMpr { get; set; }

        public bool IsCheckChange { get; set; }

        public bool IsCheckMetal { get; set; }

        /// <summary>
        /// Sort is a non-nullable int, so a request that omits it binds as 0.
        /// </summary>
        [Required]
        public int Sort { get; set; }

        public string Layout { get; set; }

        public bool IsEnable { get; set; }

        [StringLength(50)]
        public string AuditOrderType { get; set; }
    }
}
