/*
 * Head-cut rules for a request: head cuts are on, the shift direction is kept, and the three size
 * limits start at zero.
 */
using System;
using pelvoVan.Application.Enums;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Headcut
    {
        public bool AllowHeadcut { get; set; }
        public FirstShiftDirection FirstShiftDirection { get; set; }
        public int MaxNumHeadSections { get; set; }
        public double MinHeadSize { get; set; }
        public double MinMainSize { get; set; }
        public double MinMainSizeWithoutWaste { get; set; }

        public Headcut()
        {
            AllowHeadcut = true;
            FirstShiftDirection = FirstShiftDirection.keep;
            // Int32.MaxValue lets any section count an int can hold pass this limit.
            MaxNumHeadSections = Int32.MaxValue;
        }
    }
}
