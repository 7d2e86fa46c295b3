/*
 * Input for registering a database connection: user name, password, host address, port, display
 * name, database name, remark, source type and enabled flag, with the length limits checked by
 * DataAnnotations validation before use.
 */
using Fentavan.DataV.DataSources;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.DataV.DatabaseSettings
{
    public class DatabaseSettingCreateDto
    {
        [Required]
        [StringLength(64)]
        public string UserName { get; set; }
        [Required]
        [StringLength(64)]
        public string Password { get; set; }
        [Required]
        [StringLength(64)]
        public string IpAddress { get; set; }
        /// <summary>
        /// Port is held as text of at most 8 characters, not as a number.
        /// </summary>
        [Required]
        [StringLength(8)]
        public string Port { get; set; }
        [Required]
        [StringLength(128)]
        public string Name { get; set; }
        [Required]
        [StringLength(128)]
        public virtual string Database { get; set; }
        [StringLength(512)]
        public string Remark { get; set; }
        /// <summary>
        /// SourceType is the DataSourceType enum from the DataSources namespace.
        /// </summary>
        [Required]
        public DataSourceType SourceType { get; set; }
        public bool IsEnabled { get; set; }
    }
}
