namespace Fentavan.iShare.Client.Forms.SplitOrder.Factorys.ViewModels
{
    /// <summary>
    /// A user of the program that can be picked for a factory or a production solution.
    /// </summary>
    public class IdentityUserViewModel : Volo.Abp.Identity.IdentityUserDto
    {
    }
}
