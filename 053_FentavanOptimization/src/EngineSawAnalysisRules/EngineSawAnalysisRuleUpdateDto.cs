/*
 * Input for editing a saw analysis rule. It repeats the create input's fields and limits: 256
 * characters for the import name and the file path, 30 for the IP address.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public class EngineSawAnalysisRuleUpdateDto
    {
        [Required]
        [StringLength(256)]
        public string ImportNameOfWorkpieceList { get; set; }
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        [Required]
        [StringLength(256)]
        public string UPXFilePath { get; set; }
        public Guid? EngineSettingId { get; set; }
        public bool IsSawOnlyReadStandardFields { get; set; }

    }
}
