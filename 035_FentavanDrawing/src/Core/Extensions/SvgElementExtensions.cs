/*
 * Helpers for Svg library elements: a depth-first walk over every descendant, and conversion of
 * SvgUnit coordinates and sizes to device values using one shared default renderer.
 */
using Fentavan.Drawing.Domain.Models;
using Svg;
using Svg.Transforms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Fentavan.Drawing.Core.Extensions
{
    public static class SvgElementExtensions
    {
        /// <summary>
        /// One renderer instance is shared by every call and is only passed to the SvgUnit
        /// conversions.
        /// </summary>
        static ISvgRenderer _renderer = new DefaultSvgRenderer();

        /// <summary>
        /// A lazy pre-order walk: each element is yielded before its own descendants, and the
        /// starting element itself is never yielded.
        /// </summary>
        public static IEnumerable<SvgElement> AllChilds(this SvgElement document)
        {
            foreach (SvgElement svgElement in document.Children)
            {
                yield return svgElement;
                foreach (SvgElement child in svgElement.AllChilds())
                {
                    yield return child;
                }
            }
        }
        public static PointF GetAbsolutePoint(this SvgElement element, SvgUnit x, SvgUnit y)
        {
            return SvgUnit.GetDevicePoint(x, y, _renderer, element);
        }
        public static SizeF GetAbsoluteSize(this SvgElement element, SvgUnit width, SvgUnit height)
        {
            return SvgUnit.GetDeviceSize(width, height, _renderer, element);
        }
    }
}
