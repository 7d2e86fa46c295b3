/*
 * Query filters for a paged, sorted area list. Skip count, page size and sorting come from
 * PagedAndSortedResultRequestDto, and each filter below is optional.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.BasicSetup.Areas
{
    public class GetAreasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? ParentId { get; set; }

        /// <summary>
        /// Both bounds on LevelType are nullable, so either one can be left unset.
        /// </summary>
        public int? LevelTypeMin { get; set; }
        public int? LevelTypeMax { get; set; }
        public string LevelTree { get; set; }
        public string Name { get; set; }

        public string MergerName { get; set; }

        public string CityCode { get; set; }

        public string ZipCode { get; set; }

        public string ShortName { get; set; }

        public string MergerShortName { get; set; }

        public string Pinyin { get; set; }

        public string Jianpin { get; set; }

        public string FirstChar { get; set; }

        public string Lng { get; set; }

        public string Lat { get; set; }

        public string Remark { get; set; }
    }
}
