/*
 * Records one optimizer result for an Id and JobId: a status, error texts, timestamps, host
 * details and file contents as strings.
 */
using System;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class OptimizerResponse
    {
        public DateTime CompletedAt { get; set; }

        public string Error { get; set; }

        public string Id { get; set; }

        public bool IsRetrySuggested { get; set; }

        public bool IsSuspendSuggested { get; set; }

        public string JobId { get; set; }

        public string MachineName { get; set; }

        public string OptimizerError { get; set; }

        public int ProcessorCount { get; set; }

        public string PtxFileContent { get; set; }

        public int RamSize { get; set; }

        public DateTime RequestCreated { get; set; }

        public string ResponseData { get; set; }

        public string SawFileContent { get; set; }

        public DateTime StartedAt { get; set; }

        public OptimizerStatus Status { get; set; }

        public string SubscriptionId { get; set; }

        public OptimizerResponse()
        {
            // OptimizerError starts as an empty string, while Error stays null until it is
            // assigned.
            this.OptimizerError = string.Empty;
            // StartedAt is set to the UTC time of construction; CompletedAt and RequestCreated
            // keep DateTime.MinValue until assigned.
            this.StartedAt = DateTime.UtcNow;
        }
    }
}
