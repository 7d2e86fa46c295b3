/*
 * Wraps one DataSourceDto in the DataSource property and carries no other data.
 */
using Fentavan.DataV.DataSourceCategories;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DataSources
{
    public class DataSourceWithNavigationPropertiesDto
    {
        public DataSourceDto DataSource { get; set; }

    }
}
