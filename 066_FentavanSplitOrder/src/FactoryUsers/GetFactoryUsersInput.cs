/*
 * Query input for listing factory users: paging and sorting come from the base type, and the
 * nullable Guid fields can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;
 

namespace Fentavan.SplitOrder.FactoryUsers
{
    public class GetFactoryUsersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string UserName { get; set; }
        public Guid? UserId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public Guid? FactoryId { get; set; }
    }
}
