/*
 * Output shape of an item detail source file record. AuditedEntityDto adds the Guid Id plus
 * creation and last-modification time and user fields, unlike the metal and contour output DTOs,
 * which derive from the plain EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailSourceFiles
{
public class ItemDetailSourceFileDto : AuditedEntityDto<Guid>
{
public string LineNo { get; set; }

public string PName { get; set; }

public string BoxWidth { get; set; }

public string BoxHeight { get; set; }

public string BoxDepth { get; set; }

public string Row_Id { get; set; }

public string ProductName { get; set; }

public string GroupID { get; set; }

public string ParameterString { get; set; }

public Guid? XmlId { get; set; }

public string OrderId { get; set; }

public string ROTX { get; set; }

public string ROTY { get; set; }

public string ROTZ { get; set; }

public string POSX { get; set; }

public string POSY { get; set; }

public string POSZ { get; set; }
}
}
