/*
 * Returns the security identifier of the Windows account the process runs as, in its string form
 * beginning with "S-".
 */
using System;
using System.Security.Principal;
using System.Threading;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared.Nets
{
    public class NetManager : INetManager, ITransientDependency
    {
        public string GetComputerSID()
        {
            // The Windows principal policy makes Thread.CurrentPrincipal a WindowsPrincipal; if
            // the principal is not a Windows identity, the as cast yields null and the next line
            // throws NullReferenceException.
            AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            return (Thread.CurrentPrincipal.Identity as WindowsIdentity).User.ToString();
        }
    }
}
