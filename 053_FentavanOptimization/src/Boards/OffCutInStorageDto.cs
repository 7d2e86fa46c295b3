/*
 * Carries a BinCode and a BoardsCode together as one input object.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutInStorageDto
    {
        public string BinCode { get; set; }

        public string BoardsCode { get; set; }
    }
}
