/*
 * Carries only a BoardsCode string as one input object.
 */
namespace Fentavan.Optimization.Boards
{
    public class OffCutOutStorageDto
    {
        public string BoardsCode { get; set; }
    }
}
