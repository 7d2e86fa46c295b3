/*
 * Two shared constant names: the remote service name and its camel-case module key.
 */
namespace Fentavan.CustomizeProject
{
    public class CustomizeProjectRemoteServiceConsts
    {
        public const string RemoteServiceName = "CustomizeProject";

        public const string ModuleName = "customizeProject";
    }
}
