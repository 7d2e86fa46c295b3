namespace ELTATO.DataTransform.Enums
{
    /// <summary>
    /// 优化设备类型: the machine format an optimisation run exports for.
    /// </summary>
    public enum OptimizeMachineType
    {
        PTX,
        MDB,
        MCS,
        SCM,
        CAD3,
        CAD4,
        CAD5
    }
}
