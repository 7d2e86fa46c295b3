/*
 * Input for creating an item detail transform record together with its contours, which arrive as
 * nested create DTOs. Model validation checks OrderId, Barcode and Origin as required, bounded
 * strings; the float, int and bool members are value types, so an omitted one arrives as its
 * default, 0 or false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.ItemDetailTransformContours;

namespace Fentavan.SplitOrder.ItemDetailTransforms
{
public class ItemDetailTransformCreateDto
{
[Required]
[StringLength(30)]
public string OrderId { get; set; }
/// <summary>
/// Barcode is capped at 32 characters, the only 32-character limit among these DTOs.
/// </summary>
[Required]
[StringLength(32)]
public string Barcode { get; set; }
[Required]
public float Width { get; set; }
[Required]
public float Height { get; set; }
[Required]
public float Depth { get; set; }
[Required]
public float X { get; set; }
[Required]
public float Y { get; set; }
[Required]
public float Z { get; set; }
[Required]
public float Orx { get; set; }
[Required]
public float Ory { get; set; }
[Required]
public float Orz { get; set; }
[Required]
public float ArticleX { get; set; }
[Required]
public float ArticleY { get; set; }
[Required]
public float ArticleZ { get; set; }
[Required]
public float ArticleOrx { get; set; }
[Required]
public float ArticleOry { get; set; }
[Required]
public float ArticleOrz { get; set; }
[Required]
[StringLength(50)]
public string Origin { get; set; }
public float ArticleWidth { get; set; }
public float ArticleHeight { get; set; }
public float ArticleDepth { get; set; }
public bool IsNoStandard { get; set; }
/// <summary>
/// PartXml has no length attribute, so validation does not limit its size; PartXmlId beside it is
/// an optional Guid.
/// </summary>
public string PartXml { get; set; }
public string ErrorUid { get; set; }
public float BoxSizeX { get; set; }
public float BoxSizeY { get; set; }
public float BoxSizeZ { get; set; }
[StringLength(200)]
public string ProductName { get; set; }
[StringLength(50)]
public string RowId { get; set; }
public float BoxPOSX { get; set; }
public float BoxPOSY { get; set; }
public float BoxPOSZ { get; set; }
[StringLength(50)]
public string PackageCode { get; set; }
[StringLength(100)]
public string Matname { get; set; }
[StringLength(255)]
public string DetailName { get; set; }
/// <summary>
/// DetailType is a plain int with no range attribute, so any int value passes validation.
/// </summary>
public int DetailType { get; set; }
public bool IsHidden { get; set; }
public Guid? PartXmlId { get; set; }
public int PartSequenceNo { get; set; }
[StringLength(50)]
public string Matgrid { get; set; }
/// <summary>
/// Each nested contour create DTO has its own required OrderId and nullable ItemDetailTransformId,
/// set apart from this transform's fields.
/// </summary>
public ICollection<ItemDetailTransformContourCreateDto> ItemDetailTransformContourCreateDtos { get; set; }
}
}
