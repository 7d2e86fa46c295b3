/*
 * Paging, sorting and filters for listing database settings. Source type and the enabled flag are
 * nullable so they can be left out. There is no filter on the Database field.
 */
using Volo.Abp.Application.Dtos;
using Fentavan.DataV.DataSources;

namespace Fentavan.DataV.DatabaseSettings;

public class GetDatabaseSettingsInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? UserName { get; set; }

    public string? Password { get; set; }

    public string? IpAddress { get; set; }

    public string? Port { get; set; }

    public string? Name { get; set; }

    public string? Remark { get; set; }

    public DataSourceType? SourceType { get; set; }

    public bool? IsEnabled { get; set; }

}
