/*
 * Severity levels, with Error stored as 0 and Warning as 1.
 */
namespace Fentavan.BasicSetup.RuleEngineDetails
{
    /// <summary>
    /// 错误类型
    /// </summary>
    public enum ErrorType
    {
        Error,
        Warning,
    }
}
