/*
 * Query for one page of data dictionaries. The base class supplies Sorting, SkipCount and
 * MaxResultCount, and the strings here are optional filter values.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;

namespace Fentavan.Dictionary.DataDictionaries
{
    public class GetDataDictionariesInput : Volo.Abp.Application.Dtos.PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }

        public string Description { get; set; }
    }
}
