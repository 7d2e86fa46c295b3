/*
 * Declares a calculator contract that holds a HostApp reference, plus a greeting contract.
 */
using CSScriptNativeApi;

namespace CSScriptNativeApi
{
    public interface ICalc
    {
        HostApp Host { get; set; }
        int Sum(int a, int b);
    }
    public interface IScript
    {
       void Hello(string greeting);
    }
}
