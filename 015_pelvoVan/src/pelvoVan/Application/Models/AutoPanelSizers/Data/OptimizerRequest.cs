/*
 * Carries a job's request data as text, tagged with its own identifier.
 */
using System;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class OptimizerRequest
    {
        public string Id { get; set; }

        public string JobId { get; set; }

        public string RequestData { get; set; }

        public OptimizerRequest()
        {
            // Each new request gets a fresh GUID string, so Ids differ unless the setter
            // overwrites one.
            this.Id = Guid.NewGuid().ToString();
        }
    }
}
