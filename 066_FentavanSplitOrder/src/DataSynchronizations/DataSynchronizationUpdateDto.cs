/*
 * Carries the full replacement set of fields for an existing synchronization source, with the same
 * Required and length rules as the create shape, so a client must resend the connection strings
 * even when only one setting changes.
 */
using Fentavan.SplitOrder.DataSynchronizations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DataSynchronizations
{
    public class DataSynchronizationUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string DSName { get; set; }
        [Required]
        [StringLength(100)]
        public string ServerName { get; set; }
        [Required]
        [StringLength(100)]
        public string DataBase { get; set; }
        [Required]
        [StringLength(100)]
        public string UserName { get; set; }
        [Required]
        [StringLength(100)]
        public string Password { get; set; }
        /// <summary>
        /// Neither ServerType nor IsEnable is Required; an omitted value binds as the enum's zero
        /// value or false.
        /// </summary>
        public ServerType ServerType { get; set; }
        public bool IsEnable { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(100)]
        public virtual string IpAddress { get; set; }
        [StringLength(255)]
        public string PublishVersionName { get; set; }
        [StringLength(256)]
        public string LastModifier { get; set; }
        /// <summary>
        /// An int, so omitting it in an update binds the version as 0.
        /// </summary>
        public int PublishVersion { get; set; }
        [StringLength(64)]
        public string IXDataType { get; set; }
        [StringLength(1000)]
        public string PublishContent { get; set; }
        public bool EnableScheduledCleaning { get; set; }
        /// <summary>
        /// TimedCleaningTime and RegularCleaningRetentionDays are text capped at 30 characters,
        /// with no format checked here.
        /// </summary>
        [StringLength(30)]
        public string TimedCleaningTime { get; set; }
        [StringLength(30)]
        public string RegularCleaningRetentionDays { get; set; }
        [StringLength(100)]
        public string RegularCleaningBackupService { get; set; }
        [StringLength(100)]
        public string RegularCleaningBackupDataBase { get; set; }
        [StringLength(100)]
        public string RegularCleaningBackupUserName { get; set; }
        [StringLength(100)]
        public string RegularCleaningBackupPassWord { get; set; }
    }
}
