/*
 * Holds a database program entry for editing: a required name up to 50 characters, an optional
 * description up to 150, a required type, an enable flag, and ProgramContent text with no length
 * limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;

namespace Fentavan.iShare.Client.Forms.BasicSetup.ViewModels
{
    public class DatabaseProgramConfigurationViewModel
    {
        [Display(AutoGenerateField = false)]
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(50)]
        public string ProgramName { get; set; }
        [StringLength(150)]
        public string ProgramDescription { get; set; }
        [Required]
        public ProgramType ProgramType { get; set; }
        public bool IsEnable { get; set; }
        public string ProgramContent { get; set; }
    }
     
    
}
