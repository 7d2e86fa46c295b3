/*
 * Describes one material of a request: its identifier, its sheets, and its cutting, trim and cost
 * settings.
 */
using System;
using System.Collections.Generic;
using pelvoVan.Application.Models.Request;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Material
    {
        public string Id { get; set; }
        public List<Sheet> Sheets { get; set; }
        public PackageCut PackageCut { get; set; }
        public Trim Trim { get; set; }
        public RestHandling RestHandling { get; set; }
        public TensionTrim TensionTrim { get; set; }
        public Costs Costs { get; set; }

        public Material()
        {
            // Id starts as an empty string and Sheets as an empty list, so callers can read Id or
            // add sheets without a null check.
            Id = String.Empty;
            Sheets = new List<Sheet>();
            PackageCut = new PackageCut();
            Trim = new Trim();
            TensionTrim = new TensionTrim();
            Costs = new Costs();
        }
    }
}
