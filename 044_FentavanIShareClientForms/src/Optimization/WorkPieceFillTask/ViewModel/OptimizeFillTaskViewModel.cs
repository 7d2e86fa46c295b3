using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.WorkPieceFillTask.ViewModel
{
    /// <summary>
    /// A workpiece fill task as its screen lists it: the plan whose fill groups are approved.
    /// </summary>
    public class OptimizeFillTaskViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string PlanNo { get; set; }
    }
}
