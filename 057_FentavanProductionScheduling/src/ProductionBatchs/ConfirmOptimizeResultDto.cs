/*
 * Plain data holder for confirming an optimize result: a list of strings to delete, one string to
 * save, two identifiers, two flags and a result-type value. It has no logic.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class ConfirmOptimizeResultDto
    {
        public List<string> DelOptimizeParameters { get; set; }
        public string wono { get; set; }
        public string planNo { get; set; }
        public string SaveOptimizeParamter { get; set; }
        public bool IsAutomatic { get; set; }
        public ConfirmMorenOptimizeParameterResultType confirmMorenOptimizeParameterResult { get; set; }
        public bool IsSettingFilter { get; set; }
    }
}
