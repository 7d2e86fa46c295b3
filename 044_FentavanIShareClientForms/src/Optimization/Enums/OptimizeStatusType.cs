namespace Fentavan.iShare.Client.Forms.Optimization
{
    /// <summary>
    /// A queued workpiece list's OptimizeStatus while the engine optimises it (1), which the engine queue does
    /// not delete.
    /// </summary>
    public enum OptimizeStatusType
    {
        Optimizing = 1
    }
}
