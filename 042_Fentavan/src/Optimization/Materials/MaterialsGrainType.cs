namespace Fentavan.Optimization.Materials
{
    /// <summary>
    /// 材料纹理
    /// </summary>
    public enum MaterialsGrainType
    {
    }
}
