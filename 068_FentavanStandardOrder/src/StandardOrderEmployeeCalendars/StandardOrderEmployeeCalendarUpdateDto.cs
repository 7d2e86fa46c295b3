/*
 * Input for updating an employee calendar entry, mirroring the create DTO: Required ids, optional
 * machine, operation and date, and time periods capped at 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public class StandardOrderEmployeeCalendarUpdateDto
    {
        /// <summary>
        /// Marking a Guid Required does not reject Guid.Empty, so an omitted CalendarId still
        /// validates.
        /// </summary>
        [Required]
        public Guid CalendarId { get; set; }
        [Required]
        public Guid EmployeeId { get; set; }
        public virtual Guid? MachineId { get; set; }

        public virtual Guid? OperationId { get; set; }

        public virtual double WorkDuration { get; set; }

        public virtual DateTime? Date { get; set; }
        [StringLength(100)]
        public string MorningTimePeriod { get; set; }
        [StringLength(100)]
        public string AfternoonTimePeriod { get; set; }
        [StringLength(100)]
        public string EveningTimePeriod { get; set; }

        public bool IsWeekday { get; set; }
    }
}
