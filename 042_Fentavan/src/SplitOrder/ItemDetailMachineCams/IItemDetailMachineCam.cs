namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    /// <summary>
    /// A part detail's machine CAM data as the copy event and the DTOs share it; nothing reads it
    /// through this interface.
    /// </summary>
    public interface IItemDetailMachineCam
    {
    }
}
