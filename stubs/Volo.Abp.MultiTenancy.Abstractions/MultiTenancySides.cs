// Stand-in for Volo.Abp.MultiTenancy.Abstractions: the sides (tenant, host) where a definition applies.
using System;

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides : byte
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}
