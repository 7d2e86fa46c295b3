namespace Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw
{
    /// <summary>
    /// The saw-file split's codes: the request's kind of handling and the result's status as
    /// SawSplitService sets it (1 split, 0 refused or failed).
    /// </summary>
    public static class SplitHelper
    {
        public enum SawSplitResultHandle
        {
            Failure = 0,
            Success = 1
        }
    }

    /// <summary>
    /// How a saw file is split: by plan, the whole file at once, its patterns grouped by material.
    /// </summary>
    public enum SplitSawMode
    {
        PlanHandle
    }
}
