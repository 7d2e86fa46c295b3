// Fentavan.iShare.Client
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels
{
    public class PartTrackingDto
    {
        /// <summary>
        /// Carries one part record for a machine, with UPI, counts, plan and batch references, two
        /// flags and four timestamps.
        /// </summary>
        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public string UPI { get; set; }
        public int Status { get; set; }
        public int Quantity { get; set; }
        public string Plan { get; set; }
        public string BatchNo { get; set; }
        public string Handler { get; set; }
        public string PictureNumber { get; set; }
        /// <summary>
        /// IsSynced and IsSent are separate flags, and both start as false.
        /// </summary>
        public bool IsSynced { get; set; }
        public bool IsSent { get; set; }
        public int IntID { get; set; }
        public int PartId { get; set; }
        /// <summary>
        /// These four times are non-nullable DateTime, so an unset time is DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime UpdateTime { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime CreatedTime { get; set; }
    }
}
