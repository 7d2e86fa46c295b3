/*
 * Input for creating an auditing-setting detail; no field is required, DataIndex is capped at 500
 * characters and Alias at 100.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public class OrderAuditingSettingDetailCreateDto
    {
        [StringLength(500)]
        public string DataIndex { get; set; }

        public bool IsReadOnly { get; set; }

        [StringLength(100)]
        public string Alias { get; set; }

        public bool IsHidden { get; set; }

        /// <summary>
        /// Nullable, so a detail can be created without a link to a parent auditing setting.
        /// </summary>
        public Guid? OrderAuditingSettingId { get; set; }
    }
}
