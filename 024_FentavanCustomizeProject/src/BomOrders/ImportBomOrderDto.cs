/*
 * Carries an order import request as a single string property, BomOrderCreateDtos.
 */
using Fentavan.CustomizeProject.BomProducts;

namespace Fentavan.CustomizeProject.BomOrders
{
    public class ImportBomOrderDto
    {
        public string BomOrderCreateDtos { get; set; }
    }
}
