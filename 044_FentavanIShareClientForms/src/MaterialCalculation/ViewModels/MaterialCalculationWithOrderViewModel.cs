/*
 * Pairs a calculation batch number with one order identifier.
 */
namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    public class MaterialCalculationWithOrderViewModel
    {
        public string MCNO { get; set; }
        public string OrderId { get; set; }
    }
}
