/*
 * Holds a code rule header for editing. The required code and name are capped at 20 and 150
 * characters, the optional Connector at 8, and Id is hidden.
 */
using Fentavan.BasicSetup.CodeRules;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.BasicSetup.ViewModels
{
    public class CodeRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(20)]
        public string CRCode { get; set; }
        [Required]
        [StringLength(150)]
        public string CRName { get; set; }
        [StringLength(8)]
        public string Connector { get; set; }
    }
}
