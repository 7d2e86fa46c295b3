/*
 * Input for updating an import file setting. Unlike the create input, it has no Childs list and no
 * IsCreateChild flag.
 */
namespace Fentavan.Optimization.ImportFileSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ImportFileSettingUpdateDto
    {
        /// <summary>
        /// With no initializer, ImportFileType defaults to enum value 0, and Required accepts that
        /// value even if no member has it.
        /// </summary>
        [Required]
        public ImportFileType ImportFileType { get; set; }

        [StringLength(20)]
        public string? ImportFileSeparator { get; set; }

        [StringLength(100)]
        public string? ExcelWorkSheet { get; set; }

        [Required]
        public ImportFileEncodingType ImportFileEncoding { get; set; }

        [Required]
        public int ReadRows { get; set; }

        /// <summary>
        /// Required rejects a null or blank ImportFileCode, and StringLength caps it at 30
        /// characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string ImportFileCode { get; set; }

        public virtual bool IsDefault { get; set; }

        public virtual bool IsEnable { get; set; }


        public DateTime? LastModificationTime { get; set; }

        public Guid? LastModifierId { get; set; }

        public DateTime CreationTime { get; set; }

        public Guid? CreatorId { get; set; }
    }
}
