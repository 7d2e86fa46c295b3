/*
 * Shape of a tree node with the Guid Id from EntityDto, a non-nullable ParentId, and its title,
 * index text and level.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXCheckTrees
{
    public class IXCheckTreeDto : EntityDto<Guid>
    {
        public Guid ParentId { get; set; }

        public string Title { get; set; }

        public string NodeIndex { get; set; }

        public int LevelIndex { get; set; }
    }
}
