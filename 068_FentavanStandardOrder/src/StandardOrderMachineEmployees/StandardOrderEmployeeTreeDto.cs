/*
 * A tree node: an Id from EntityDto<Guid>, a name, an integer Type and an optional ParentId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderMachineEmployees
{
    public class StandardOrderEmployeeTreeDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public int Type { get; set; }

        public Guid? ParentId { get; set; }
    }
}
