/*
 * Bundles one AssemblyDto with an OrderItemDetailDto, so a single result carries both objects.
 */
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Assemblies;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Assemblies
{
    public class AssemblyWithNavigationPropertiesDto
{
        public AssemblyDto Assembly { get; set; }
        public OrderItemDetailDto OrderItemDetail { get; set; }
    }
}
