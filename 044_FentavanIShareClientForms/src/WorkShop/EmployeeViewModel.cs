using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// 职员表
    /// </summary>
    public class EmployeeViewModel
    {
        /// <summary>
        /// id（唯一id，主键）
        /// </summary> 
        public Guid Id { get; set; }

        /// <summary>
        /// 职员代码（员工账号-故不可更改，后续可能通过导入添加）
        /// </summary> 
        [Required] 
        [StringLength(30)] 
        public string EmployeeCode { get; set; }

        /// <summary>
        /// 职员姓名
        /// </summary> 
        [StringLength(30)] 
        public string EmployeeName { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary> 
        public decimal? BaseSalary { get; set; }

        /// <summary>
        /// 系数
        /// </summary> 
        public decimal? Coefficient { get; set; }

        /// <summary>
        /// 备注
        /// </summary> 
        [StringLength(150)] 
        public string Remark { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary> 
        [Required] 
        public Guid? UserId { get; set; }

        /// <summary>
        /// 工作组Id
        /// </summary>
        public Guid? WorkGroupId { get; set; }
        
    }
}
