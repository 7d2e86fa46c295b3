/*
 * Holds a role entry: its own Id, the role's Id and name, and extra properties from
 * ExtensibleEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{

    public class DealerRoleDto : ExtensibleEntityDto<Guid>
    {
        public string RoleName { get; set; }
        public Guid RoleId { get; set; }


    }
}
