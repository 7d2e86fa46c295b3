using Fentavan.SalesOrder.Dealers.Etos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Users;

namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// Dealer lookups scoped by the current user and an optional tenant. A null tenantId is passed
    /// straight through, and its meaning is left to the implementation.
    /// </summary>
    public interface IDealerFinder
    {
        /// <summary>
        /// 获取对应租户下主账号的可查看的经销商
        /// </summary>
        /// <param name="currentUser"></param>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        Task<List<DealerFinderEto>> GetCurrentUserDealers(ICurrentUser currentUser, Guid? tenantId);

        /// <summary>
        /// 是否是系统管理员
        /// </summary>
        /// <param name="currentUser"></param>
        /// <returns></returns>
        Task<bool> CheckVerificationRoleIsSystemAdminAsync(ICurrentUser currentUser);


        /// <summary>
        /// 获取当前用户的所属经销商
        /// </summary>
        /// <param name="currentUser"></param>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        Task<List<Guid>> GetCurrentUserDealerAsync(ICurrentUser currentUser, Guid? tenantId);

        /// <summary>
        /// Unlike the other lookups, this one takes no tenantId.
        /// </summary>
        Task<List<string>> GetCurrentUserDealerUserNameAsync(ICurrentUser currentUser);

        /// <summary>
        /// 根据经销商ID获取用户UserId
        /// </summary>
        /// <param name="dealerIds"></param>
        /// <returns></returns>
        Task<List<Guid>> GetUserIdByDealerIdAsync(List<Guid> dealerIds, Guid? tenantId);
    }
}
