/*
 * News type as returned: an id and a name, with no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardNewsTypes;

public class DashBoardNewsTypeDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
