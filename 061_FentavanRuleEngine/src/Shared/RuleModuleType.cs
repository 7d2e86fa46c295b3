namespace Fentavan.RuleEngine.Shared
{
    /// <summary>
    /// 规则类型
    /// </summary>
    public enum RuleModuleType
    {
        /// <summary>
        /// 生产解
        /// </summary>
        ProductionSolution = 1,

        /// <summary>
        /// 路由
        /// </summary>
        Routing = 2,

        /// <summary>
        /// CU
        /// </summary>
        CUCategory = 4,

        /// <summary>
        /// EB
        /// </summary>
        EBCategory = 5,

        /// <summary>
        /// DR
        /// </summary>
        DRCategory = 6,

        /// <summary>
        /// CI
        /// </summary>
        CICategory = 7,

        /// <summary>
        /// PA
        /// </summary>
        PACategory = 8,

        /// <summary>
        /// 二次分拣
        /// </summary>
        SecondRouting = 9,

        ///<summary>
        ///工程规则
        ///</summary>
        EngineerProductionSolution = 10,

        ///<summary>
        ///工程路由
        ///</summary>
        EngineerRouting = 11,

        ///<summary>
        ///工程二次分拣
        ///</summary>
        EngineerSecondRouting = 12,

        ///<summary>
        ///工程二次分拣标准
        ///</summary>
        EngineerStandardSecondRouting = 13,

        ///<summary>
        ///销售订单推送给WMS仓库的数据模型
        ///</summary>
        SalesOrderWorkflowRuleModel = 14,
        
        ///<summary>
        ///目录订单分拣规则
        ///</summary>
        CatalogOrderRouting = 15,

        ///<summary>
        ///二次分拣生产解
        ///</summary>
        SecondProductionSolution = 16,
    }
}
