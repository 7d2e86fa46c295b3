/*
 * Input for editing an employee, with the same fields and limits as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public class StandardOrderEmployeeUpdateDto
    {
        public decimal? BaseSalary { get; set; }
        public decimal? Coefficient { get; set; }
        [Required]
        [StringLength(30)]
        public string EmployeeCode { get; set; }
        /// <summary>
        /// Optional, but at most 256 characters when present; null passes StringLength.
        /// </summary>
        [StringLength(256)]
        public string EmployeeName { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        public Guid? UserId { get; set; }
        [StringLength(256)]
        public string UserName { get; set; }
    }
}
