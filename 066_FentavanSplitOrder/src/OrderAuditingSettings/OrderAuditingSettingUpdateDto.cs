/*
 * Input for updating an auditing setting, with the same limits as creation: AuditingName is
 * required and at most 20 characters, and AuditOrderType is at most 50.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.OrderAuditingSettings
{
    public class OrderAuditingSettingUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string AuditingName { get; set; }

        public bool IsCheckMpr { get; set; }

        public bool IsCheckChange { get; set; }

        public bool IsCheckMetal { get; set; }

        [Required]
        public int Sort { get; set; }

        public string Layout { get; set; }

        public bool IsEnable { get; set; }

        [StringLength(50)]
        public string AuditOrderType { get; set; }

        /// <summary>
        /// Present only on the update and read models; because the create input lacks IsExpand, it
        /// can only be changed here after the setting exists.
        /// </summary>
        public bool IsExpand { get; set; }
    }

}
