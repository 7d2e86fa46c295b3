namespace Fentavan.SplitOrder.ItemDetailEdges
{
    /// <summary>
    /// A part detail's edge data as its copy event carries it; nothing reads it through this
    /// interface.
    /// </summary>
    public interface IItemDetailEdge
    {
    }
}
