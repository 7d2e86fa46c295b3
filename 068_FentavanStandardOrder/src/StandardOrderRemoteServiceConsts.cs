/*
 * Two name constants that differ only in the case of their first letter.
 */
namespace Fentavan.StandardOrder;

public class StandardOrderRemoteServiceConsts
{
    public const string RemoteServiceName = "StandardOrder";

    public const string ModuleName = "standardOrder";
}
