using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels
{
    /// <summary>
    /// A factory line of a production plan configuration: the factory, its workshops and
    /// production lines (comma-separated codes), as the configuration dialog edits it.
    /// </summary>
    public class ProductionSolutionConfigDetailViewModel
    {
        public Guid Id { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }

        public Guid? FactoryId { get; set; }

        public Guid? ProductionSolutionConfigId { get; set; }

        public string WSCodes { get; set; }

        public bool IsMatchSilo { get; set; }

        public string ProductionLines { get; set; }

        public bool IsDefaultProductionLine { get; set; }
    }
}
