/*
 * Returns a data source with its audit fields; here the database setting and category Ids are both
 * nullable, unlike the create input's required setting Id.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.DataV.DataSources
{
    public class DataSourceDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string Sql { get; set; }
        public bool IsEnabled { get; set; }
        public string Remark { get; set; }
        public Guid? DatabaseSettingId { get; set; }
        public Guid? CategorieId { get; set; }
    }
}
