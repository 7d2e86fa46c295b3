using Fentavan.DataV.DataSources;
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.DataV.DatabaseSettings
{
    /// <summary>
    /// The connection record returned to callers; it has no Password property, so the password is
    /// never echoed back in this DTO.
    /// </summary>
    public class DatabaseSettingDto : FullAuditedEntityDto<Guid>
    {
        public string UserName { get; set; }
        public string IpAddress { get; set; }
        public string Port { get; set; }
        public string Name { get; set; }
        public string Database { get; set; }
        public string Remark { get; set; }
        public  DataSourceType SourceType { get; set; }
        public bool IsEnabled { get; set; }
    }
}
