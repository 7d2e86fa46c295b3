using Newtonsoft.Json;
using System;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// One cutting-plan entry for a part, mirroring the size, material, grain and type of its Part
    /// record. Newtonsoft.Json binds JSON keys to these property names, so renaming a property
    /// changes the expected payload.
    /// </summary>
    public class Optimizedpart
    {
        /// <summary>
        /// GUID to uniquely identify the optimized part.
        /// </summary>
        public string OptimizedPartId { get; set; }

        /// <summary>
        /// Refer to Part.Code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Refer to Part.Width
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// Refer to Part.Height.
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// Refer to Part.Thickness.
        /// </summary>
        public float Thickness { get; set; }

        /// <summary>
        /// Actual quantity for the production.
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Maximal Quantity for the production.
        /// </summary>
        public int MaxQuantity { get; set; }

        /// <summary>
        /// Refer to Part.Material
        /// </summary>
        public string Material { get; set; }

        /// <summary>
        /// Refer to Part.Grain.
        /// </summary>
        public string Grain { get; set; }

        /// <summary>
        /// Refer to Part.Type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Stays null when the source data carries no custom fields, so callers must check it
        /// before reading any column.
        /// </summary>
        public Custominfofields CustomInfoFields { get; set; }
    }
}
