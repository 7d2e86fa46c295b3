using System.Collections.Generic;
using Fentavan.APSModel;
using Fentavan.StandardOrder.MaterialPreparations;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.OrderPoolServices
{
    /// <summary>
    /// 排产结果: an engineer order's schedule as the APS solver worked it out, with the raw materials its
    /// preparation operations call for.
    /// </summary>
    public class SchedulingResult
    {
        public APSResult aPSResult { get; set; }

        public List<MaterialPreparationDto> materialPreparationDtos { get; set; }
    }
}
