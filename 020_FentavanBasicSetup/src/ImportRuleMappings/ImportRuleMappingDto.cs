/*
 * Read model of an import rule mapping, with the Id and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.BasicSetups.ImportRuleMappings;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public class ImportRuleMappingDto : AuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public ImportFileType ImportFileType { get; set; } 
        public string ImportFileSeparator { get; set; }
        public int ReadRows { get; set; }
        public bool IsDefault { get; set; }
        public bool IsEnable { get; set; }
        public ImportFileEncodingType ImportFileEncoding { get; set; }
        public  ImportRuleMappingType ModuleType { get; set; }
        /// <summary>
        /// A string here, while the create and update inputs take a
        /// List&lt;ImportRuleMappingItemModule&gt;, so a plain property-to-property copy does not
        /// fit between them.
        /// </summary>
        public string MappingRules { get; set; }
        
    }
}
