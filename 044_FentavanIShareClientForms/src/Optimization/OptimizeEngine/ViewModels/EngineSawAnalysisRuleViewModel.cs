/*
 * Holds the saw-analysis rule of one workstation. The required fields are the import name of the
 * workpiece list, the IP address, the UPX file path and whether only standard fields are read. A
 * hidden Id and an optional hidden EngineSettingId link it to its parent setting.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineSawAnalysisRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        /// <summary>
        /// Required rejects null or empty strings, so all three text fields must be filled before
        /// the rule validates.
        /// </summary>
        [Required]
        public string ImportNameOfWorkpieceList { get; set; }

        [Required]
        public string IpAddress { get; set; }

        [Required]
        public string UPXFilePath { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? EngineSettingId { get; set; }
        /// <summary>
        /// The same flag also exists on EngineSettingViewModel, so the two may hold different
        /// values.
        /// </summary>
        [Required]
        public bool IsSawOnlyReadStandardFields { get; set; }
    }
}
