// Stand-in for Volo.Abp.MultiTenancy.Abstractions: the current tenant, read from and switched on
// the tenant accessor (which the client core replaces with its own), and the module registering both.
using System;
using System.Threading;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.MultiTenancy
{
    public class AbpMultiTenancyAbstractionsModule : AbpModule
    {
    }

    public class BasicTenantInfo
    {
        public Guid? TenantId { get; }

        public string Name { get; }

        public BasicTenantInfo(Guid? tenantId, string name = null)
        {
            TenantId = tenantId;
            Name = name;
        }
    }

    public interface ICurrentTenantAccessor
    {
        BasicTenantInfo Current { get; set; }
    }

    /// <summary>The tenant of the running flow (async-local), until a replacement is registered.</summary>
    [ExposeServices(typeof(ICurrentTenantAccessor))]
    public class AsyncLocalCurrentTenantAccessor : ICurrentTenantAccessor, ISingletonDependency
    {
        private readonly AsyncLocal<BasicTenantInfo> _current = new AsyncLocal<BasicTenantInfo>();

        public BasicTenantInfo Current
        {
            get => _current.Value;
            set => _current.Value = value;
        }
    }

    public interface ICurrentTenant
    {
        Guid? Id { get; }

        string Name { get; }

        /// <summary>Switches to the tenant until the returned object is disposed, which restores the previous one.</summary>
        IDisposable Change(Guid? id, string name = null);
    }

    public class CurrentTenant : ICurrentTenant, ITransientDependency
    {
        private readonly ICurrentTenantAccessor _accessor;

        public CurrentTenant(ICurrentTenantAccessor accessor)
        {
            _accessor = accessor;
        }

        public Guid? Id => _accessor.Current?.TenantId;

        public string Name => _accessor.Current?.Name;

        public IDisposable Change(Guid? id, string name = null)
        {
            var previous = _accessor.Current;
            _accessor.Current = new BasicTenantInfo(id, name);
            return new DisposeAction(() => _accessor.Current = previous);
        }
    }
}
