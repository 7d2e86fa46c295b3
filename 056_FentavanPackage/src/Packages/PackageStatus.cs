namespace Fentavan.Package.Packages
{
    /// <summary>
    /// 包装入库状态: the inbound screen's package status (未入库为0, 部分入库为1, 全部入库为2) and the
    /// state of a package that has gone out again.
    /// </summary>
    public enum PackageStatus
    {
        NotInBound = 0,

        PartInBound = 1,

        InBound = 2,

        OutBound = 3
    }
}
