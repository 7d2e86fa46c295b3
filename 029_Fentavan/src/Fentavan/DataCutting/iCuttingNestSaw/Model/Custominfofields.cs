/*
 * Holds a fixed set of string fields with no logic of its own; Optimizedpart carries one as
 * CustomInfoFields, so these values travel with each optimized part.
 */
using Newtonsoft.Json;
using System;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    public class Custominfofields
    {
        /// <summary>
        /// The length, width and other values here are all strings, so a reader must parse them
        /// before doing arithmetic.
        /// </summary>
        public String TemplateFinishedLength { get; set; }
        public String TemplateFinishedWidth { get; set; }
        public String TemplatePartId { get; set; }
        public String TemplateLabelDemand { get; set; }
        public String MyCustomColumn03 { get; set; }
        public String MyCustomColumn04 { get; set; }

        public String MyCustomColumn08 { get; set; }
        public String MyCustomColumn22 { get; set; }
        public String MyCustomColumn23 { get; set; }
        public String MyCustomColumn25 { get; set; }
        public String MyCustomColumn26 { get; set; }
    }
}
