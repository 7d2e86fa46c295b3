/*
 * Pairs a role id and role name under the record's own Guid id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.EventHubJobs
{
    public class EventHubJobRolesDto:EntityDto<System.Guid>
    {
        public virtual Guid RoleId { get; set; }
        public virtual string RoleName { get; set; }
    }
}
