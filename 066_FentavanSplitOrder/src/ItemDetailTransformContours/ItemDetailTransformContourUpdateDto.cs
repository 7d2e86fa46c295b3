/*
 * Input for updating a transform contour record; its members and attributes match the create DTO,
 * including the optional SBulge and ItemDetailTransformId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailTransformContours
{
public class ItemDetailTransformContourUpdateDto
{
[Required]
public string OrderId { get; set; }
[Required]
public float StartX { get; set; }
[Required]
public float StartY { get; set; }
[Required]
public float StartZ { get; set; }
[Required]
public float SegX { get; set; }
[Required]
public float SegY { get; set; }
[Required]
public int SCid { get; set; }
[Required]
public int SSId { get; set; }
public float? SBulge { get; set; }
public bool SBulgeSpecified { get; set; }
/// <summary>
/// ItemDetailTransformId is nullable and has no attribute, so an update may send it null.
/// </summary>
public Guid? ItemDetailTransformId { get; set; }
}
}
