/*
 * Returns a proofing order's extension as the service hands it out: five edge colours and five
 * material colours, each with area fields numbered alike, five prices, ten solution numbers, and
 * part and metal counts. The Id and audit fields come from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderExtends
{
    /// <summary>
    /// A proofing order's extension (colours, areas, counts, prices and solution numbers) as the
    /// service returns it.
    /// </summary>
    public class ProofingOrderExtendDto : AuditedEntityDto<Guid>
    {
        public string EdgeColour1 { get; set; }
        public string EdgeColour2 { get; set; }
        public string EdgeColour3 { get; set; }
        public string EdgeColour4 { get; set; }
        public string EdgeColour5 { get; set; }
        /// <summary>
        /// The colour areas and the prices are nullable decimals, so null means no value was set,
        /// which differs from 0.
        /// </summary>
        public decimal? EdgeColourArea1 { get; set; }
        public decimal? EdgeColourArea2 { get; set; }
        public decimal? EdgeColourArea3 { get; set; }
        public decimal? EdgeColourArea4 { get; set; }
        public decimal? EdgeColourArea5 { get; set; }
        public string MatColour1 { get; set; }
        public string MatColour2 { get; set; }
        public string MatColour3 { get; set; }
        public string MatColour4 { get; set; }
        public string MatColour5 { get; set; }
        public decimal? MatColourArea1 { get; set; }
        public decimal? MatColourArea2 { get; set; }
        public decimal? MatColourArea3 { get; set; }
        public decimal? MatColourArea4 { get; set; }
        public decimal? MatColourArea5 { get; set; }
        /// <summary>
        /// MetalCnts and PartCnts are non-nullable floats: they read 0 when unset and can hold
        /// fractional values.
        /// </summary>
        public float MetalCnts { get; set; }
        /// <summary>
        /// OrderId is a plain string, separate from the Guid Id inherited from the base DTO.
        /// </summary>
        public string OrderId { get; set; }
        public float PartCnts { get; set; }
        public decimal? Price1 { get; set; }
        public decimal? Price2 { get; set; }
        public decimal? Price3 { get; set; }
        public decimal? Price4 { get; set; }
        public decimal? Price5 { get; set; }
        /// <summary>
        /// The ten solution-number strings are declared in alphabetical order, so SolutionNo10
        /// comes right after SolutionNo1.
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
