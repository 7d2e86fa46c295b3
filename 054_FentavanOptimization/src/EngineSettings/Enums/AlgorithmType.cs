namespace Fentavan.Optimization.EngineSettings.Enums
{
    /// <summary>
    /// CutRite is 0 and is the default when no algorithm is chosen.
    /// </summary>
    public enum AlgorithmType
    {
        /// <summary>
        /// 剪裁修边算法
        /// </summary>
        CutRite,

        /// <summary>
        /// APS算法
        /// </summary>
        Aps,

        /// <summary>
        /// No algorithm chosen.
        /// </summary>
        none,

        /// <summary>
        /// CutRite with its general optimisation settings.
        /// </summary>
        CR_General,

        /// <summary>
        /// Genetic algorithm (GA).
        /// </summary>
        Genetic,

        /// <summary>
        /// Heuristic algorithm.
        /// </summary>
        Heuristic,

        /// <summary>
        /// Integer programming.
        /// </summary>
        IntegerProgramming,

        /// <summary>
        /// Guillotine cutting (the APS parameter sets).
        /// </summary>
        Guillotine,

        /// <summary>
        /// The engine's own APS optimiser.
        /// </summary>
        EngineAps,

        /// <summary>
        /// APS through the Qingyunke optimiser.
        /// </summary>
        APS_Qingyunke,

        /// <summary>
        /// Edge-banding optimisation, second version.
        /// </summary>
        EBOptimizeV2,

        /// <summary>
        /// Nesting.
        /// </summary>
        Nesting,

        /// <summary>
        /// Intelligent algorithms.
        /// </summary>
        IntelligentAlgorithms,

        /// <summary>
        /// Traditional algorithm.
        /// </summary>
        TraditionalAlgorithm
    }
}
