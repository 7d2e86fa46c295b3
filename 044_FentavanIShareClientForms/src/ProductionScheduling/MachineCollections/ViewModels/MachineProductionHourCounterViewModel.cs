/*
 * Holds a machine's production counter for one span, plus HH, which is nullable, so ToList routes
 * it through NullableConverter and a DBNull cell leaves it null.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels
{
    public class MachineProductionHourCounterViewModel
    {
        public Guid Id { get; set; }

        public decimal CounterValue { get; set; }

        public DateTime CreatedTime { get; set; }

        public string Description { get; set; }

        public DateTime EndTime { get; set; }

        public int? HH { get; set; }

        public string MachineCode { get; set; }

        public string MachineName { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
