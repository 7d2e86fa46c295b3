/*
 * Groups an id and text value with their list of placements.
 */
using System.Collections.Generic;

namespace DataCutting.Entity.DeepOpResult
{
    public class ResultHeaders
    {
        public int Id { get; set; }
        /// <summary>
        /// Declared virtual, so derived classes can override this property.
        /// </summary>
        public virtual List<Placement> Placements { get; set; }
        public string Value { get; set; }
    }
}
