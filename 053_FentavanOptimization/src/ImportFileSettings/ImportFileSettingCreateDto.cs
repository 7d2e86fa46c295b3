/*
 * Input for creating an import file setting, optionally including its column mappings in Childs.
 */
namespace Fentavan.Optimization.ImportFileSettings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ImportFileSettingCreateDto
    {
        /// <summary>
        /// Enum.GetValues returns members sorted by underlying value, so the default is the
        /// lowest-valued ImportFileType member, not necessarily the first one declared.
        /// </summary>
        [Required]
        public ImportFileType ImportFileType { get; set; } = ((ImportFileType[])Enum.GetValues(typeof(ImportFileType)))[0];

        [StringLength(20)]
        public string? ImportFileSeparator { get; set; }

        [StringLength(100)]
        public string? ExcelWorkSheet { get; set; }

        [Required]
        public ImportFileEncodingType ImportFileEncoding { get; set; } = ((ImportFileEncodingType[])Enum.GetValues(typeof(ImportFileEncodingType)))[0];

        [Required]
        public int ReadRows { get; set; }

        [Required]
        [StringLength(30)]
        public string ImportFileCode { get; set; }

        /// <summary>
        /// This flag and the audit fields below are plain settable properties with no validation.
        /// </summary>
        public virtual bool IsDefault { get; set; }

        public virtual bool IsEnable { get; set; }


        public DateTime? LastModificationTime { get; set; }

        public Guid? LastModifierId { get; set; }

        public DateTime CreationTime { get; set; }

        public Guid? CreatorId { get; set; }

        /// <summary>
        /// Starts as an empty list, so an omitted Childs is empty rather than null.
        /// </summary>
        public List<ImportFileSettingChildDto>? Childs { get; set; } = new List<ImportFileSettingChildDto>();


        /// <summary>
        /// Defaults to true unless the caller sends false.
        /// </summary>
        public bool IsCreateChild { get; set; } = true;
    }

    /// <summary>
    /// One column mapping, made of its index and name.
    /// </summary>
    public class ImportFileSettingChildDto
    {
        public int ColumnIndex { get; set; }
        public string ColumnName { get; set; }
    }
}
