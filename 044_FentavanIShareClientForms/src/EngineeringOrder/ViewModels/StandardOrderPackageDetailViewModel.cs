using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// A part scanned into a standard order's package: the proofing order's part row, with the
    /// standard package it belongs to, the machine that scanned it and the UPI that heads its scan.
    /// </summary>
    public class StandardOrderPackageDetailViewModel : ProofingOrderPackageDetailViewModel
    {
        public Guid? StandardOrderPackageId { get; set; }
        public Guid? MachineId { get; set; }
        public string TopUpi { get; set; }
    }
}
