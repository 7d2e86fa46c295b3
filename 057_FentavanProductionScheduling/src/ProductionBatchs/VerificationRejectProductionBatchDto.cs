/*
 * A bool IsProcess flag paired with a Msg text.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class VerificationRejectProductionBatchDto
    {
        public bool IsProcess { get; set; }
        public string Msg { get; set; }
    }
}
