namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    /// <summary>
    /// The outcome an optimisation log records by name ("Success" or "Failure", as the log screen
    /// colours them).
    /// </summary>
    public enum OptimizeResults
    {
        Success,
        Failure
    }
}
