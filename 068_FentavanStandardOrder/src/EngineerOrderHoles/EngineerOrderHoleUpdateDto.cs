/*
 * Carries the fields a client sends to change one hole record. Most numeric fields are nullable
 * and every string has a length cap, so any value may be sent as null. Unlike the edge and extend
 * update inputs, this class includes its own Id.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    public class EngineerOrderHoleUpdateDto
    {
        public float? DE { get; set; }

        public float? DIA { get; set; }

        public float? EPX { get; set; }

        public float? EPY { get; set; }

        public float? EPZ { get; set; }

        /// <summary>
        /// Required cannot fail on a non-nullable Guid, because it is never null.
        /// </summary>
        [Required]
        public Guid Id { get; set; }

        [StringLength(50)]
        public string Info1 { get; set; }

        [StringLength(50)]
        public string Info2 { get; set; }

        public float? IPX { get; set; }

        public float? IPY { get; set; }

        public float? IPZ { get; set; }

        public float? Length { get; set; }

        public int? MachClass { get; set; }

        [StringLength(50)]
        public string Name1 { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// ORTYPE accepts at most 2 characters, OrderId at most 30, and each name and info field at
        /// most 50.
        /// </summary>
        [StringLength(2)]
        public string ORTYPE { get; set; }

        public float? ORX { get; set; }

        public float? ORY { get; set; }

        public float? ORZ { get; set; }

        public float? SizeX { get; set; }

        public float? SizeY { get; set; }

        public float? SizeZ { get; set; }

        [StringLength(50)]
        public string WgName { get; set; }

        public int? WgType { get; set; }
        /// <summary>
        /// This field is nullable and has no attribute, so the hole can be left without an item
        /// detail link.
        /// </summary>
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
