/*
 * Paged, sorted employee query: it inherits SkipCount, MaxResultCount and Sorting, and adds a
 * free-text filter and optional per-field criteria.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public class GetStandardOrderEmployeesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Nullable bounds, so a client may send only a minimum, only a maximum, or neither.
        /// </summary>
        public decimal? BaseSalaryMin { get; set; }
        public decimal? BaseSalaryMax { get; set; }

        public decimal? CoefficientMin { get; set; }
        public decimal? CoefficientMax { get; set; }

        public string EmployeeCode { get; set; }

        public string EmployeeName { get; set; }

        public string Remark { get; set; }

        public Guid? UserId { get; set; }

        public string UserName { get; set; }
    }
}
