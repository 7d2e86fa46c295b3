/*
 * Carries a single order id string and no other data.
 */
namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ItemDetailDataSources.Etos;

public class DeleteItemDetailDataSourceEto
{
    public string OrderId { get; set; }
}
