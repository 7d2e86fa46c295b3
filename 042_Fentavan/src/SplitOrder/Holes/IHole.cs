/*
 * Declares one hole row for an order: names, WgType and MachClass codes, SizeX to SizeZ, the IP,
 * OR and EP coordinate triples, DIA, DE, Length, ORTYPE and two info strings, plus an optional
 * item-detail link.
 */
using System;
using Volo.Abp.Data;

namespace Fentavan.SplitOrder.Holes
{
    public interface IHole
    {
        string OrderId { get; set; }

        string Name1 { get; set; }

        string WgName { get; set; }

        int? WgType { get; set; }

        int? MachClass { get; set; }

        /// <summary>
        /// Every numeric field is nullable, so null marks a value not given.
        /// </summary>
        float? SizeX { get; set; }

        float? SizeY { get; set; }

        float? SizeZ { get; set; }

        float? IPX { get; set; }

        float? IPY { get; set; }

        float? IPZ { get; set; }

        float? ORX { get; set; }

        float? ORY { get; set; }

        float? ORZ { get; set; }

        float? EPX { get; set; }

        float? EPY { get; set; }

        float? EPZ { get; set; }

        float? DIA { get; set; }

        float? DE { get; set; }

        float? Length { get; set; }

        string ORTYPE { get; set; }

        string Info1 { get; set; }

        string Info2 { get; set; }

        Guid? OrderItemDetailId { get; set; }



    }
}
