/*
 * Input for replacing a database connection setting. User name, password, address, port, display
 * name, database name and source type are required, with the lengths shown. The remark is
 * optional, and IsEnabled defaults to false when omitted.
 */
using System.ComponentModel.DataAnnotations;
using Fentavan.DataV.DataSources;

namespace Fentavan.DataV.DatabaseSettings;

public class DatabaseSettingUpdateDto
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
    /// Port is a string of at most 8 characters, not a number, so no numeric range is checked here.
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
    public string? Remark { get; set; }

    [Required]
    public DataSourceType SourceType { get; set; }

    public bool IsEnabled { get; set; }
}
