// Fentavan.iShare.Client
using Fentavan.ProductionScheduling.MachineMonitors;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineMonitors.ViewModels
{
    public class MachineMonitorViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Required and StringLength are data-annotation rules that are checked only when
        /// validation runs them, not when a value is assigned.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string MDCode { get; set; }

        [StringLength(20)]
        public string MachineSerialNo { get; set; }

        [Required]
        public MachiningType MachiningType { get; set; }


        [Required]
        public MachineFeedbackType MachineFeedbackType { get; set; }

        /// <summary>
        /// ServerName, DatabaseName, UserName, Password and TableName each allow at most 50
        /// characters.
        /// </summary>
        [StringLength(50)]
        public string ServerName { get; set; }

        [StringLength(50)]
        public string DatabaseName { get; set; }

        [StringLength(50)]
        public string UserName { get; set; }

        [StringLength(50)]
        public string Password { get; set; }

        /// <summary>
        /// Both file paths allow at most 500 characters.
        /// </summary>
        [StringLength(500)]
        public string FeedbackFilePath { get; set; }


        [StringLength(500)]
        public string MachiningFilePath { get; set; }

        [StringLength(50)]
        public string TableName { get; set; }

        [Display(AutoGenerateField = false)]
        [StringLength(50)]
        public string Upi { get; set; }

        [Display(AutoGenerateField = false)]
        [StringLength(50)]
        public string Status { get; set; }

        [StringLength(50)]
        public string Handler { get; set; }


        public DateTime StartWorkTime { get; set; }

        public DateTime EndWorkTime { get; set; }

        /// <summary>
        /// Required on a non-nullable bool always passes, because false is a value; on the nullable
        /// MachineShutDownTime it rejects null.
        /// </summary>
        [Required]
        public bool IsFeedback { get; set; }

        [Required]
        public DateTime? MachineShutDownTime { get; set; }
        /// <summary>
        /// WorkOrderType has no Required attribute, so null is accepted.
        /// </summary>
        public WorkOrderType? WorkOrderType { get; set; }

    }
}
