namespace Fentavan.iShare.Client.Forms.SplitOrder.Factorys.ViewModels
{
    /// <summary>
    /// A user assigned to a factory, with the factory and the user.
    /// </summary>
    public class FactoryUserWithNavigationPropertiesViewModel : Fentavan.SplitOrder.FactoryUsers.FactoryUserWithNavigationPropertiesDto
    {
    }
}
