namespace Fentavan.GraphicDisplay.Core.Model
{
    /// <summary>An item of an order in 3D: its Items are the item's parts.</summary>
    public class OrderItemVisual3D : Visual3DBase
    {
    }
}
