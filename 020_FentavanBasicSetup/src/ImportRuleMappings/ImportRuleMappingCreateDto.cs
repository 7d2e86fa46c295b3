/*
 * Input for creating an import rule mapping. Each of the three enum properties starts at the
 * lowest-valued member of its enum, and Name and the mapping-rule list are required.
 */
using Fentavan.Intergration.Domain.Shared.BasicSetups.ImportRuleMappings;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public class ImportRuleMappingCreateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }

        public ImportFileType ImportFileType { get; set; } = Enum.GetValues(typeof(ImportFileType)).Cast<ImportFileType>().First();

        /// <summary>
        /// Up to 32 characters. Null is allowed, since StringLength does not reject null.
        /// </summary>
        [StringLength(32)]
        public string ImportFileSeparator { get; set; }

        public int ReadRows { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        public ImportFileEncodingType ImportFileEncoding { get; set; } = Enum.GetValues(typeof(ImportFileEncodingType)).Cast<ImportFileEncodingType>().First();

        [Required]
        public ImportRuleMappingType ModuleType { get; set; } = Enum.GetValues(typeof(ImportRuleMappingType)).Cast<ImportRuleMappingType>().First();

        /// <summary>
        /// [Required] rejects only a null list, so an empty list passes. The read DTO carries
        /// MappingRules as a string instead of this list.
        /// </summary>
        [Required]
        public List<ImportRuleMappingItemModule> MappingRules { get; set; }

    }
}
