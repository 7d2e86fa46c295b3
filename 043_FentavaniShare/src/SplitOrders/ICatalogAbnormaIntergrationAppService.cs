/*
 * Declares a service that takes catalog-abnormal filter input and returns one CatalogAbnormalDto.
 */
using System.Threading.Tasks;
using Fentavan.SplitOrder.CatalogAbnormals;
using Volo.Abp.Application.Services;

namespace Fentavan.iShare.SplitOrders;

public interface ICatalogAbnormaIntergrationAppService: IApplicationService
{
    Task<CatalogAbnormalDto> GetScanCatalogAbnormalListAsync(GetCatalogAbnormalsInput input);
}
