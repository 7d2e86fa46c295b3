/*
 * Lookup input made of a quote-type id and a group-name string, without paging, where an omitted
 * id binds as Guid.Empty.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    public class GetMatNameByGroupsInput
    {

        public Guid QuoteTypeId { get; set; }
        public string GorupsName { get; set; }
    }
}
