/*
 * Declares a cross-module contract for fetching production work-order details in bulk. Both
 * methods take the same GetWorkOrderWithNavigationPropertiesInput filter. One returns details with
 * their navigation properties, and the other returns ItemDetailDataSourceDto records.
 */
using System.Collections.Generic;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Fentavan.ProductionScheduling.ItemDetailDataSources;
using Fentavan.ProductionScheduling.WorkOrders;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.iShare.ProductionSchedulings
{
    public interface IProductionSchedulingIntergrationAppService: IApplicationService
    {
        //批量获取生产工单明细及其导航属性
        Task<List<AllWorkOrderDetailWithNavigationPropertiesDto>> GetAllWorkOrderDetailWithNavigationPropertiesListAsync(GetWorkOrderWithNavigationPropertiesInput input);
        //批量获取生产工单明细
        Task<List<ItemDetailDataSourceDto>> GetAllWorkOrderDetailWithJsonListAsync(GetWorkOrderWithNavigationPropertiesInput input);
    }
}
