using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Warehouse.Storehouse;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules
{
    /// <summary>
    /// A storage place (warehouse, area or shelf) as the storehouse tree shows it and its dialogs edit it;
    /// the limits are those of the create input. ParentName and ParentType are the parent's name and kind, which the child dialog shows and checks.
    /// </summary>
    public class StorehouseViewModel
    {
        public Guid Id { get; set; }
        [StringLength(30, MinimumLength = 1), Required]
        public string Code { get; set; }
        [StringLength(150, MinimumLength = 1), Required]
        public string Name { get; set; }
        public string NodeIndex { get; set; }
        public bool IsEnable { get; set; }
        public Guid? ParentId { get; set; }
        public StorageType StorageType { get; set; }
        public float? Width { get; set; }
        public float? High { get; set; }
        public float? Depth { get; set; }
        public int LimitCount { get; set; }
        public string LimitThk { get; set; }
        public int? SequenceNo { get; set; }
        public int? Shelf { get; set; }
        public string GroupKey { get; set; }
        public string FCode { get; set; }
        public string FName { get; set; }
        public bool IsStorageOffCut { get; set; }
        public bool IsEnableOptimization { get; set; }
        public string MaterialCode { get; set; }
        public ProductType ProductType { get; set; }
        [StringLength(30)]
        public string PACategory { get; set; }
        public bool IsOccupy { get; set; }
        public bool IsFill { get; set; }
        public string GoodsCode { get; set; }
        public string ParentName { get; set; }
        public StorageType ParentType { get; set; }
    }
}
