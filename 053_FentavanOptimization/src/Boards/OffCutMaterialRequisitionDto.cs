/*
 * Holds one board's UsePlanNo, codes, order and stock quantities as int, length and width as
 * decimal, and a BinCode. Stock quantity is int here, where the board DTOs use decimal.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutMaterialRequisitionDto
    {

        public string UsePlanNo { get; set; }
        public string BoardsCode { get; set; }

        public string BoardsMaterialCode { get; set; }

        public int BoardsOrderQuantity { get; set; }

        public int BoardsStockQuantity { get; set; }

        public decimal BoardsLength { get; set; }

        public decimal BoardsWidth { get; set; }

        public string BinCode { get; set; }
    }
}
