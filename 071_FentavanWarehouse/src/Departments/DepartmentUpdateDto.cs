/*
 * Input for updating a department, with the same optional fields and length caps as the create
 * input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.Departments
{
    public class DepartmentUpdateDto
    {
        [StringLength(20)]
        public string DepartmentCode { get; set; }

        [StringLength(50)]
        public string DepartmentName { get; set; }

        [StringLength(50)]
        public string Remark { get; set; }
    }
}
