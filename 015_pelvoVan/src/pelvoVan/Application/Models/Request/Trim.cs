/*
 * Holds trim settings: all three flags start true and the size list starts empty.
 */
using System.Collections.Generic;

namespace pelvoVan.Application.Models.Request
{
    public class Trim
    {
        public bool Stage3TrimOmittable { get; set; }
        public bool Reducible { get; set; }
        public bool ForceFullTrimSmallParts { get; set; }
        public List<Size> Sizes { get; set; }
        public Trim()
        {
            this.Stage3TrimOmittable = true;
            this.Reducible = true;
            this.ForceFullTrimSmallParts = true;
            // Creating the list here lets callers add sizes without first checking for null.
            this.Sizes = new List<Size>();
        }

    }
}
