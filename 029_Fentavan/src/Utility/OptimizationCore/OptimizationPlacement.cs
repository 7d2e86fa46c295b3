/*
 * Holds a sheet's width, height, material, a Z value and two lists of nest paths, and turns
 * nesting results into areas and SVG. SumArea totals part areas for a result, and the static
 * OptimizationSvgDisplay renders a result block to an SVG string without needing an instance.
 */
using NestingLibPort;
using NestingLibPort.Data;
using NestingLibPort.Model;
using NestingLibPort.Util;
using Svg;
using System;
using System.Collections.Generic;

namespace Utility.OptimizationCore
{
    public class  OptimizationPlacement
    {
        private float _templateWidth;
        private float _templateHeight;
        private string _mat;
        private float rhomasseZ;
        public List<NestPath> PartSizeDatas;
        public List<NestPath> NotPakingParts;
        public OptimizationPlacement(List<CuttingHeaderInfo> Datas, float TemplateWidth, float TemplateHeight, string Mat, float RohMasseZ,List<NestPath> opPaths,List<NestPath> unOpPaths)
        {
            _templateHeight = TemplateHeight;
            _templateWidth = TemplateWidth;
            _mat = Mat;
            this.rhomasseZ = RohMasseZ;
            PartSizeDatas=opPaths;
            NotPakingParts = unOpPaths;
        }
        /// <summary>
        /// 计算一批排料结果中零件的总面积
        /// </summary>
        /// <param name="a"></param>
        private double SumArea(Dictionary<Placement, CuttingHeaderInfo> a)
        {
            double sumA = 0.0;
            foreach (var kv in a)
            {
                // Each part's shape is looked up by the placement's bid in PartSizeDatas, not
                // taken from the dictionary value.
                var polar = SvgNestingUtil.getNestPathByBid(kv.Key.bid, PartSizeDatas);
                // Math.Abs makes each part add to the total whatever sign polygonArea returns.
                sumA += Math.Abs(GeometryUtil.polygonArea(polar));
            }
            return sumA;
        }
        public static string OptimizationSvgDisplay(CutPlacementBlockInfo _cutPlacementBlock)
        {
     
            var H = Convert.ToDouble(_cutPlacementBlock.H);
            var ms = new SvgDocument();
            var W = Convert.ToDouble(_cutPlacementBlock.W);
            try
            {
                var nestPaths = _cutPlacementBlock.nestPaths;
                var cutHeadInfos = _cutPlacementBlock.ResultHeaders;
                //获取SVG
                List<Placement> placements = new List<Placement>();
                // Only the keys, the placements, go to the blank generator; the header values are
                // used later by the colouring step.
                foreach (var kv in cutHeadInfos)
                {
                    placements.Add(kv.Key);
                }
                foreach (var svg in SvgNestingUtil.SaveSvgDoc(SvgNestingUtil.svgBlankGenerator(nestPaths, placements, W, H)))
                {
                    // ms is replaced on each pass, so only the last SVG is returned, and with none
                    // the empty document made above is serialized. The (int) casts truncate, so
                    // 1250.7 becomes 1250.
                    ms = SvgDocumentDraw.svgColor(svg, (int)W, (int)H, cutHeadInfos, nestPaths, false);
                }
            }
            catch (Exception e)
            {

                // Callers get a plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }
            var svgstring = ms.GetXML();
            return svgstring;
        }

    }
}
