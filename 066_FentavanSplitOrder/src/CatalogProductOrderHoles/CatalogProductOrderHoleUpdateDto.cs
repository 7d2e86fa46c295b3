/*
 * Input for updating a hole record, with the same fields and length limits as the create DTO;
 * nothing is required, so a caller may send every value as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderHoles
{
    public class CatalogProductOrderHoleUpdateDto
    {
        public float? DE { get; set; }
        public float? DIA { get; set; }
        public float? EPX { get; set; }
        public float? EPY { get; set; }
        public float? EPZ { get; set; }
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
        /// <summary>
        /// OrderId stays optional here, with a cap of 30 characters.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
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
        /// Nullable, so an update may carry no item detail id at all.
        /// </summary>
        public Guid? CatalogProductOrderItemDetailId { get; set; }
    }
}
