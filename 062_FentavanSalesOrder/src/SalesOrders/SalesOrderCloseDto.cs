/*
 * Carries an optional close remark, validated to at most 3000 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderCloseDto
    {
        [StringLength(3000)]
        public string CloseRemark { get; set; }
    }
}
