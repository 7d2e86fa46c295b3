/*
 * Input for updating an item detail transform record, with the same members and validation limits
 * as the create DTO but no nested contour list, so contours are not changed through this class.
 * PartXmlId and IsHidden appear in swapped order, which has no effect on binding by name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailTransforms
{
public class ItemDetailTransformUpdateDto
{
[Required]
[StringLength(30)]
public string OrderId { get; set; }
/// <summary>
/// Required plus StringLength(32) means an empty or whitespace barcode fails, as does one of 33
/// characters.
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
/// <summary>
/// Origin is required and capped at 50 characters, as in the create DTO.
/// </summary>
[Required]
[StringLength(50)]
public string Origin { get; set; }
public float ArticleWidth { get; set; }
public float ArticleHeight { get; set; }
public float ArticleDepth { get; set; }
public bool IsNoStandard { get; set; }
/// <summary>
/// PartXml is optional and unbounded, so an update may send it null.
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
public int DetailType { get; set; }
public Guid? PartXmlId { get; set; }
public bool IsHidden { get; set; }
public int PartSequenceNo { get; set; }
[StringLength(50)]
public string Matgrid { get; set; }
}
}
