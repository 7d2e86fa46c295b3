using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using Newtonsoft.Json;

namespace pelvoVan.Application.Models.AutoPanelSizers
{
    /// <summary>
    /// Holds the data for a AutoPanelSizer job submitted to the API
    /// </summary>
    public class JobDetail
    {
        /// <summary>
        /// Gets or sets the stock.
        /// </summary>
        /// <value>The stock.</value>
        public ICollection<Board> Boards { get; set; }

        /// <summary>
        /// Gets or sets an unique identifier for the batch
        /// </summary>
        [JsonProperty(PropertyName="id")]	
        public String Id { get; set;}

        /// <summary>
        /// Gets or sets the materials.
        /// </summary>
        /// <value>
        /// The materials.
        /// </value>
        public ICollection<Material> Materials { get; set; }

        /// <summary>
        /// Gets or sets the parts.
        /// </summary>
        /// <value>The parts.</value>
        public ICollection<Part> Parts { get; set; }

        /// <summary>
        /// All three collections start empty, never null, so callers can add to them straight away.
        /// </summary>
        public JobDetail()
        {
            Boards = new Collection<Board>();
            // Each detail gets its own GUID id, serialized as "id"; it has no link to the Job id
            // unless a caller sets it.
            this.Id = Guid.NewGuid().ToString();
            Materials = new Collection<Material>();
            Parts = new Collection<Part>();
        }
    }
}
