/*
 * Employee output with the Id and audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;

namespace Fentavan.ProductionScheduling.Employees
{
    /// <summary>
    /// ValidateNever makes ASP.NET Core model validation skip this type when it is bound as input.
    /// </summary>
    [ValidateNever] //暂时无须验证
    public class EmployeeDto : AuditedEntityDto<Guid>
    {
        public string EmployeeCode { get; set; }
        public string EmployeeName { get; set; }
        public decimal? BaseSalary { get; set; }
        public decimal? Coefficient { get; set; }
        public Guid? UserId { get; set; }
        public string Remark { get; set; }
        public Guid? WorkGroupId { get; set; }
    }
}
