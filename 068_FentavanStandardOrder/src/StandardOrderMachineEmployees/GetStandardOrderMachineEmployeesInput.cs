/*
 * Paged, sorted query for machine-employee records with optional machine, employee and code
 * filters. Unlike the nullable ids, BingType is a plain enum, so an omitted value binds as its
 * zero value.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class GetStandardOrderMachineEmployeesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Nullable ids, so either one may be left out of the request.
        /// </summary>
        public Guid? MachineId { get; set; }

        public Guid? EmployeeId { get; set; }

        public string MDCode { get; set; }

        public string EmployeeCode { get; set; }
        /// <summary>
        /// 语言
        /// </summary>
        public string LanguageCode { get; set; }
        /// <summary>
        /// 绑定种类
        /// </summary>
        public BingType BingType { get; set; }
    }
}
