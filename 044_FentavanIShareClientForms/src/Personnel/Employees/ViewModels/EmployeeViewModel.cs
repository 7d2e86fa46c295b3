/*
 * Holds one employee's editable fields, with validation attributes making the code required and
 * capping code and name at 30 characters and the remark at 150.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees.ViewModels
{
    public class EmployeeViewModel
    {
        public Guid Id { get; set; }

        [Required]
        [StringLength(30)]
        public string EmployeeCode { get; set; }

        [StringLength(30)]
        public string EmployeeName { get; set; }


        public decimal? BaseSalary { get; set; }


        public decimal? Coefficient { get; set; }

        [StringLength(150)]
        public string Remark { get; set; }

        /// <summary>
        /// UserId is nullable yet Required, so a null fails validation instead of silently
        /// defaulting to an empty Guid.
        /// </summary>
        [Required]
        public Guid? UserId { get; set; }

        public Guid? WorkGroupId { get; set; }
    }
}
