/*
 * Returns an area to callers. It has the same fields as AreaCreateDto without validation
 * attributes, plus the Guid Id inherited from EntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.Areas
{
    public class AreaDto : EntityDto<Guid>
    {
        /// <summary>
        /// Null for an area with no parent.
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// LevelType and LevelTree are carried as given, and nothing here checks them against
        /// ParentId.
        /// </summary>
        public int LevelType { get; set; }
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
