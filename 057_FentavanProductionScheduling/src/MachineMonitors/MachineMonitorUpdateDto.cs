/*
 * Update input for a machine monitor record. It has the same required MDCode and
 * MachineMonitorConsts length caps as MachineMonitorCreateDto, so a limit changed in one should be
 * changed in the other.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public class MachineMonitorUpdateDto
    {
        [Required]
        [StringLength(MachineMonitorConsts.MDCodeMaxLength)] 
        public string MDCode { get; set; }

        [StringLength(MachineMonitorConsts.MachineSerialNoMaxLength)]
        public string MachineSerialNo { get; set; }
        /// <summary>
        /// MachiningType and MachineFeedbackType have no initializer here, unlike the create DTO,
        /// so an omitted value binds to each enum's zero value rather than its lowest-valued
        /// member.
        /// </summary>
        [Required]
        public MachiningType MachiningType { get; set; }
        [Required]
        public MachineFeedbackType MachineFeedbackType { get; set; }

        [StringLength(MachineMonitorConsts.ServerNameMaxLength)]
        public string ServerName { get; set; }

        [StringLength(MachineMonitorConsts.DatabaseNameMaxLength)]
        public string DatabaseName { get; set; }

        [StringLength(MachineMonitorConsts.UserNameMaxLength)]
        public string UserName { get; set; }
        [StringLength(MachineMonitorConsts.PasswordMaxLength)]
        public string Password { get; set; }

        [StringLength(MachineMonitorConsts.FeedbackFilePathMaxLength)]
        public string FeedbackFilePath { get; set; }

        [StringLength(MachineMonitorConsts.MachiningFilePathMaxLength)]
        public string MachiningFilePath { get; set; }

        [StringLength(MachineMonitorConsts.TableNameMaxLength)]
        public string TableName { get; set; }
        [StringLength(MachineMonitorConsts.UpiMaxLength)]
        public string Upi { get; set; }
        [StringLength(MachineMonitorConsts.StatusMaxLength)]
        public string Status { get; set; }
        [StringLength(MachineMonitorConsts.HandlerMaxLength)]
        public string Handler { get; set; }

        /// <summary>
        /// An omitted work time binds as DateTime.MinValue, and an omitted IsFeedback binds as
        /// false.
        /// </summary>
        public DateTime StartWorkTime { get; set; }

        public DateTime EndWorkTime { get; set; }
        [Required]
        public bool IsFeedback { get; set; }
        public DateTime? MachineShutDownTime { get; set; }
        public WorkOrderType? WorkOrderType { get; set; }
    }
}
