/*
 * Input for saving a user's rule on a table; it has no Id, unlike UserAccessRuleDto.
 */
using System;

namespace Fentavan.DataPermission.DataPermissions;

public class UpdateUserAccessRuleInput
{
    public virtual Guid UserId { get; set; }

    public virtual string TableName { get; set; }

    public virtual bool IsEnable { get; set; }

    public virtual string Rules { get; set; }
}
