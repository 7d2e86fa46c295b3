namespace pelvoVan.Application.Models.AutoPanelSizers.Interfaces
{
    /// <summary>
    /// Constraint of a text dimension (codes, descriptions); implemented by DimensionAlpha.
    /// </summary>
    public interface IDimensionAlpha
    {
    }
}
