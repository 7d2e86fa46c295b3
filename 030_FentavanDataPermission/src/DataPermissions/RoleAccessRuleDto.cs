/*
 * Sends a role's access rule for one table, keyed by its own Guid Id through EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataPermission.DataPermissions;

public class RoleAccessRuleDto : EntityDto<Guid>
{
    public virtual Guid RoleId { get; set; }

    public virtual string TableName { get; set; }

    public virtual bool IsEnable { get; set; }

    /// <summary>
    /// Holds the rules as one unparsed string.
    /// </summary>
    public virtual string Rules { get; set; }
}
