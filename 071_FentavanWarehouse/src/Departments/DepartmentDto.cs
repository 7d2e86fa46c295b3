/*
 * Returns a department's three fields with the Id and audit fields inherited from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Departments
{
    public class DepartmentDto : AuditedEntityDto<Guid>
    {
        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public string Remark { get; set; }


    }
}
