/*
 * Output shape of an alarm report row with no validation attributes. The audited base adds the
 * Guid Id and audit fields beside the ulong AlarmId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.MachineMonitoringReportAlarms
{
    public class MachineMonitoringReportAlarmDto : AuditedEntityDto<Guid>
    {
        public ulong AlarmId { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public string MachineUnit { get; set; }

        public string MachineUnitName { get; set; }

        public int MessageId { get; set; }

        public string MessageText { get; set; }

        /// <summary>
        /// DurationTime is stored beside StartTime and EndTime, and this class derives neither from
        /// the other.
        /// </summary>
        public int DurationTime { get; set; }

        public string Level { get; set; }

        public string Location { get; set; }

        public string Causality { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }
    }
}
