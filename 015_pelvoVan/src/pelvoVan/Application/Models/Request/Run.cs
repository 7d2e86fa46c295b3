/*
 * Collects everything one run request carries: its identity, cutting and machine settings, costs,
 * optimization, output, rest handling, materials, parts and groups. The constructor fills in every
 * section except Groups.
 */
using System;
using System.Collections.Generic;
using pelvoVan.Application.Models.AutoPanelSizers.Request;

namespace pelvoVan.Application.Models.Request
{
    public class Run
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public Trim Trim { get; set; }

        public Headcut Headcut { get; set; }

        public Machine Machine { get; set; }

        public Costs Costs { get; set; }

        public Optimization Optimization { get; set; }

        public Output Output { get; set; }

        public RestHandling RestHandling { get; set; }

        public List<Material> Materials { get; set; }

        public List<Part> Parts { get; set; }

        public Groups Groups { get; set; }

        public Run()
        {
            // Each Run gets a fresh GUID string, so two default instances have different Ids
            // unless something assigns Id afterwards.
            Id = Guid.NewGuid().ToString();
            Name = String.Empty;
            Trim = new Trim();
            Headcut = new Headcut();
            Machine = new Machine();
            Costs = new Costs();
            Optimization = new Optimization();
            Output = new Output();
            RestHandling = new RestHandling();
            Materials = new List<Material>();
            // Groups is not initialized here, so on a default Run it is null and code reading it
            // must allow for that.
            Parts = new List<Part>();
        }
    }

}
