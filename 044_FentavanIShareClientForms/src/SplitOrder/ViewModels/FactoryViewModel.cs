using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels
{
    /// <summary>
    /// A factory as the screens show and edit it (the fields of the split-order module's factory).
    /// </summary>
    public class FactoryViewModel
    {
        public Guid Id { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }

        public bool IsDefault { get; set; }

        public string FactoryWaterNumber { get; set; }

        public bool IsAcceptWMSData { get; set; }
    }
}
