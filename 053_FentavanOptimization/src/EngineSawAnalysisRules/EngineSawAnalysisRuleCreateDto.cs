/*
 * Input for creating a saw analysis rule: a workpiece list import name, an IP address and a UPX
 * file path, all required, plus an optional engine setting link and a flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EngineSawAnalysisRules
{
    public class EngineSawAnalysisRuleCreateDto
    {
        /// <summary>
        /// Required rejects blank text, and StringLength caps the value at 256 characters.
        /// </summary>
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
        /// <summary>
        /// Not marked Required, and as a bool it becomes false when omitted.
        /// </summary>
        public bool IsSawOnlyReadStandardFields { get; set; }
    }
}
