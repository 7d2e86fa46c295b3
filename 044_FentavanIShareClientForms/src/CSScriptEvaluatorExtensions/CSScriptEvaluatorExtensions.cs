namespace CSScriptEvaluatorExtensions
{
    /// <summary>
    /// Interface for features extending CSScriptEvaluator class.  
    /// </summary>
    public interface ICalc
    {
        /// <summary>
        /// A script cast to this interface must expose a matching Sum signature.
        /// </summary>
        int Sum(int a, int b);
    }

    /// <summary>
    /// Sample interface for features extending CSScriptEvaluator class.  
    /// </summary>
    public interface IFullCalc
    {
        /// <summary>
        /// IFullCalc is not derived from ICalc, so a script must implement Sum here separately.
        /// </summary>
        int Sum(int a, int b);
        int Sub(int a, int b);
    }
}
