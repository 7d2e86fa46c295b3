/*
 * Update fields for a storehouse node. The ABP base adds the Id and audit fields, and unlike the
 * create DTO this class lets IsFill and IsOccupy be written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    public class StorehouseUpdateDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// Name must be 1 to 150 characters, and Required rejects null and blank values.
        /// </summary>
        [StringLength(150, MinimumLength = 1), Required]
        public virtual string Name { get; set; } = null!;

        public virtual bool IsEnable { get; set; } = false;

        public StorageType StorageType { get; set; }

        /// <summary>
        /// Code follows the same rule, capped at 30 characters.
        /// </summary>
        [StringLength(30, MinimumLength = 1), Required]
        public virtual string Code { get; set; } = null!;

        public virtual string NodeIndex { get; set; } = null!;

        public virtual Guid? ParentId { get; set; } = null;

        /// <summary>
        /// Null sizes stay unset; the sizes are floats, so a value such as 0.1 is held
        /// approximately.
        /// </summary>
        public virtual float? Width { get; set; } = null;

        public virtual float? High { get; set; } = null;

        public virtual float? Depth { get; set; } = null;

        public virtual int LimitCount { get; set; } = 0;

        public virtual string LimitThk { get; set; } = null!;

        public int? SequenceNo { get; set; } = null;
        /// <summary>
        /// SequenceNo and Shelf are nullable, so either can be left unset.
        /// </summary>
        public int? Shelf { get; set; } = null;

        public string? GroupKey { get; set; } = null;

        public string? FCode { get; set; }
        public string? FName { get; set; }

        public bool IsStorageOffCut { get; set; } = false;

        public bool IsFill { get; set; } = false;

        /// <summary>
        /// IsOccupy defaults to false when not sent.
        /// </summary>
        public bool IsOccupy { get; set; } = false;

        public bool IsEnableOptimization { get; set; } = false;

        /// <summary>
        /// 物料编码
        /// </summary>
        public string MaterialCode { get; set; } = null!;

        /// <summary>
        /// 产品类型
        /// </summary>
        public ProductType ProductType { get; set; }
        /// <summary>
        /// 组合品类
        /// </summary>
        [StringLength(30)]
        public string PACategory { get; set; } = null!;
    }
}
