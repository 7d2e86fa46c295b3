/*
 * Returns a department-user record: the same six fields as the create and update inputs, plus Id
 * and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.DepartmentandUsers
{
    public class DepartmentandUserDto : AuditedEntityDto<Guid>
    {
        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public string Nickname { get; set; }

        public Guid? RoleId { get; set; }

        public Guid? UserId { get; set; }

        public string UserName { get; set; }
    }
}
