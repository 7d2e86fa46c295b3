/*
 * Holds one hole or machining record for an order: names, type and class codes, sizes, three X, Y,
 * Z coordinate groups, DIA, DE, length, ORTYPE and info text.
 */
using System;

namespace Fentavan.SplitOrder.Holes.Etos
{
    public class HoleCopyEto : IHole
    {
        public string OrderId { get; set; }
        public string Name1 { get; set; }
        public string WgName { get; set; }
        public int? WgType { get; set; }
        public int? MachClass { get; set; }
        public float? SizeX { get; set; }
        public float? SizeY { get; set; }
        public float? SizeZ { get; set; }
        /// <summary>
        /// IP, OR and EP each come as an X, Y, Z set of nullable floats; any single coordinate can
        /// be null on its own, so null marks a value not supplied, distinct from 0.
        /// </summary>
        public float? IPX { get; set; }
        public float? IPY { get; set; }
        public float? IPZ { get; set; }
        public float? ORX { get; set; }
        public float? ORY { get; set; }
        public float? ORZ { get; set; }
        public float? EPX { get; set; }
        public float? EPY { get; set; }
        public float? EPZ { get; set; }
        public float? DIA { get; set; }
        public float? DE { get; set; }
        public float? Length { get; set; }
        public string ORTYPE { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}
