using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// Material definition sent to the optimization service. MaterialsType is a plain int rather than
/// an enum, so any value passes through unchecked.
/// </summary>
public class MaterialModel
{
    /// <summary>
    /// 材料名称
    /// </summary>
    public string MaterialsCode { get; set; }
    /// <summary>
    /// 描述
    /// </summary>
    public string MaterialsDescription { get; set; }
    /// <summary>
    /// 厚
    /// </summary>
    public decimal MaterialsThickness { get; set; }
    /// <summary>
    /// 花纹类型
    /// </summary>
    public MaterialsGrainType MaterialsGrain { get; set; }
    /// <summary>
    /// 高
    /// </summary>
    public int MaterialsBookHeight { get; set; }
    /// <summary>
    /// 密度
    /// </summary>
    public double MaterialsDensity { get; set; }
    /// <summary>
    /// 加工参数名称
    /// </summary>
    public string MaterialsParametersName { get; set; }
    /// <summary>
    /// 纹理图片地址
    /// </summary>
    public string MaterialsPictureFileName { get; set; }
    /// <summary>
    /// 材料类型
    /// </summary>
    public int MaterialsType { get; set; }
}
