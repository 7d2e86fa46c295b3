/*
 * Carries an order number plus ten free-form string parameters, Param1 to Param10, for saw-picture
 * deletion; no attribute limits their length or requires any of them.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class OptimizeSawPictureBrowseDeleteDto
    {
        public string OrderNumber { get; set; }
        public string Param1 { get; set; }
        public string Param2 { get; set; }
        public string Param3 { get; set; }
        public string Param4 { get; set; }
        public string Param5 { get; set; }
        public string Param6 { get; set; }
        public string Param7 { get; set; }
        public string Param8 { get; set; }
        public string Param9 { get; set; }
        public string Param10 { get; set; }

    }
}
