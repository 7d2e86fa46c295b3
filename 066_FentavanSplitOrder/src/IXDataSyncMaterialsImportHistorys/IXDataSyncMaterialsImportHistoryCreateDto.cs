/*
 * Carries the fields for creating one history record of a materials import: descriptive text
 * fields, twenty numbered Info slots, a disable flag, a sync type and an optional sync time. Every
 * string property is capped at 100 characters by StringLength when DataAnnotations validation
 * runs. StringLength lets null through, so any string may be left out. It carries no identity or
 * audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys
{
    public class IXDataSyncMaterialsImportHistoryCreateDto
    {
        /// <summary>
        /// StringLength only bounds the maximum length. A null value passes and so does an empty
        /// string, so this limit never forces the field to be supplied.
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
        /// IsDisable is a non-nullable bool, so a request that omits it binds as false.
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
        /// Nullable, so the sync time can be absent, unlike IsDisable and SyncType, which are value
        /// types that always hold a value.
        /// </summary>
        public DateTime? SyncTime { get; set; }

        /// <summary>
        /// SyncType here is a plain int rather than the SyncType enum used by the import DTOs, so
        /// any integer, including 0, is accepted.
        /// </summary>
        [Required]
        public int SyncType { get; set; }

        [StringLength(100)]
        public string Unit { get; set; }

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
