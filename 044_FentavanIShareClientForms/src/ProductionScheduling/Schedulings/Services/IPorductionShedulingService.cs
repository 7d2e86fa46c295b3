/*
 * Contract for reading production scheduling data, both plain and engineer, either by optional
 * date range and solution code or by a GetSolutionsForSchedulingInput.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerSchedulingPlan.ViewModels;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    public interface IPorductionShedulingService : ITransientDependency
    {
        /// <summary>
        /// Every filter is optional and null when omitted; FactoryIds holds nullable ids, which the
        /// engineer methods below do not take.
        /// </summary>
        Task<SchedulingResult> GetPruductionSheduling(DateTime? startDate = null, DateTime? endDate = null,
            string solutionCode = null,List<Guid?> FactoryIds=null);

        Task<SchedulingResult> GetSolutionsForSchedulingAsync(GetSolutionsForSchedulingInput getSolutionsForSchedulingInput);

        /// <summary>
        /// Takes the same filters as GetPruductionSheduling but returns statistics rather than a
        /// SchedulingResult.
        /// </summary>
        Task<ProductionSolutionStatisticsResult> GetProductionSolutionStatisticsResultAsync(DateTime? startDate = null,
            DateTime? endDate = null,
            string solutionCode = null,List<Guid?> FactoryIds=null);

        Task<EngineerSchedulingResult> GetEngineerPruductionSheduling(DateTime? startDate = null, DateTime? endDate = null, string solutionCode = null);

        Task<EngineerSchedulingResult> GetEngineerSolutionsForSchedulingAsync(GetSolutionsForSchedulingInput getSolutionsForSchedulingInput);
    }
}
