/*
 * Fields for creating a storehouse node. Code and Name are required and length-bounded, and
 * ParentId links the node under another one. The size, limit, shelf and grouping fields are
 * optional, defaulting to null, 0 or false.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    public class StorehouseCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace strings, then StringLength caps the code at
        /// 30 characters.
        /// </summary>
        [StringLength(30, MinimumLength = 1), Required]
        public virtual string Code { get; set; } = null!;

        [StringLength(150, MinimumLength = 1), Required]
        public virtual string Name { get; set; } = null!;

        public virtual string NodeIndex { get; set; } = null!;

        public virtual bool IsEnable { get; set; } = false;

        public virtual Guid? ParentId { get; set; } = null;

        public virtual StorageType StorageType { get; set; }

        /// <summary>
        /// Width, High and Depth are nullable floats, so an unset size stays null rather than 0.
        /// </summary>
        public virtual float? Width { get; set; } = null;

        public virtual float? High { get; set; } = null;

        public virtual float? Depth { get; set; } = null;

        public virtual int LimitCount { get; set; } = 0;

        /// <summary>
        /// LimitThk is text, unlike the numeric size fields.
        /// </summary>
        public virtual string LimitThk { get; set; } = null!;

        public int? SequenceNo { get; set; } = null;

        public int? Shelf { get; set; } = null;

        public string? GroupKey { get; set; } = null;

        public string? FCode { get; set; } = null!;

        public string? FName { get; set; } = null!;

        public bool IsStorageOffCut { get; set; } = false;

        public bool IsEnableOptimization { get; set; } = false;

        /// <summary>
        /// 物料编码
        /// </summary>
        public string MaterialCode { get; set; } = null!;

        /// <summary>
        /// 产品类型
        /// </summary>
        public ProductType ProductType { get; set; } = default;
        /// <summary>
        /// 组合品类
        /// </summary>
        [StringLength(30)]
        public string PACategory { get; set; } = null!;
    }
}
