/*
 * A group with its id, the id and name of the group it belongs to, and a list of child groups,
 * each a Guid and a name.
 */
using System;
using System.ComponentModel;

namespace Fentavan.SplitOrder.QuoteTypeGroupNames
{
    /// <summary>
    /// 归类查询输出组件
    /// </summary>
    public class GroupChildGroupDto
    {
        public Guid Id { get; set; }

        public Guid GroupId { get; set; }

        public string GroupName { get; set; }

        /// <summary>
        /// BindingList raises ListChanged on add, remove and item replacement, so bound views track
        /// edits to the child list.
        /// </summary>
        public BindingList<ChildGroupsDto> ChildGroupss { get; set; }
    }

    public class ChildGroupsDto
    {
        public Guid GroupsId { get; set; }

        public string Name { get; set; }
    }
}
