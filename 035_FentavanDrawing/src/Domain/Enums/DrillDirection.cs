namespace Fentavan.Drawing.Domain.Enums
{
    /// <summary>
    /// Whether a hole or pocket is machined into the face (vertical) or into an edge (horizontal).
    /// </summary>
    public enum DrillDirection
    {
        Vertical,
        Horizontal,
    }
}
