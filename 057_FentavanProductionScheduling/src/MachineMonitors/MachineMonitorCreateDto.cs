/*
 * Create input for a machine monitor record. MDCode is required and each string is capped by its
 * MachineMonitorConsts limit. The two enum properties start at their lowest-valued member when a
 * request omits them, and MachineShutDownTime and WorkOrderType stay null. This DTO includes
 * connection-style fields (server, database, user name, password) along with the work data.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public class MachineMonitorCreateDto
    {
        [Required]
        [StringLength(MachineMonitorConsts.MDCodeMaxLength)] 
        public string MDCode { get; set; }

        [StringLength(MachineMonitorConsts.MachineSerialNoMaxLength)]
        public string MachineSerialNo { get; set; }
        [Required]
        public MachiningType MachiningType { get; set; } = ((MachiningType[])Enum.GetValues(typeof(MachiningType)))[0];

        [Required]
        public MachineFeedbackType MachineFeedbackType { get; set; } = ((MachineFeedbackType[])Enum.GetValues(typeof(MachineFeedbackType)))[0];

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
        /// StartWorkTime and EndWorkTime are non-nullable, so an omitted value binds as
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime StartWorkTime { get; set; }

        public DateTime EndWorkTime { get; set; }
        /// <summary>
        /// An omitted IsFeedback binds as false.
        /// </summary>
        [Required]
        public bool IsFeedback { get; set; }
        public DateTime? MachineShutDownTime { get; set; }

        /// <summary>
        /// Nullable with no initializer, so an omitted WorkOrderType stays null.
        /// </summary>
        public WorkOrderType? WorkOrderType { get; set; }
    }
}
