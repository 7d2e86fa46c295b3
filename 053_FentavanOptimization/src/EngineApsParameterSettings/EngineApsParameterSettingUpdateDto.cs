/*
 * Holds the editable fields of an engine parameter setting. OptJson and SawJson have no length
 * limit. GroupName, ParameterName and RuleName are capped at 500, 500 and 256 characters, and both
 * bool flags are nullable.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineApsParameterSettings
{
    /// <summary>
    /// EngineApsParameterSettings的Update Dto 
    /// </summary>
    public class EngineApsParameterSettingUpdateDto
    {
        [StringLength(500)]
        public string GroupName { get; set; }

        public bool? IntelligentParameters { get; set; }

        /// <summary>
        /// IsEnable is nullable, so an update can carry null as well as true or false.
        /// </summary>
        public bool? IsEnable { get; set; }

        public string OptJson { get; set; }

        [StringLength(500)]
        public string ParameterName { get; set; }

        [StringLength(256)]
        public string RuleName { get; set; }

        public string SawJson { get; set; }
    }
}
