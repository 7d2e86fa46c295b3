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
        CAD5,
        /// <summary>
        /// The machining-centre saw output (n_saw).
        /// </summary>
        OPTIMIZEMACHINETYPE_N_SAW,
        /// <summary>
        /// The single-saw output (saw).
        /// </summary>
        OPTIMIZEMACHINETYPE_SAW
    }
}
