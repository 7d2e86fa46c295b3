/*
 * Carries one machine's production counter over a StartTime to EndTime span, with a parameterless
 * constructor and public setters, as DataTableToList.ToList requires.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels
{
    public class MachineProductionCounterViewModel
    {
        public Guid Id { get; set; }

        public string MachineCode { get; set; }

        public string MachineModel { get; set; }

        public string Description { get; set; }

        public decimal CounterValue { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public DateTime UpdateTime { get; set; }

    }
}
