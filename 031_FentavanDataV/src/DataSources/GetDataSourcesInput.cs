/*
 * Paged and sorted data source query with a free-text filter plus one optional filter per data
 * source field; the bool and Guid filters are nullable so each can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.DataV.DataSources
{
    public class GetDataSourcesInput: PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }
        public string Sql { get; set; }
        public bool? IsEnabled { get; set; }
        public string Remark { get; set; }
        public Guid? DatabaseSettingId { get; set; }
        public Guid? CategorieId { get; set; }
    }
}
