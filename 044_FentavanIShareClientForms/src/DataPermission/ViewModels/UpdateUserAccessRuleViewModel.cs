using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.DataPermission.ViewModels
{
    /// <summary>
    /// One user's access rule on one table; the user and table name pick the rule to change.
    /// </summary>
    public class UpdateUserAccessRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public Guid UserId { get; set; }

        [Required]
        public string TableName { get; set; }

        public bool IsEnable { get; set; }

        public string Rules { get; set; }
    }
}
