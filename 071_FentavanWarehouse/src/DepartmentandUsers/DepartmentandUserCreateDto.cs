/*
 * Input for creating a department-user record. No field is required, and the StringLength caps of
 * 20, 50, 64 and 256 characters let null through.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.DepartmentandUsers
{
    public class DepartmentandUserCreateDto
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
