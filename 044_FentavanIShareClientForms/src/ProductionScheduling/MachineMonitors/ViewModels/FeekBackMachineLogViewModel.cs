// Fentavan.iShare.Client
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels
{
    /// <summary>
    /// Pairs a Handler and MDCode with creation and logout times, and both of these times may be
    /// null.
    /// </summary>
    public class FeekBackMachineLogViewModel
    {
        public string Handler { get; set; }
        public string MDCode { get; set; }
        public DateTime? LogoutTime { get; set; }
        public DateTime? CreatedTime { get; set; }
    }
}
