/*
 * Pairs a user id and user name under the record's own Guid id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EventHubs.EventHubJobs
{
    public class EventHubJobUsersDto:EntityDto<System.Guid>
    {
        public virtual Guid UserId { get; set; }
        public virtual string UserName { get; set; }
    }
}
