/*
 * Returned view of an upload type: its Guid Id from EntityDto, its name, and its user and role
 * lists.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.UploadTypes
{
    public class UploadTypeDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public List<string> UserList { get; set; }

        public List<string> RoleList { get; set; }
    }
}
