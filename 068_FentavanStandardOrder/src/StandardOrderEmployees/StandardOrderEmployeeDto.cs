/*
 * Employee as returned to clients; AuditedEntityDto<Guid> adds Id plus creation and
 * last-modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderEmployees
{
    public class StandardOrderEmployeeDto : AuditedEntityDto<Guid>
    {
        public decimal? BaseSalary
        {
            get; set;
        }

        public decimal? Coefficient
        {
            get; set;
        }

        public string EmployeeCode
        {
            get; set;
        }

        public string EmployeeName
        {
            get; set;
        }

        public string Remark
        {
            get; set;
        }

        /// <summary>
        /// UserId and UserName are both optional, and nothing here ties one to the other.
        /// </summary>
        public Guid? UserId
        {
            get; set;
        }

        public string UserName
        {
            get; set;
        }
    }
}
