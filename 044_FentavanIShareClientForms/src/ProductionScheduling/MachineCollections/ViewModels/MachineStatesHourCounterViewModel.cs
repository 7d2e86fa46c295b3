/*
 * Combines one machine's state category values with a single CounterValue and the state's name and
 * description for a span, with HH as a nullable int.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels
{
    public class MachineStatesHourCounterViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// CounterValue is not nullable, so through ToList a DBNull cell is passed as null and the
        /// reflected setter stores 0, while the decimal? category values stay null.
        /// </summary>
        public decimal CounterValue { get; set; }

        public DateTime EndTime { get; set; }

        public int? HH { get; set; }

        public decimal? IdleTime { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public decimal? Maintenance { get; set; }

        public decimal? MainUsage { get; set; }

        public decimal? MainUsageExceedance { get; set; }

        public decimal? MalfunctionRepair { get; set; }

        public decimal? OutOfOperation { get; set; }

        public decimal? SecondaryUsage { get; set; }

        public DateTime StartTime { get; set; }

        public string StateDescription { get; set; }

        public string StateName { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
