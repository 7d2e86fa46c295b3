/*
 * Sends a user's access rule for one table, keyed by its own Guid Id through EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataPermission.DataPermissions;

public class UserAccessRuleDto : EntityDto<Guid>
{
    public virtual Guid UserId { get; set; }

    public virtual string TableName { get; set; }

    /// <summary>
    /// Holds the rules as one unparsed string, just as for roles.
    /// </summary>
    public virtual string Rules { get; set; }

    public virtual bool IsEnable { get; set; }
}
