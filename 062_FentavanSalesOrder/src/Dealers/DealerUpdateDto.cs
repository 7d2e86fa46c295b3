/*
 * Update input that reuses every field of the dealer base unchanged.
 */
namespace Fentavan.SalesOrder.Dealers
{
    public class DealerUpdateDto : DealerCreateOrUpdateDtoBase
    {
    }
}
