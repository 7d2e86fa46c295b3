using System.Linq;

namespace pelvoVan.Application.Models.AutoPanelSizers
{
    /// <summary>
    /// Represents the class of data transferred from Client to Server(Scoring Calculation, Rearrangement)
    /// </summary>
    public class OptimizationStepInfo
    {
        /// <summary>
        /// Gets or sets the step number.
        /// </summary>
        public int StepNumber { get; set; }

        /// <summary>
        /// Gets or sets the total requests.
        /// </summary>
        public int TotalRequests { get; set; }

        /// <summary>
        /// Gets or sets the received responses.
        /// </summary>
        public int ReceivedResponses { get; set; }
    }
}
