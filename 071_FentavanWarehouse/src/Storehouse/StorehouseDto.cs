/*
 * Read model for a storehouse node. The ABP base adds the Id and audit fields, and beyond the
 * create fields it exposes occupancy, fill state and a goods code.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    public class StorehouseDto : AuditedEntityDto<Guid>
    {
        public virtual string Code { get; set; } = null!;

        public virtual string Name { get; set; } = null!;

        public virtual bool IsEnable { get; set; } = false;

        public virtual string NodeIndex { get; set; } = null!;

        public virtual Guid? ParentId { get; set; } = null;

        /// <summary>
        /// StorageType has no initializer, so it starts at the enum's zero value.
        /// </summary>
        public virtual StorageType StorageType { get; set; }

        public virtual float? Width { get; set; } = null;

        public virtual float? High { get; set; } = null;

        public virtual float? Depth { get; set; } = null;

        public virtual int LimitCount { get; set; } = 0;

        public virtual string LimitThk { get; set; } = null!;

        public int? SequenceNo { get; set; } = null;

        public int? Shelf { get; set; } = null;

        public string? GroupKey { get; set; } = null;

        /// <summary>
        /// FCode and FName have no initializer here, unlike the create DTO's null! defaults, but
        /// both start null either way.
        /// </summary>
        public string? FCode { get; set; }
        public string? FName { get; set; }

        /// <summary>
        /// IsOccupy and IsFill default to false and have no counterpart in StorehouseCreateDto, so
        /// creation cannot set them.
        /// </summary>
        public bool IsOccupy { get; set; } = false;

        public bool IsStorageOffCut { get; set; } = false;
        
        public bool IsFill { get; set; } = false;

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
        /// 产品编码
        /// </summary>
        public string GoodsCode { get; set; } = null!;
        /// <summary>
        /// 组合品类
        /// </summary>
        public string PACategory { get; set; } = null!;
    }
}
