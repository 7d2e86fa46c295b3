namespace CSScriptNativeApi
{
    /// <summary>
    /// The host that a script implementing ICalc is handed after it is created.
    /// </summary>
    public class HostApp
    {
    }
}
