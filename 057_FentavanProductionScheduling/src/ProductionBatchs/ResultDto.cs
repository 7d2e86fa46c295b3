/*
 * Reply carrying success as a string rather than a bool, plus error text.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ResultDto
    {
        public string success { get; set; }
        public string errmsg { get; set; }
    }
}
