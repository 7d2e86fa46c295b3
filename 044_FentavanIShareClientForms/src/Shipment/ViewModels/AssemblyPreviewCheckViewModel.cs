using System;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Row for the assembly preview check during package scanning. No property carries a Display
    /// attribute, so every field, Id and the package ids included, gets a generated column. Length,
    /// Width and Thk are non-nullable floats that show 0 when unset.
    /// </summary>
    public class AssemblyPreviewCheckViewModel
    {
        /// <summary>
        /// Marks whether this part has finished scanning. Defaults to false for a newly built row.
        /// </summary>
        public virtual bool IsScanComplete { get; set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// Upi
        /// </summary>
        public virtual string Upi { get; set; }

        /// <summary>
        /// 零件名称
        /// </summary>
        public virtual string DetailName { get; set; }

        /// <summary>
        /// 超采长度(mm)
        /// </summary>
        public virtual float Length { get; set; }

        /// <summary>
        /// 超采宽度(mm)
        /// </summary>
        public virtual float Width { get; set; }

        /// <summary>
        /// 超采厚度(mm)
        /// </summary>
        public virtual float Thk { get; set; }
        /// <summary>
        /// 材料描述
        /// </summary>
        public virtual string Matname { get; set; }
        /// <summary>
        /// 统计扫描包装工位包装数量
        /// </summary>
        public virtual int ScanPackageQty { get; set; }

        /// <summary>
        /// 包装Id
        /// </summary>
        public virtual Guid? PackageId { get; set; }
        /// <summary>
        /// 包装父节点Id
        /// </summary>
        public virtual Guid? PackageParentId { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public Guid? Id { get; set; }
    }
}
