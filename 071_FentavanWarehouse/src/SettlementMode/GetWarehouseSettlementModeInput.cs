/*
 * Query input for settlement modes. Days and SettlementType are non-nullable ints, so they always
 * hold a value, which is zero when not sent.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.SettlementMode
{
    public class GetWarehouseSettlementModeInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public virtual string Code { get; set; }

        public virtual string Name { get; set; }

        public virtual int Days { get; set; }

        public virtual int SettlementType { get; set; }
    }
}
