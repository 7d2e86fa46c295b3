/*
 * Input for updating an import rule mapping. It has the same fields and limits as the create input
 * but no enum initializers.
 */
using Fentavan.Intergration.Domain.Shared.BasicSetups.ImportRuleMappings;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public class ImportRuleMappingUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }

        public ImportFileType ImportFileType { get; set; }

        [StringLength(32)]
        public string ImportFileSeparator { get; set; }

        public int ReadRows { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        public ImportFileEncodingType ImportFileEncoding { get; set; }

        /// <summary>
        /// An omitted ModuleType binds to the enum's zero value, which [Required] does not reject
        /// on a non-nullable enum.
        /// </summary>
        [Required]
        public ImportRuleMappingType ModuleType { get; set; }

        [Required]
        public List<ImportRuleMappingItemModule> MappingRules { get; set; }

    }
}
