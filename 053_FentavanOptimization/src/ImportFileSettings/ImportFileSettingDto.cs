/*
 * Returns an import file setting. EntityDto<Guid> supplies only Id, so the creation and
 * modification audit fields are declared here by hand instead of inherited.
 */
namespace Fentavan.Optimization.ImportFileSettings
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class ImportFileSettingDto : EntityDto<Guid>
    {
        public ImportFileType ImportFileType { get; set; }

        public string? ImportFileSeparator { get; set; }

        public string? ExcelWorkSheet { get; set; }

        public ImportFileEncodingType ImportFileEncoding { get; set; }

        public int ReadRows { get; set; }

        public string ImportFileCode { get; set; }

        /// <summary>
        /// IsDefault and IsEnable are virtual, so a derived type can override them.
        /// </summary>
        public virtual bool IsDefault { get; set; }

        public virtual bool IsEnable { get; set; }


        public DateTime? LastModificationTime { get; set; }

        public Guid? LastModifierId { get; set; }

        public DateTime CreationTime { get; set; }

        public Guid? CreatorId { get; set; }
    }
}
