/*
 * Input for saving a role's rule on a table; it has no Id, unlike RoleAccessRuleDto.
 */
using System;

namespace Fentavan.DataPermission.DataPermissions;

public class UpdateRoleAccessRuleInput
{
    public virtual Guid RoleId { get; set; }

    public virtual string TableName { get; set; }

    public virtual bool IsEnable { get; set; }

    public virtual string Rules { get; set; }
}
