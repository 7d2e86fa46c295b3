/*
 * Input for updating a department-user record, with the same fields and length caps as the create
 * input. Every field is optional and null passes validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.DepartmentandUsers
{
    public class DepartmentandUserUpdateDto
    {
        [StringLength(20)]
        public string DepartmentCode { get; set; }

        [StringLength(50)]
        public string DepartmentName { get; set; }

        [StringLength(64)]
        public string Nickname { get; set; }

        public Guid? RoleId { get; set; }

        public Guid? UserId { get; set; }

        [StringLength(256)]
        public string UserName { get; set; }
    }
}
