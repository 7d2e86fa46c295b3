namespace Fentavan.iShare.Client.Forms.SplitOrder.Factorys.ViewModels
{
    /// <summary>
    /// A user assigned to a factory.
    /// </summary>
    public class FactoryUserViewModel : Fentavan.SplitOrder.FactoryUsers.FactoryUserDto
    {
    }
}
