using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineMonitors
{
    /// <summary>
    /// Unlike the create DTO, the enums have no default, so omitted values bind to their zero
    /// value.
    /// </summary>
    public class MachineMonitorUpdateDto
    {
        [Required]
        [StringLength(MachineMonitorConsts.MDCodeLength)] 
        public string MDCode { get; set; }

        [StringLength(MachineMonitorConsts.MachineSerialNoLength)]
        public string MachineSerialNo { get; set; }
        [Required]
        public MachiningType MachiningType { get; set; }
        [Required]
        public MachineFeedbackType MachineFeedbackType { get; set; }

        [StringLength(MachineMonitorConsts.ServerNameLength)]
        public string ServerName { get; set; }

        [StringLength(MachineMonitorConsts.DatabaseNameLength)]
        public string DatabaseName { get; set; }

        [StringLength(MachineMonitorConsts.UserNameLength)]
        public string UserName { get; set; }
        [StringLength(MachineMonitorConsts.PasswordLength)]
        public string Password { get; set; }

        [StringLength(MachineMonitorConsts.FeedbackFilePathLength)]
        public string FeedbackFilePath { get; set; }

        [StringLength(MachineMonitorConsts.MachiningFilePathLength)]
        public string MachiningFilePath { get; set; }

        [StringLength(MachineMonitorConsts.TableNameLength)]
        public string TableName { get; set; }
        [StringLength(MachineMonitorConsts.UpiLength)]
        public string Upi { get; set; }
        [StringLength(MachineMonitorConsts.StatusLength)]
        public string Status { get; set; }
        [StringLength(MachineMonitorConsts.HandlerLength)]
        public string Handler { get; set; }

        /// <summary>
        /// Non-nullable, so leaving these out on update writes DateTime.MinValue.
        /// </summary>
        public DateTime StartWorkTime { get; set; }

        public DateTime EndWorkTime { get; set; }
        [Required]
        public bool IsFeedback { get; set; }
        public DateTime? MachineShutDownTime { get; set; }
        public WorkOrderType? WorkOrderType { get; set; }
    }
}
