/*
 * Plain data holder with a Guid, strings, an integer status and a dynamic bag, and no logic.
 */
using System;

namespace ElneLio
{
    public class SplitResult
    {
        public Guid ID { get; set; }

        public string FinishTime { get; set; }
        public string SawPLAN { get; set; }
        public string SawType { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Starts as an empty ExpandoObject, so members can be added without creating it first.
        /// </summary>
        public dynamic Data { get; set; } = new System.Dynamic.ExpandoObject();
        public string ExceptionMsg { get; set; }
        public string PlanNo { get; set; }
    }
}
