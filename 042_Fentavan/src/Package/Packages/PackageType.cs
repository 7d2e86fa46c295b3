namespace Fentavan.Package.Packages
{
    /// <summary>
    /// 包装种类, and the level a package record stands at (LevelType)
    /// </summary>
    public enum PackageType
    {
        Package,
        Main,
        Child,
        Parent,
        ParentPackage,
        SubPackage,
        ZeroLevelPackage,
        AlonePackage,
        BigPackage,
        Pake,
        Pallet,
        托盘,
        托盘板,
        Box,
        MultipleBoxes,
        Bundle,
        Garment,
        Direct,
        Standard,
        Optimization,
        OptimizerSingle,
        OptimizerTogehter,
        SubDelete,
    }
}
