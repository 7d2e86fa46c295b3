/*
 * Query input for listing department-user records, with paging and sorting from the base class, a
 * free-text filter and one optional filter per field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.DepartmentandUsers
{
    public class GetDepartmentandUsersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string Nickname { get; set; }
        public Guid? RoleId { get; set; }
        public Guid? UserId { get; set; }
        public string UserName { get; set; }

    }
}
