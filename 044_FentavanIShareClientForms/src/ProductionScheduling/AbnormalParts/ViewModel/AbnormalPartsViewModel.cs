/*
 * Summarises one abnormal-parts record as auto-properties. It pulls its two status enums from the
 * imported scheduling namespaces, so changes to those enums change what this type can hold.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class AbnormalPartsViewModel
    {
        public Guid Id { get; set; }
        public string Handler { get; set; }
        public string Description { get; set; }
        public bool IsGenerate { get; set; }
        public string SupplementNo { get; set; }
        /// <summary>
        /// Nullable, so a record may have no linked batch.
        /// </summary>
        public Guid? ProductionBatchsId { get; set; }
        public string PlanNo { get; set; }
        public bool? IsCutting { get; set; }
        public string FCode { get; set; }
        public bool IsMatchSilo { get; set; }
        /// <summary>
        /// Enum properties are not nullable; a new instance starts at each enum's zero value until
        /// assigned.
        /// </summary>
        public OptimizeStatus OptimizeStatus { get; set; }
        public string Remark { get; set; }
        public BatchStatus BatchStatus { get; set; }
    }
}
