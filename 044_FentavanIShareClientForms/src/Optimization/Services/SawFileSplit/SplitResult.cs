/*
 * Outcome of a split job; ID is a Guid here, unlike the request record's string ID.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SawFileSplit
{
    public class SplitResult
    {
        public Guid ID { get; set; }
        public string FinishTime { get; set; }
        public string SawPLAN { get; set; }
        public string SawType { get; set; }
        public int Status { get; set; }
        public string ExceptionMsg { get; set; }
        public string PlanNo { get; set; }
        /// <summary>
        /// Starts as an empty ExpandoObject, so members can be added at run time without assigning
        /// it first.
        /// </summary>
        public dynamic Data { get; set; } = new System.Dynamic.ExpandoObject();
    }
}
