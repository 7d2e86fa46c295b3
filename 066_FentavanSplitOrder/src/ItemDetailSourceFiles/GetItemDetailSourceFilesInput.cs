/*
 * List request for item detail source file records: paging and sorting come from the ABP base
 * class, and FilterText plus the per-column strings narrow the result.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailSourceFiles
{
public class GetItemDetailSourceFilesInput : PagedAndSortedResultRequestDto
{
public string FilterText { get; set; }

public string LineNo { get; set; }

public string PName { get; set; }

public string BoxWidth { get; set; }

public string BoxHeight { get; set; }

public string BoxDepth { get; set; }

public string Row_Id { get; set; }

public string ProductName { get; set; }

public string GroupID { get; set; }

public string ParameterString { get; set; }
/// <summary>
/// ROTX through POSZ are strings here, as in the create, update and output DTOs, not numbers;
/// unlike those DTOs, this class has no XmlId member.
/// </summary>
public string OrderId { get; set; }
public string ROTX { get; set; }
public string ROTY { get; set; }
public string ROTZ { get; set; }
public string POSX { get; set; }
public string POSY { get; set; }
public string POSZ { get; set; }
}
}
