/*
 * Wraps a list of item detail records, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.ItemDetailInformations.Etos
{
    public class ItemDetailInformationFindEto
    {
        public List<ItemDetailInformationEto> itemDetailInformationEto { get; set; }
    }
}
