/*
 * Names used when exposing CamCenter services remotely, given in two casings.
 */
namespace Fentavan.CamCenter
{
    public class CamCenterRemoteServiceConsts
    {
        public const string RemoteServiceName = "CamCenter";
        public const string ModuleName = "camCenter";
    }
}
