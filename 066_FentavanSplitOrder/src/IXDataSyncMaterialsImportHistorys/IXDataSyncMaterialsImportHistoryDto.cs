/*
 * Shape of a record with the Guid Id and the creation and modification audit fields from
 * AuditedEntityDto. It also holds descriptive text fields, twenty Info fields, a disable flag, a
 * sync time and a sync type.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys
{
    public class IXDataSyncMaterialsImportHistoryDto : AuditedEntityDto<Guid>
    {
        public string BigClass { get; set; }

        public string BoardThickness { get; set; }

        public string BrandName { get; set; }

        public string Color { get; set; }

        public string Info1 { get; set; }

        /// <summary>
        /// The Info fields run in string order, Info1, then Info10 to Info19, Info2, Info20, and
        /// Info3 to Info9, so Info2 comes after Info19.
        /// </summary>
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

        public string Info2 { get; set; }

        public string Info20 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public bool IsDisable { get; set; }

        public string Material { get; set; }

        public string MaterialCode { get; set; }

        public string Matgrid { get; set; }

        public string SmallClass { get; set; }

        public string Spec1 { get; set; }

        public string Spec2 { get; set; }

        public string Spec3 { get; set; }

        public string Structure { get; set; }

        /// <summary>
        /// SyncTime is nullable, while SyncType is a plain int that reads 0 when unset.
        /// </summary>
        public DateTime? SyncTime { get; set; }

        public int SyncType { get; set; }

        public string Unit { get; set; }

        public string L { get; set; }

        public string H { get; set; }

        public string B { get; set; }

        public string CNT { get; set; }

        public string PRIO { get; set; }
    }
}
