using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialRequisitionTypes.Etos;

/// <summary>
/// Requisition type definition. IsMakeMaterialRequisition is an int flag rather than a bool, so any
/// value outside the sender's convention passes through unchecked.
/// </summary>
public class MaterialRequisitionTypeEto
{
    /// <summary>
    /// 自增长id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 生成步骤
    /// </summary>
    public virtual string GenerationSteps { get; set; }

    /// <summary>
    /// 是否生成领用单
    /// </summary>
    public virtual int IsMakeMaterialRequisition { get; set; }

    /// <summary>
    /// 名字
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// 领料类型编码
    /// </summary>
    public virtual string PicKingTypeCode { get; set; }

    /// <summary>
    /// 领料类型名称
    /// </summary>
    public virtual string PicKingTypeName { get; set; }
}
