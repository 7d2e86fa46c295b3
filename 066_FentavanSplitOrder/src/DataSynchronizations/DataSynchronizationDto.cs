/*
 * Returns a stored synchronization source with every field of the create shape, including the
 * connection and backup credentials, plus the Guid Id and creation and modification stamps from
 * the AuditedEntityDto base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DataSynchronizations
{
    public class DataSynchronizationDto : AuditedEntityDto<Guid>
    {
        public string DSName { get; set; }
        public string ServerName { get; set; }
        public string DataBase { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public ServerType ServerType { get; set; }

        /// <summary>
        /// Non-nullable, so it reads false rather than null when unset.
        /// </summary>
        public bool IsEnable { get; set; }
        public string Creator { get; set; }
        public string IpAddress { get; set; }
        public int PublishVersion { get; set; }
        public string PublishVersionName { get; set; }
        public string LastModifier { get; set; }
        public string IXDataType { get; set; }
        public string PublishContent { get; set; }
        /// <summary>
        /// EnableScheduledCleaning is a plain flag; the cleaning time and retention fields beside
        /// it are free text.
        /// </summary>
        public bool EnableScheduledCleaning { get; set; }
        public string TimedCleaningTime { get; set; }
        public string RegularCleaningRetentionDays { get; set; }
        public string RegularCleaningBackupService { get; set; }
        public string RegularCleaningBackupDataBase { get; set; }
        public string RegularCleaningBackupUserName { get; set; }
        public string RegularCleaningBackupPassWord { get; set; }
    }
}
