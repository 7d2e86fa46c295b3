namespace Fentavan.BasicSetup.RuleEngines
{
    /// <summary>
    /// The rule modules of the rule index tree (索引树), as a rule engine's RuleModuleId holds them.
    /// A member whose module a registered IDataRuleEngine gives (parts 066, 036) takes that engine's
    /// id, and the category members take the ids of part 061's RuleModuleType; the modules that no
    /// engine gives follow after the highest of those ids.
    /// </summary>
    public enum RuleModuleCategory
    {
        /// <summary>
        /// 生产解: RuleModuleType.ProductionSolution
        /// </summary>
        索引树CUSolution = 1,

        索引树NCSolution = 17,

        /// <summary>
        /// 二次分拣生产解: RuleModuleType.SecondProductionSolution
        /// </summary>
        索引树NCTwoSolution = 16,

        /// <summary>
        /// 路由: RuleModuleType.Routing
        /// </summary>
        索引树OMRouting = 2,

        索引树EB_Kante = 18,

        索引树BB605Group = 19,

        索引树PUFFER_Dole = 20,

        索引树PUFFER = 21,

        /// <summary>
        /// 二次分拣: RuleModuleType.SecondRouting
        /// </summary>
        索引树SORouting = 9,

        索引树Category_CU = 4,

        索引树Category_EB = 5,

        索引树Category_DR = 6,

        索引树Category_CI = 7,

        /// <summary>
        /// RuleModuleType.PACategory
        /// </summary>
        索引树Category_PA = 8,

        /// <summary>
        /// The sales orders' workflow (its audit stage): RuleModuleType.SalesOrderWorkflowRuleModel
        /// </summary>
        索引树User_MainAct = 14,
    }
}
