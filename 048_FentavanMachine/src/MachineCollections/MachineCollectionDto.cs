/*
 * Returns a machine collection to callers, with AuditedEntityDto<Guid> adding the Guid Id plus
 * creation and last-modification times and user ids to the connection, status and enable fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Machine.MachineCollections
{
    public class MachineCollectionDto : AuditedEntityDto<Guid>
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public CollectionStatus CollectionStatus { get; set; }
        public string ExceptionMsg { get; set; }
        public bool IsEnable { get; set; }
    }
}
