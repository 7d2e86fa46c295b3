namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Rotation of a part.
    /// </summary>
    public enum RotationAngle
    {
    }
}
