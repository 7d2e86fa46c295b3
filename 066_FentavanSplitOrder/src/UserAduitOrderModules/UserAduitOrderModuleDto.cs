/*
 * Output of a module record with its Id from EntityDto<Guid>. The nullable ParentId allows a
 * record with no parent id, and Sort is a plain int.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.UserAduitOrderModules
{
    public class UserAduitOrderModuleDto : EntityDto<Guid>
    {
        public string ModuleName { get; set; }

        public string? ModuleAlias { get; set; }

        public string? Parameters { get; set; }

        public bool IsEnable { get; set; }
        public Guid KeyId { get; set; }
        public Guid? ParentId { get; set; }
        public int Sort { get; set; }
    }
}
