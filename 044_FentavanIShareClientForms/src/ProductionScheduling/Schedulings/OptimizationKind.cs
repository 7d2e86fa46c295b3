namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// What an optimisation queue entry optimises; the queue entry holds the member's name as text (OptimizationKind),
    /// which the queue screen and OptimizeJob compare with nameof.
    /// </summary>
    public enum OptimizationKind
    {
        Solution,
        Workorder,
        MaterialCalculation
    }

    /// <summary>
    /// The column names of an import file setting's details that OptimizeJob looks for in the part list it writes.
    /// </summary>
    public enum OptimFileColumnName
    {
        material
    }
}
