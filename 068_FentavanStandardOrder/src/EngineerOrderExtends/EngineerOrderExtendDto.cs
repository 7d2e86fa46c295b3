/*
 * Describes one EngineerOrderExtend record as it is returned to callers. It mirrors the create and
 * update inputs without their validation attributes. AuditedEntityDto<Guid> supplies the Guid Id
 * and the creation and last-modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.EngineerOrderExtends
{
    public class EngineerOrderExtendDto : AuditedEntityDto<Guid>
    {
        public string EdgeColour1 { get; set; }

        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        /// <summary>
        /// The area and price slots are nullable, so an unused slot can be returned as null instead
        /// of 0. Both input classes let each slot be omitted on its own.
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
        /// MetalCnts and PartCnts are plain floats, so they always hold a value. Because Required
        /// on the inputs cannot reject a missing count, they read 0 when no count was sent.
        /// </summary>
        public float MetalCnts { get; set; }

        /// <summary>
        /// Both input classes require OrderId and cap it at 30 characters.
        /// </summary>
        public string OrderId { get; set; }

        public float PartCnts { get; set; }

        public decimal? Price1 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }

        /// <summary>
        /// The solution numbers are unbounded strings, just as they are on input.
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
