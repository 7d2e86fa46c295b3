namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// CI
    /// </summary>
    internal class CIMode
    {
    }
}
