/*
 * Carries a new synchronization source: connection details for one server and database, its
 * publish version, and settings for scheduled cleaning with a backup target. Only the five
 * connection strings are Required; every other string may be null and is merely capped in length.
 */
using Fentavan.SplitOrder.DataSynchronizations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.DataSynchronizations
{
    public class DataSynchronizationCreateDto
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
        /// Enum with no Required attribute and no initializer, so an omitted value binds as the
        /// enum's zero value.
        /// </summary>
        public ServerType ServerType { get; set; }
        public bool IsEnable { get; set; }
        [StringLength(256)]
        public string Creator { get; set; }
        [StringLength(100)]
        public virtual string IpAddress { get; set; }
        public int PublishVersion { get; set; }
        [StringLength(255)]
        public string PublishVersionName { get; set; }
        [StringLength(256)]
        public string LastModifier { get; set; }
        [StringLength(64)]
        public string IXDataType { get; set; }
        [StringLength(1000)]
        public string PublishContent { get; set; }
        public bool EnableScheduledCleaning { get; set; }
        [StringLength(30)]
        public string TimedCleaningTime { get; set; }
        /// <summary>
        /// A string of up to 30 characters rather than a number.
        /// </summary>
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
