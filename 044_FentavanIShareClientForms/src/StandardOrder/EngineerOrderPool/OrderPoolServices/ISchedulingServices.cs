/*
 * Declares the transient service that computes a production schedule for engineer order item
 * details.
 */
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels;
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.OrderPoolServices
{
    public interface ISchedulingServices : ITransientDependency
    {
        /// <summary>
        /// Schedules the given item details for one engineer order view model and returns a
        /// SchedulingResult.
        /// </summary>
        Task<SchedulingResult> CalculateProductionSchedulingAsync(List<EngineerOrderItemDetailDto> engineerOrderItemDetailDtos, EngineerOrderViewModel engineerOrderViewModel);
    }
}
