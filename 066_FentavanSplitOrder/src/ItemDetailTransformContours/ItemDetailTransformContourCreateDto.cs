/*
 * Input for creating a transform contour record; unlike the other create DTOs, OrderId here has
 * only Required and no length cap.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailTransformContours
{
public class ItemDetailTransformContourCreateDto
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
/// <summary>
/// SBulge is nullable while SBulgeSpecified is a plain bool, so the flag always has a value even
/// when SBulge is null.
/// </summary>
public float? SBulge { get; set; }
public bool SBulgeSpecified { get; set; }
public Guid? ItemDetailTransformId { get; set; }
}
}
