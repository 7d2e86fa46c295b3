/*
 * Declares a single-method contract that adds two integers and returns their sum.
 */
namespace CSScriptEvaluatorApi
{
    public interface ICalc
    {
        int Sum(int a, int b);
    }
}
