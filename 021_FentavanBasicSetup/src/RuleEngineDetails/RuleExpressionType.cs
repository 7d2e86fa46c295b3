namespace Fentavan.BasicSetup.RuleEngineDetails
{
    /// <summary>
    /// 规则表达式类型
    /// </summary>
    public enum RuleExpressionType
    {
        /// <summary>
        /// Lambda表达式
        /// </summary>
        LambdaExpression
    }
}
