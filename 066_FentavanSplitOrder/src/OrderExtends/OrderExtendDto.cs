/*
 * Read model of an order extension, with the Guid Id and the creation and modification fields from
 * AuditedEntityDto. It carries the same colour, area, price, solution-number and info fields as
 * the create and update inputs, but without validation attributes. Colour areas and all fifteen
 * prices are nullable decimals, so an unset value stays null instead of becoming zero. OrderId
 * links the extension to its order as a string, and SolutionReject is its only boolean.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderExtends
{
    public class OrderExtendDto : AuditedEntityDto<Guid>
    {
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

        public string EdgeColour1 { get; set; }

        public string EdgeColour2 { get; set; }

        public string EdgeColour3 { get; set; }

        public string EdgeColour4 { get; set; }

        public string EdgeColour5 { get; set; }

        public decimal? EdgeColourArea1 { get; set; }

        public decimal? EdgeColourArea2 { get; set; }

        public decimal? EdgeColourArea3 { get; set; }

        public decimal? EdgeColourArea4 { get; set; }

        public decimal? EdgeColourArea5 { get; set; }

        /// <summary>
        /// Price1 to Price15 are kept here, but the query input offers range filters only for
        /// Price1 to Price5.
        /// </summary>
        public decimal? Price1 { get; set; }

        public decimal? Price2 { get; set; }

        public decimal? Price3 { get; set; }

        public decimal? Price4 { get; set; }

        public decimal? Price5 { get; set; }

        public decimal? Price6 { get; set; }

        public decimal? Price7 { get; set; }

        public decimal? Price8 { get; set; }

        public decimal? Price9 { get; set; }

        public decimal? Price10 { get; set; }

        public decimal? Price11 { get; set; }

        public decimal? Price12 { get; set; }

        public decimal? Price13 { get; set; }

        public decimal? Price14 { get; set; }

        public decimal? Price15 { get; set; }

        public string OrderId { get; set; }

        public string SolutionNo1 { get; set; }

        public string SolutionNo2 { get; set; }

        public string SolutionNo3 { get; set; }

        public string SolutionNo4 { get; set; }

        public string SolutionNo5 { get; set; }

        public string SolutionNo6 { get; set; }

        public string SolutionNo7 { get; set; }

        public string SolutionNo8 { get; set; }

        public string SolutionNo9 { get; set; }

        public string SolutionNo10 { get; set; }

        public string Info01 { get; set; }

        public string Info02 { get; set; }

        public string Info03 { get; set; }

        public string Info04 { get; set; }

        public string Info05 { get; set; }

        public bool SolutionReject { get; set; }
        /// <summary>
        /// OrderNumber is virtual, so a derived DTO can override it; it appears in the read and
        /// update models but not in the create input.
        /// </summary>
        public virtual string OrderNumber { get; set; }
    }
}
