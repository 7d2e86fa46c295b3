/*
 * Carries the fields for creating a materials import record: catalogue text fields such as
 * structure, brand, classes, colour and specs, a disable flag, a sync type with an optional time,
 * twenty Info slots and several extra string fields. Most strings are capped at 100 characters.
 * Info6 through Info20, ElementName and RENDER_PRZ carry no StringLength, so validation puts no
 * length limit on them. Unlike the history create input, SyncType is the enum and IsDisable has no
 * Required attribute.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    public class IXDataSyncMaterialsImportCreateDto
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
        /// Non-nullable, so an omitted value binds as false.
        /// </summary>
        public bool IsDisable { get; set; }

        /// <summary>
        /// Starts at the first value Enum.GetValues returns, which is the member with the smallest
        /// underlying value; with members valued 0 and 1 it picks the one valued 0. An enum with no
        /// members would make this initializer throw an IndexOutOfRangeException.
        /// </summary>
        public SyncType SyncType { get; set; } = ((SyncType[])Enum.GetValues(typeof(SyncType)))[0];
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

        public string ElementName { get; set; }

        public string RENDER_PRZ { get; set; }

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
