/*
 * Input for updating an auditing-setting detail, with the same fields and the same 500 and 100
 * character limits as the create input; OrderAuditingSettingId stays nullable here too.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingSettingDetails
{
    public class OrderAuditingSettingDetailUpdateDto
    {
        [StringLength(500)]
        public string DataIndex { get; set; }

        public bool IsReadOnly { get; set; }

        [StringLength(100)]
        public string Alias { get; set; }

        public bool IsHidden { get; set; }

        public Guid? OrderAuditingSettingId { get; set; }
    }
}
