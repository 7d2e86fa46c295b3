/*
 * Holds length limits for Slot fields and the default sort text, which orders by OrderId
 * ascending.
 */
namespace Fentavan.SplitOrder.Slots;

public static class SlotConsts
{
    private const string DefaultSorting = "{0}OrderId asc";

    public const int OrderIdMaxLength = 30;

    /// <summary>
    /// GrooveSurface and GrooveORTYPE each allow at most two characters.
    /// </summary>
    public const int GrooveSurfaceMaxLength = 2;

    public const int GrooveORTYPEMaxLength = 2;

    public const int GroovingCodeMaxLength = 50;

    public const int Info1MaxLength = 50;

    public const int Info2MaxLength = 50;

    public static string GetDefaultSorting(bool withEntityName)
    {
        return string.Format(DefaultSorting, withEntityName ? "Slot." : string.Empty);
    }
}
