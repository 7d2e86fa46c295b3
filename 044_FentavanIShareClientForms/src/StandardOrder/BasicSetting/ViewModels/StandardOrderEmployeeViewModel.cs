using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.StandardOrderEmployees;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    public class StandardOrderEmployeeViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 员工编码
        /// </summary>
        [Required]
        public string EmployeeCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        ///用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 基础薪资
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal? BaseSalary { get; set; }

        /// <summary>
        /// 系数
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal? Coefficient { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// UserId is nullable, so an employee row can exist without a UserId value.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? UserId { get; set; }
    }
}
