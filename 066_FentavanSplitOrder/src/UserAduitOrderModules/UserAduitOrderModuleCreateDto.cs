/*
 * Create input for a module record. ModuleName is required and limited to 50 characters, and
 * ModuleAlias to 150. KeyId, ParentId and Sort carry no validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.UserAduitOrderModules
{
    public class UserAduitOrderModuleCreateDto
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
