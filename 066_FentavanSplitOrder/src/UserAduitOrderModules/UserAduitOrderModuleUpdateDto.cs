/*
 * Update input matching the create input field for field, with ModuleName required and up to 50
 * characters, and ModuleAlias up to 150.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.UserAduitOrderModules
{
    public class UserAduitOrderModuleUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string ModuleName { get; set; }
        [StringLength(150)]
        public string ModuleAlias { get; set; }
        public string Parameters { get; set; }
        public bool IsEnable { get; set; }
        public Guid KeyId { get; set; }
        public Guid? ParentId { get; set; }
        public int Sort { get; set; }
    }
}
