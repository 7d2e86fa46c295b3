/*
 * Dashboard type as returned: an id and a type name, with no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardTypes;

public class DashBoardTypeDto : EntityDto<Guid>
{
    public string TypeName { get; set; }
}
