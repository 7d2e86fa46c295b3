/*
 * One requested part with its size, grain and quantities, and the material and group it belongs
 * to, each named by a string.
 */
using System;
using pelvoVan.Application.Enums;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Part
    {
        public int AdditionalQuantity { get; set; }
        public Grain Grain { get; set; }
        public string Id { get; set; }
        public double Length { get; set; }
        public string Material { get; set; }
        public int Quantity { get; set; }
        public double Width { get; set; }
        public string Group { get; set; }

        public Part()
        {
            // Only Id gets a default here; Material and Group stay null and the numbers stay zero
            // until set.
            Id = String.Empty;
        }
    }
}
