/*
 * Shapes for the settings used to read an import file: file type, separator, encoding, rows to
 * read, file code, default and enable flags, spacing, name and mapping rules. Create and update
 * take the rules as a typed list. The full output returns them as a string, and the list output
 * keeps only id, file code, name and default flag. The query input uses nullable filters and a
 * min/max pair for rows read. A separate input carries a list of column rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public class GetImportSplitOrderMappingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public ImportFileType? ImportFileType { get; set; }
        public string ImportFileSeparator { get; set; }
        public ImportFileEncodingType? ImportFileEncoding { get; set; }
        /// <summary>
        /// A paired lower and upper value for rows read, each nullable when unused.
        /// </summary>
        public int? ReadRowsMin { get; set; }
        public int? ReadRowsMax { get; set; }

        public string ImportFileCode { get; set; }
        public bool? IsDefault { get; set; }
        public bool? IsEnable { get; set; }

        /// <summary>
        /// The rules filter is a string, matching the string form in the output shape.
        /// </summary>
        public string MappingRules { get; set; }

        public string Name { get; set; }

        public GetImportSplitOrderMappingsInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public class ImportSplitOrderColumnsMappingRuleInput
    {
        /// <summary>
        /// Uses a different rule type from the MappingRules list on create and update.
        /// </summary>
        public List<ImportSplitOrderColumnsMappingRules> ColumnsMappingRules { get; set; }
    }
}
namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public class ImportSplitOrderMappingCreateDto
    {
        [Required]
        public ImportFileType ImportFileType { get; set; } = ((ImportFileType[])Enum.GetValues(typeof(ImportFileType)))[0];
        [StringLength(64)]
        public string ImportFileSeparator { get; set; }
        /// <summary>
        /// Uses the same first-member default as ImportFileType, here taken from the encoding enum.
        /// </summary>
        public ImportFileEncodingType ImportFileEncoding { get; set; } = ((ImportFileEncodingType[])Enum.GetValues(typeof(ImportFileEncodingType)))[0];
        /// <summary>
        /// No range attribute, so 0 or a negative value passes validation.
        /// </summary>
        public int ReadRows { get; set; }
        [StringLength(64)]
        public string ImportFileCode { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// Must be between 20 and 100 inclusive. [Required] adds nothing for an int, but an omitted
        /// Spacing binds as 0 and so fails the range check.
        /// </summary>
        [Required]
        [Range(20, 100)]
        public int Spacing { get; set; }
        public bool IsEnable { get; set; }
        /// <summary>
        /// Rejects null but accepts an empty list.
        /// </summary>
        [Required]
        public List<ImportSplitOrderMappingRules> MappingRules { get; set; }
        public string Name { get; set; }
    }
}
namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public class ImportSplitOrderMappingDto : AuditedEntityDto<Guid>
    {
        public ImportFileType ImportFileType { get; set; }

        public string ImportFileSeparator { get; set; }

        public ImportFileEncodingType ImportFileEncoding { get; set; }
        public int Spacing { get; set; }
        public int ReadRows { get; set; }

        public string ImportFileCode { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        /// <summary>
        /// The rules as one string, unlike the typed list on input.
        /// </summary>
        public string MappingRules { get; set; }

        public string Name { get; set; }
    }
}
namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    /// <summary>
    /// Trimmed view holding only id, file code, name and default flag.
    /// </summary>
    public class ImportSplitOrderMappingListDto : EntityDto<Guid>
    {
        public string ImportFileCode { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
    }
}
namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    public class ImportSplitOrderMappingUpdateDto
    {
        /// <summary>
        /// No initializer here, so an omitted value stays at the enum's zero value. That matches
        /// create's default only if the enum has a member equal to 0.
        /// </summary>
        [Required]
        public ImportFileType ImportFileType { get; set; }
        [StringLength(64)]
        public string ImportFileSeparator { get; set; }
        /// <summary>
        /// Same 20–100 rule as on create, so an omitted Spacing of 0 fails.
        /// </summary>
        [Required]
        [Range(20, 100)]
        public int Spacing { get; set; }
        public ImportFileEncodingType ImportFileEncoding { get; set; }
        public int ReadRows { get; set; }
        [StringLength(64)]
        public string ImportFileCode { get; set; }
        public bool IsDefault { get; set; }
        public bool IsEnable { get; set; }
        [Required]
        public List<ImportSplitOrderMappingRules> MappingRules { get; set; }
        public string Name { get; set; }
    }
}
