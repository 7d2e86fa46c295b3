/*
 * Query input for listing employees. It adds text filters and min/max pairs on salary and
 * coefficient to the inherited paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.Employees
{
    public class GetEmployeesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        /// <summary>
        /// Each bound is nullable and can be left unset independently of its partner.
        /// </summary>
        public decimal? BaseSalaryMin { get; set; }
        public decimal? BaseSalaryMax { get; set; }
        public decimal? CoefficientMin { get; set; }
        public decimal? CoefficientMax { get; set; }
        public Guid? UserId { get; set; }
        public string Remark { get; set; }
        public Guid? WorkGroupId { get; set; }

        public GetEmployeesInput()
        {

        }
    }
}
