/*
 * Lookup row for a production solution config, keyed by a hidden string code and showing only its
 * name.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Machines.ViewModel
{
    public class ProductionSolutionConfigLookupDto
    {
        [Display(AutoGenerateField = false)]//不要显示在查询栏里
        public string SolutionConfigCode { get; set; }

        public string SolutionConfigName { get; set; }
    }
}
