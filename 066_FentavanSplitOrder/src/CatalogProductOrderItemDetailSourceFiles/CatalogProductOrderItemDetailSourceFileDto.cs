/*
 * Output shape of a source-file line. The base AuditedEntityDto<Guid> supplies Id and the creation
 * and modification times and user ids. Its string members are declared with null!, which only
 * quiets the compiler, so each starts null until set.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailSourceFiles;

public class CatalogProductOrderItemDetailSourceFileDto : AuditedEntityDto<Guid>
{
    public string BoxDepth { get; set; } = null!;

    public string BoxHeight { get; set; } = null!;

    public string BoxWidth { get; set; } = null!;

    public string GroupID { get; set; } = null!;

    public string LineNo { get; set; } = null!;

    public string OrderId { get; set; } = null!;

    public string ParameterString { get; set; } = null!;

    public string PName { get; set; } = null!;

    public string POSX { get; set; } = null!;

    public string POSY { get; set; } = null!;

    public string POSZ { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string ROTX { get; set; } = null!;

    public string ROTY { get; set; } = null!;

    public string ROTZ { get; set; } = null!;

    public string Row_Id { get; set; } = null!;
}
