/*
 * Input for creating an employee; EmployeeCode is required and at most 30 characters, while the
 * salary, coefficient, user and work group values are optional and nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Employees
{
    public class EmployeeCreateDto
    {        
        [Required]
        [StringLength(30)]
        public string EmployeeCode { get; set; }
        [StringLength(30)]
        public string EmployeeName { get; set; }
        public decimal? BaseSalary { get; set; }
        public decimal? Coefficient { get; set; }
        public Guid? UserId { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        public Guid? WorkGroupId { get; set; }
    }
}
