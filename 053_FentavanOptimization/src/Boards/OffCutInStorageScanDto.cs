/*
 * Carries the BoardCode, Storehouse and Remark strings together as one input object.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutInStorageScanDto
    {
        public string BoardCode { get; set; }

        public string Storehouse { get; set; }

        public string Remark { get; set; }
    }
}
