/*
 * Describes one stock sheet in a request, with its grain, dimensions, quantity, cost per area,
 * priority, and a flag for rest pieces.
 */
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.Request
{
    public class Sheet
    {
        public Grain Grain { get; set; }

        public string Id { get; set; }

        public bool IsRest { get; set; }

        // dimensions
        public double Length { get; set; }

        public int Quantity { get; set; }

        public double Width { get; set; }

        public double CostsPerArea { get; set; }

        public double Priority { get; set; }

        /// <summary>
        /// Only Id and Priority are set here. Length, Width, Quantity and CostsPerArea stay 0, and
        /// IsRest stays false.
        /// </summary>
        public Sheet()
        {
            Id = string.Empty;
            Priority = 1;
        }
    }
}
