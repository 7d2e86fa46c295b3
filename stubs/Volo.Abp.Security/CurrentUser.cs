// Stand-in for Volo.Abp.Security: the signed-in user as ABP hands it to services. Part 042's
// finder interfaces take it as a parameter and call none of its members.
namespace Volo.Abp.Users
{
    public interface ICurrentUser
    {
    }
}
