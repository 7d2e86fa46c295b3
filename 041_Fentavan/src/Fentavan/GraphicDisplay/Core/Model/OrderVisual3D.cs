namespace Fentavan.GraphicDisplay.Core.Model
{
    /// <summary>An order in 3D: its Items are the order's items.</summary>
    public class OrderVisual3D : Visual3DBase
    {
    }
}
