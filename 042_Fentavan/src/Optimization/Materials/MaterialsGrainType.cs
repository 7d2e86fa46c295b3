namespace Fentavan.Optimization.Materials
{
    /// <summary>
    /// 材料纹理
    /// </summary>
    public enum MaterialsGrainType
    {
        // Grain codes as the cutting data gives them, the same as the boards' BoardsGrainType.
        NoGrain = 0,
        Lengthwise = 1,
        Crosswise = 2,
    }
}
