namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    /// <summary>
    /// The DRATANOR docking table's (xmes_opt_ask) results of a task that the engine queue cancels: the row of
    /// the task that was optimising (2), and the row of the stop it asked for (7).
    /// </summary>
    public enum DRATANORTaskType
    {
        JobCancel = 2,
        CancelOptimize = 7
    }

    /// <summary>
    /// The DRATANOR docking table's result given to a task whose optimisation ended without result (4).
    /// </summary>
    public enum InputType
    {
        Optimize = 4
    }
}
