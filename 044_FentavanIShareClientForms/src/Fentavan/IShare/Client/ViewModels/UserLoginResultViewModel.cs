
/*
 * Carries a login outcome: a success flag, a tenant id and a name.
 */
namespace Fentavan.iShare.Client.ViewModels
{
  public  class UserLoginResultViewModel
    {
	  
		public bool Success { get; set; }
		public string TenantId { get; set; }
		public string Name { get; set; }

    }
}
