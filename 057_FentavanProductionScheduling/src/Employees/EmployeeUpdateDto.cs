/*
 * Update input for an employee with the same fields and limits as the create input, so both paths
 * validate alike; Required also rejects an empty EmployeeCode.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.Employees
{
    public class EmployeeUpdateDto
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
