/*
 * Input for updating an alarm report row; fields and limits match the create input one for one,
 * with MachineCode capped at 20 characters and Location at 1000.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Machine.MachineMonitoringReportAlarms
{
    public class MachineMonitoringReportAlarmUpdateDto
    {
        public ulong AlarmId { get; set; }
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only code, so a code must be sent, while
        /// MachineName may be left out.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string MachineCode { get; set; }
        [StringLength(30)]
        public string MachineName { get; set; }
        [StringLength(300)]
        public string MachineUnit { get; set; }
        [StringLength(100)]
        public string MachineUnitName { get; set; }
        public int MessageId { get; set; }
        [StringLength(800)]
        public string MessageText { get; set; }
        public int DurationTime { get; set; }
        [StringLength(30)]
        public string Level { get; set; }
        [StringLength(1000)]
        public string Location { get; set; }
        [StringLength(100)]
        public string Causality { get; set; }
        /// <summary>
        /// As on create, an omitted time binds as DateTime.MinValue and still passes [Required].
        /// </summary>
        [Required]
        public DateTime StartTime { get; set; }
        [Required]
        public DateTime EndTime { get; set; }
    }
}
