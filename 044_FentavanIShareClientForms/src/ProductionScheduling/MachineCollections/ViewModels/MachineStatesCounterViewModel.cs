/*
 * Holds per-machine values for several state categories over a StartTime to EndTime span, with
 * Guid Id and UpdateTime alongside.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels
{
    public class MachineStatesCounterViewModel
    {
        public Guid Id { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        /// <summary>
        /// All six category values are decimal?, so a DBNull cell read through ToList leaves the
        /// value null, which differs from a zero.
        /// </summary>
        public decimal? MainUsage { get; set; }

        public decimal? MainUsageExceedance { get; set; }

        public decimal? SecondaryUsage { get; set; }

        public decimal? IdleTime { get; set; }

        public decimal? Maintenance { get; set; }

        public decimal? MalfunctionRepair { get; set; }

        public decimal? OutOfOperation { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
