namespace pelvoVan.Domain.Enums
{
    /// <summary>
    /// Ramp (acceleration) of the panel pusher of a saw.
    /// </summary>
    public enum Speed
    {
    }
}
