/*
 * Shapes one storehouse group for a layout view. StorehouseGroupListDto carries a node's position
 * and size fields, a MaxHight value, and an optional list of ChildrenItems, each a lighter copy of
 * a child node.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    public class StorehouseGroupListDto
    {
        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public bool IsEnable { get; set; } = false;

        public string NodeIndex { get; set; } = null!;

        public Guid? ParentId { get; set; } = null;

        public StorageType StorageType { get; set; }

        public float? Width { get; set; } = null;

        public float? High { get; set; } = null;

        public float? Depth { get; set; } = null;

        public int LimitCount { get; set; } = 0;

        public string LimitThk { get; set; } = null!;

        public int? SequenceNo { get; set; } = null;

        public int? Shelf { get; set; } = null;

        public string? GroupKey { get; set; } = null;

        /// <summary>
        /// Declared nullable and starting null, so a group with no children may carry null rather
        /// than an empty list.
        /// </summary>
        public List<ChildrenItems>? Children { get; set; } = null!;

        public float? MaxHight { get; set; } = null!;
    }
    public class ChildrenItems
    {
        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public bool IsEnable { get; set; } = false;

        public string NodeIndex { get; set; } = null!;

        public Guid? ParentId { get; set; } = null;

        public StorageType StorageType { get; set; }

        /// <summary>
        /// Child sizes are int while the group's sizes are float, so a float size such as 12.5
        /// would need a cast that truncates it to 12.
        /// </summary>
        public int? Width { get; set; } = null;

        public int? High { get; set; } = null;

        public int? Depth { get; set; } = null;

        public int LimitCount { get; set; } = 0;

        public string LimitThk { get; set; } = null!;

        public int? SequenceNo { get; set; } = null;

        public int? Shelf { get; set; } = null;

        public string? GroupKey { get; set; } = null;

        /// <summary>
        /// IsOccupy is a string here but a bool on StorehouseDto.
        /// </summary>
        public string IsOccupy { get; set; } = null!;
    }
}
