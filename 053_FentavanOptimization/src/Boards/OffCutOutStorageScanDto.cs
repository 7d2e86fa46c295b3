/*
 * Scan input holding one board code and a storehouse string.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutOutStorageScanDto
    {
        public string BoardCode { get; set; }

        public string Storehouse { get; set; }
    }
}
