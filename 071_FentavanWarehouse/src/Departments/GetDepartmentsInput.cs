/*
 * Query input for listing departments: paging and sorting from the base class, plus optional text
 * filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Departments
{
    public class GetDepartmentsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string Remark { get; set; }

    }
}
