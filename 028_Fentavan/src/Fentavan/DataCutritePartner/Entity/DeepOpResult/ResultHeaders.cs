/*
 * Pairs an Id and a string Value with a virtual, overridable list of Placement objects.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    public class ResultHeaders
    {
        public Int32 Id { get; set; }

        public virtual List<Placement> Placements { get; set; }

        public string Value { get; set; }
    }
}
