using Fentavan.StandardOrder.WorkflowDesigners;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.ViewModel
{
    /// <summary>
    /// A production capacity design (a workflow diagram) as the design screen lists it.
    /// </summary>
    public class WorkflowDesignerViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
    }
}
