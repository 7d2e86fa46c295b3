namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// State of an optimizer response.
    /// </summary>
    public enum OptimizerStatus
    {
        Completed,
        Faulted
    }
}
