using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.DataPermission.ViewModels
{
    /// <summary>
    /// One role's access rule on one table, as a row of the role access rules grid and the model
    /// of its dialog; the role and table name pick the rule that the update changes.
    /// </summary>
    public class UpdateRoleAccessRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public Guid RoleId { get; set; }

        [Required]
        public string TableName { get; set; }

        public bool IsEnable { get; set; }

        public string Rules { get; set; }
    }
}
