/*
 * Holds a user entry: the user's Id, UserName and Name, alongside the entry's own Id from the
 * base.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{

    public class DealerUserDto : ExtensibleEntityDto<Guid>
    {
        public string UserName { get; set; }
        public string Name { get; set; }
        public Guid UserId { get; set; }


    }
}
