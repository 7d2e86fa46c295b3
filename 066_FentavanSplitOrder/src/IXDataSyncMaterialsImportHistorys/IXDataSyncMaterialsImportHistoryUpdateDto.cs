/*
 * Input for updating the same record as the history DTO. It holds no Id or audit fields, every
 * string is capped at 100 characters, and the Info fields follow the same string-order layout:
 * Info1, Info10 to Info19, Info2, Info20, then Info3 to Info9.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys
{
    public class IXDataSyncMaterialsImportHistoryUpdateDto
    {
        /// <summary>
        /// StringLength(100) only sets a maximum, and null and empty strings pass, so any text
        /// field here may be omitted.
        /// </summary>
        [StringLength(100)]
        public string BigClass { get; set; }

        [StringLength(100)]
        public string BoardThickness { get; set; }

        [StringLength(100)]
        public string BrandName { get; set; }

        [StringLength(100)]
        public string Color { get; set; }

        [StringLength(100)]
        public string Info1 { get; set; }

        [StringLength(100)]
        public string Info10 { get; set; }

        [StringLength(100)]
        public string Info11 { get; set; }

        [StringLength(100)]
        public string Info12 { get; set; }

        [StringLength(100)]
        public string Info13 { get; set; }

        [StringLength(100)]
        public string Info14 { get; set; }

        [StringLength(100)]
        public string Info15 { get; set; }

        [StringLength(100)]
        public string Info16 { get; set; }

        [StringLength(100)]
        public string Info17 { get; set; }

        [StringLength(100)]
        public string Info18 { get; set; }

        [StringLength(100)]
        public string Info19 { get; set; }

        [StringLength(100)]
        public string Info2 { get; set; }

        [StringLength(100)]
        public string Info20 { get; set; }

        [StringLength(100)]
        public string Info3 { get; set; }

        [StringLength(100)]
        public string Info4 { get; set; }

        [StringLength(100)]
        public string Info5 { get; set; }

        [StringLength(100)]
        public string Info6 { get; set; }

        [StringLength(100)]
        public string Info7 { get; set; }

        [StringLength(100)]
        public string Info8 { get; set; }

        [StringLength(100)]
        public string Info9 { get; set; }

        /// <summary>
        /// bool is a value type, so Required never fails here, and an omitted IsDisable arrives as
        /// false.
        /// </summary>
        [Required]
        public bool IsDisable { get; set; }

        [StringLength(100)]
        public string Material { get; set; }

        [StringLength(100)]
        public string MaterialCode { get; set; }

        [StringLength(100)]
        public string Matgrid { get; set; }

        [StringLength(100)]
        public string SmallClass { get; set; }

        [StringLength(100)]
        public string Spec1 { get; set; }

        [StringLength(100)]
        public string Spec2 { get; set; }

        [StringLength(100)]
        public string Spec3 { get; set; }

        [StringLength(100)]
        public string Structure { get; set; }

        /// <summary>
        /// SyncTime has no attribute and may be null.
        /// </summary>
        public DateTime? SyncTime { get; set; }

        /// <summary>
        /// As with IsDisable, Required on an int always passes, so a missing SyncType becomes 0.
        /// </summary>
        [Required]
        public int SyncType { get; set; }

        [StringLength(100)]
        public string Unit { get; set; }

        /// <summary>
        /// These trailing text fields carry the same 100-character cap as the rest.
        /// </summary>
        [StringLength(100)]
        public string L { get; set; }

        [StringLength(100)]
        public string H { get; set; }

        [StringLength(100)]
        public string B { get; set; }

        [StringLength(100)]
        public string CNT { get; set; }

        [StringLength(100)]
        public string PRIO { get; set; }
    }
}
