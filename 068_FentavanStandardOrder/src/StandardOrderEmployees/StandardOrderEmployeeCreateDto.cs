/*
 * Input for creating an employee, checked by data annotations before use.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public class StandardOrderEmployeeCreateDto
    {
        public decimal? BaseSalary { get; set; }
        public decimal? Coefficient { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only codes, and StringLength caps the code
        /// at 30 characters, so a 31-character code fails.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string EmployeeCode { get; set; }
        [StringLength(256)]
        public string EmployeeName { get; set; }
        [StringLength(150)]
        public string Remark { get; set; }
        public Guid? UserId { get; set; }
        [StringLength(256)]
        public string UserName { get; set; }
    }
}
