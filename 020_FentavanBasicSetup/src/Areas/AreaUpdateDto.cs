/*
 * Carries the new values for an existing area. The Id travels separately as the UpdateAsync
 * argument, and the length limits match AreaCreateDto field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.Areas
{
    public class AreaUpdateDto
    {
        public Guid? ParentId { get; set; }

        public int LevelType { get; set; }
        public string LevelTree { get; set; }
        /// <summary>
        /// Required still applies to Name across the blank line, so a null, empty or
        /// whitespace-only name fails validation.
        /// </summary>
        [Required]
        
        [StringLength(256)]
        public string Name { get; set; }
        
        [StringLength(256)]
        public string MergerName { get; set; }
        
        [StringLength(64)]
        public string CityCode { get; set; }
        
        [StringLength(64)]
        public string ZipCode { get; set; }
        
        [StringLength(64)]
        public string ShortName { get; set; }
        
        [StringLength(64)]
        public string MergerShortName { get; set; }
        
        [StringLength(256)]
        public string Pinyin { get; set; }
        
        [StringLength(64)]
        public string Jianpin { get; set; }
        
        [StringLength(64)]
        public string FirstChar { get; set; }
        
        /// <summary>
        /// Lng and Lat are plain strings capped at 128 characters, and no numeric format is checked
        /// here.
        /// </summary>
        [StringLength(128)]
        public string Lng { get; set; }
        
        [StringLength(128)]
        public string Lat { get; set; }
        
        [StringLength(512)]
        public string Remark { get; set; }
    }
}
