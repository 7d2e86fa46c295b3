/*
 * Declares a cross-module service contract that takes a list of order ids and returns batch
 * optimization-package confirmation records together with their navigation properties.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.Application.Services;

namespace Fentavan.iShare.OptimizationPackages;

public interface IOptimizationPackageIntergrationAppService: IApplicationService
{
    //获取所有优化包实例信息及导航属性
    Task<List<BatchOptimizationPackageConfirmWithNavigationPropertiesDto>> GetAllOptimizationPakagesWithNavigationPropertiesListAsync(List<string> orderIds);
}
