/*
 * Input for creating a department. All three fields are optional and are capped at 20, 50 and 50
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.Departments
{
    public class DepartmentCreateDto
    {
        [StringLength(20)]
        public string DepartmentCode { get; set; }

        [StringLength(50)]
        public string DepartmentName { get; set; }

        [StringLength(50)]
        public string Remark { get; set; }
    }
}
