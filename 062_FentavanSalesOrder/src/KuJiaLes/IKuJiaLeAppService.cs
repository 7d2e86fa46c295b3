/*
 * Binds, rebinds and unbinds a KuJiaLe account for users identified by Guid.
 */
using System;
using System.Threading.Tasks;
using Fentavan.SalesOrder.KuJiaLes.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.KuJiaLes
{
    public interface IKuJiaLeAppService : IApplicationService
    {
        Task BindKuJiaLeAccountAsync(BindKuJiaLeInput input);

        /// <summary>
        /// The old user id comes first and the new user id second.
        /// </summary>
        Task ChangeBindingAsync(Guid oldUserId, Guid userId);

        Task UnbindAsync(Guid userId);
    }
}
