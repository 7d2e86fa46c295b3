/*
 * Wraps a single DealerBillDto and adds nothing beyond the bill itself.
 */
namespace Fentavan.SalesOrder.DealerBills
{
    public class DealerBillWithNavigationPropertiesDto
    {
        public DealerBillDto DealerBill { get; set; }
    }
}
