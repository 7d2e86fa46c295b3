/*
 * Carries the editable fields of a materials import record. It matches the create input, except
 * that it has no ElementName or RENDER_PRZ and gives SyncType no initializer. The string caps are
 * the same: 100 characters for the named fields, for Info1 to Info5 and for the single-letter and
 * short upper-case fields, and no limit for Info6 through Info20.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    public class IXDataSyncMaterialsImportUpdateDto
    {
        [StringLength(100)]
        public string Structure { get; set; }

        [StringLength(100)]
        public string MaterialCode { get; set; }

        [StringLength(100)]
        public string BrandName { get; set; }

        [StringLength(100)]
        public string BigClass { get; set; }

        [StringLength(100)]
        public string SmallClass { get; set; }

        [StringLength(100)]
        public string Matgrid { get; set; }

        [StringLength(100)]
        public string Color { get; set; }

        [StringLength(100)]
        public string Material { get; set; }

        [StringLength(100)]
        public string Spec1 { get; set; }

        [StringLength(100)]
        public string Spec2 { get; set; }

        [StringLength(100)]
        public string Spec3 { get; set; }

        [StringLength(100)]
        public string Unit { get; set; }

        [StringLength(100)]
        public string BoardThickness { get; set; }

        /// <summary>
        /// Non-nullable, so this flag cannot be left unset; omitting it sends false.
        /// </summary>
        public bool IsDisable { get; set; }

        /// <summary>
        /// Without an initializer, an omitted SyncType binds as default(SyncType), the value 0,
        /// rather than the first member picked by the create input. The two agree only when the
        /// smallest-valued member is 0.
        /// </summary>
        public SyncType SyncType { get; set; }
        public DateTime? SyncTime { get; set; }

        [StringLength(100)]
        public string Info1 { get; set; }

        [StringLength(100)]
        public string Info2 { get; set; }

        [StringLength(100)]
        public string Info3 { get; set; }

        [StringLength(100)]
        public string Info4 { get; set; }

        [StringLength(100)]
        public string Info5 { get; set; }

        /// <summary>
        /// From here to Info20, no StringLength applies.
        /// </summary>
        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public string Info10 { get; set; }

        public string Info11 { get; set; }

        public string Info12 { get; set; }

        public string Info13 { get; set; }

        public string Info14 { get; set; }

        public string Info15 { get; set; }

        public string Info16 { get; set; }

        public string Info17 { get; set; }

        public string Info18 { get; set; }

        public string Info19 { get; set; }

        public string Info20 { get; set; }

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
