namespace Fentavan.Optimization.EngineResultVerificationRules.Enums
{
    /// <summary>
    /// 验证类型
    /// </summary>
    public enum VerificationType
    {
        /// <summary>
        /// 未处理
        /// </summary>
        NotHandled,

        /// <summary>
        /// 优化逻辑
        /// </summary>
        OptimalLogic,

        /// <summary>
        /// 板件流追溯
        /// </summary>
        SharingToMaiyun,

        /// <summary>
        /// 切锯组态
        /// </summary>
        SawsIntegration,

        /// <summary>
        /// 尾板过完结算
        /// </summary>
        TailBoardConsumption,

        /// <summary>
        /// 补生产检查
        /// </summary>
        AdditionalProductionFilling
    }

}
