/*
 * One asynchronous factory users lookup; UserId defaults to null when callers omit it.
 */
using Fentavan.SplitOrder.FactoryUsers.Eto;
using System;
using System.Threading.Tasks;
using  Volo.Abp.Users;

namespace Fentavan.SplitOrder.FactoryUsers
{
    public interface IFactoryUsersFinder
    {
        Task<FactoryUsersFinderEto> GetFactoryUsersAsync(Guid? UserId = null);
    }
}
