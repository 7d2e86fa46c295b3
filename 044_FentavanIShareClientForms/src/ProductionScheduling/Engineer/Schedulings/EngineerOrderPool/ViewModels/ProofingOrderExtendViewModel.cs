/*
 * Holds extension data for one order as plain settable properties with no behaviour. It has five
 * numbered edge colour strings with matching nullable areas, five material colours with areas,
 * five nullable prices, ten solution number strings and two float counts. Id is a Guid while
 * OrderId is a string. ProofingOrderWithOrderPoolViewModel holds one instance of it next to the
 * order and its production solution order.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerOrderPool.ViewModels
{
  public  class ProofingOrderExtendViewModel
    {
        public System.Guid Id { get; set; }
        public string EdgeColour1 { get; set; }
        public string EdgeColour2 { get; set; }
        public string EdgeColour3 { get; set; }
        public string EdgeColour4 { get; set; }
        public string EdgeColour5 { get; set; }
        /// <summary>
        /// Each area is a nullable decimal, so an unset area reads as null rather than 0. It shares
        /// its number suffix with the colour string of the same group.
        /// </summary>
        public Nullable<decimal> EdgeColourArea1 { get; set; }
        public Nullable<decimal> EdgeColourArea2 { get; set; }
        public Nullable<decimal> EdgeColourArea3 { get; set; }
        public Nullable<decimal> EdgeColourArea4 { get; set; }
        public Nullable<decimal> EdgeColourArea5 { get; set; }
        public string MatColour1 { get; set; }
        public string MatColour2 { get; set; }
        public string MatColour3 { get; set; }
        public string MatColour4 { get; set; }
        public string MatColour5 { get; set; }
        public Nullable<decimal> MatColourArea1 { get; set; }
        public Nullable<decimal> MatColourArea2 { get; set; }
        public Nullable<decimal> MatColourArea3 { get; set; }
        public Nullable<decimal> MatColourArea4 { get; set; }
        public Nullable<decimal> MatColourArea5 { get; set; }
        /// <summary>
        /// Unlike the nullable amounts, these counts are plain floats and read as 0 when never
        /// assigned.
        /// </summary>
        public float MetalCnts { get; set; }
        public string OrderId { get; set; }
        public float PartCnts { get; set; }
        public Nullable<decimal> Price1 { get; set; }
        public Nullable<decimal> Price2 { get; set; }
        public Nullable<decimal> Price3 { get; set; }
        public Nullable<decimal> Price4 { get; set; }
        public Nullable<decimal> Price5 { get; set; }
        /// <summary>
        /// The ten solution numbers are declared as 1, 10, then 2 to 9. Access by name is
        /// unaffected by that order.
        /// </summary>
        public string SolutionNo1 { get; set; }
        public string SolutionNo10 { get; set; }
        public string SolutionNo2 { get; set; }
        public string SolutionNo3 { get; set; }
        public string SolutionNo4 { get; set; }
        public string SolutionNo5 { get; set; }
        public string SolutionNo6 { get; set; }
        public string SolutionNo7 { get; set; }
        public string SolutionNo8 { get; set; }
        public string SolutionNo9 { get; set; }
    }
}
