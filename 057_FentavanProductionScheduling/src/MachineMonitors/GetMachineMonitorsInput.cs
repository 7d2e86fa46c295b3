/*
 * Query input for machine monitor records. PagedAndSortedResultRequestDto supplies paging and
 * sorting. Every other property is a string or a nullable value, so a caller sets only the filters
 * it needs. The two enum filters are nullable so they can be left unset. StartWorkTime and
 * EndWorkTime each get a Min/Max pair of bounds instead of a single value.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.MachineMonitors
{
    public class GetMachineMonitorsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MDCode { get; set; }
        public string MachineSerialNo { get; set; }

        public MachiningType? MachiningType { get; set; }

        public MachineFeedbackType? MachineFeedbackType { get; set; }

        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string FeedbackFilePath { get; set; }

        public string MachiningFilePath { get; set; }

        public string TableName { get; set; }

        public string Upi { get; set; }

        public string Status { get; set; }

        public string Handler { get; set; }

        public DateTime? StartWorkTimeMin { get; set; }

        public DateTime? StartWorkTimeMax { get; set; }

        public DateTime? EndWorkTimeMin { get; set; }

        public DateTime? EndWorkTimeMax { get; set; }

        public bool? IsFeedback { get; set; }

    }
}
