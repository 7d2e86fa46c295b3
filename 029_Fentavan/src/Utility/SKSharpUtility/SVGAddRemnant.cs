/*
 * Adds remnant plate drawings to an existing SVG drawing given as text and returns the result as
 * text. The string is parsed into an XmlDocument and opened as an SvgDocument, which is handed to
 * DrawingRemnantSvg with the plates; that object's document is then serialised back.
 */
using NestingLibPort.Model;
using Svg;
using System.Collections.Generic;
using System.Xml;
using Utility.SvgUtility;
using SkiaSharp;
using Svg.Pathing;
using SvgMUI = Svg;
using DataCutting.Entity.DataModel.RemnanSize;

namespace Utility.SKSharpUtility
{
    /// <summary>
    /// Add Renmant Svg For Some UPI
    /// </summary>
    public class SVGAddRemnant
    {
        /// <summary>
        /// AddRemnant Start
        /// </summary>
        /// <param name="svgDocString"></param>
        /// <param name="remainPlates"></param>
        /// <returns></returns>
        public static string AddRemnantSvg(string svgDocString, List<RemainPlateInfo> remainPlates)
        {
            XmlDocument svgDocXmlDocument = new XmlDocument();
            // LoadXml throws on malformed text, so nothing is drawn for bad input.
            svgDocXmlDocument.LoadXml(svgDocString);
            SvgDocument svgDoc = Svg.SvgDocument.Open(svgDocXmlDocument);

            //锯切板面Svg
            DrawingRemnantSvg board_Svg = new DrawingRemnantSvg(svgDoc);

            board_Svg.DrawingRemnant(remainPlates);

            return board_Svg.svgDoc.GetXML();

        }
    }
}
