namespace Fentavan.APSModel.Frepple.Enum
{
    /// <summary>
    /// Frepple è®¡åæ¨¡ååç±»
    /// </summary>
    public enum APSPlanModuleType
    {
        /// <summary>
        /// Explicit values, so that stored numbers keep their meaning.
        /// </summary>
        EffectiveFirst=0,
        TimeFirst=1,
        DemandBased=2,
        MTO=3,
        计划和约束=4
    }

    /// <summary>
    /// Frepple çæäº§æ¶é´ç±»å?
    /// </summary>
    public enum OpeationTimePerType // Opeationç±»å?
    {
        // å·¥åº
        operation_fixed_time,
        // æ¯æ¬¡çäº§
        operation_time_per,
        // äº§åæ¿æ¢
        operation_alternate,
        // æç¹
        operation_split,
        // åæå¤æ¡äº§çº¿çäº§
        operation_routing,
    }

    /// <summary>
    /// Frepple çæäº§workcenter resource çæç±»å?
    /// </summary>
    public enum OperationLoadSearchType
    {
        MINPENALTY,
        PRIORITY,
        MINCOST,
        MINCOSTPENALTY
    }

    /// <summary>
    /// Frepple çæç  Load ç±»å?
    /// </summary>
    public enum OperationLoadType // Load ç±»å?
    {
        load_bucketized_from_start,
        load_bucketized_percentage,
        load_bucketized_from_end
    }

    /// <summary>
    /// Frepple çæç­çæ§ç ç±»å?
    /// </summary>
    public enum OperationSearchType
    {
        PRIORITY,
        MINPENALTY,
        MINCOST,
        MINCOSTPENALTY
    }

    /// <summary>
    /// Frepple çæç Op çç±»å?
    /// </summary>
    public enum OperationType // æä½ç±»å?
    {
        Start, // å¼å§æä½
        End // ç»ææä½
    }

    /// <summary>
    /// Frepple æäº§èµæºçç±»å
    /// </summary>
    public enum ProductionResuorceType
    {
        Default,
        Resource_Buckets,
        Buckets_Month,
        Infinite
    }

}
