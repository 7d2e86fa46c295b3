/*
 * Input for updating an item detail source file record; its members and validation limits match
 * the create DTO one for one, so keep the two in step when a limit changes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailSourceFiles
{
public class ItemDetailSourceFileUpdateDto
{
/// <summary>
/// Required rejects null, empty and whitespace strings, so an update cannot blank LineNo, PName or
/// OrderId.
/// </summary>
[Required]
[StringLength(5)]
public string LineNo { get; set; }
[Required]
[StringLength(200)]
public string PName { get; set; }
[StringLength(20)]
public string BoxWidth { get; set; }
[StringLength(20)]
public string BoxHeight { get; set; }
[StringLength(20)]
public string BoxDepth { get; set; }
[StringLength(50)]
public string Row_Id { get; set; }
[StringLength(100)]
public string ProductName { get; set; }
[StringLength(50)]
public string GroupID { get; set; }
/// <summary>
/// ParameterString and XmlId have no attributes and pass validation with any value, null included.
/// </summary>
public string ParameterString { get; set; }
public Guid? XmlId { get; set; }
[Required]
[StringLength(30)]
public string OrderId { get; set; }
[StringLength(50)]
public string ROTX { get; set; }
[StringLength(50)]
public string ROTY { get; set; }
[StringLength(50)]
public string ROTZ { get; set; }
[StringLength(50)]
public string POSX { get; set; }
[StringLength(50)]
public string POSY { get; set; }
[StringLength(50)]
public string POSZ { get; set; }
}
}
