namespace Fentavan.SplitOrder.ItemDetailInformations
{
    /// <summary>
    /// A part detail's information slots as the copy event and the DTOs share them; nothing reads
    /// them through this interface.
    /// </summary>
    public interface IItemDetailInformation
    {
    }
}
