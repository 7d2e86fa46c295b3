/*
 * Returns a category's Guid Id, name and integer sort value to callers.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.DataV.DataSourceCategories
{
    public class DataSourceCategoryDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public int Sort { get; set; }
    }
}
