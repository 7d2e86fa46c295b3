/*
 * Finds the offcuts left on one board's cutting tree, turns each into a ScrapInfo and keeps the
 * ones that pass the configured ranges. GetRemans runs three steps in a fixed order: an optional
 * prune of non-standard remnant leaves, a recursive walk, then a filter. The walk works out the
 * space each node takes up, writes that size back into the node and adds a remnant node wherever
 * the leftover space is big enough. The tree passed in is changed in place, and the filter reads
 * the root size that the walk writes back. The Remans list is shared: the walk fills it and the
 * filter replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.DataCutritePartner.Util;
using Fentavan.DataCutritePartner.Model;
using System.Drawing;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Fentavan.DataCutritePartner.Entity.DataModel.ReOptization;
using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Enums;
using System.Runtime.CompilerServices;
using PanelDimensionsModel;

namespace Fentavan.DataCutritePartner.Utility.SawFile
{
    public class GetRemanFromTree
    {
        /// <summary>
        /// Root of the tree. It is pruned, resized and given new remnant children during GetRemans.
        /// </summary>
        private readonly SawTreeBlockResult searchTarget;
        /// <summary>
        /// Filled by GetRemanForTree, then replaced by the filtered list in FilterRemans.
        /// </summary>
        private List<ScrapInfo> Remans;
        private readonly ConfigParameter config;
        private readonly Decimal cuttingWith;
        private readonly Decimal dimentionCompleteRemove;
        private readonly Decimal CuttingThickness;
        private readonly String MaterialInfo;
        /// <summary>
        /// Copied onto every ScrapInfo so the offcut can be traced back to its tree.
        /// </summary>
        private readonly Int32 MarkTreeIndex;

        /// <summary>
        /// Finds the offcuts of one board's cut tree. The two trims (front and rear) are added to
        /// a strip's length and the blade thickness is taken between pieces and off each side of
        /// an offcut; offcuts are labelled with the board's material and the tree's number.
        /// </summary>
        public GetRemanFromTree(SawTreeBlockResult searchTarget, decimal cuttingWith, decimal dimentionCompleteRemove, decimal cuttingThickness, string materialInfo, ConfigParameter config, int markTreeIndex)
        {
            this.searchTarget = searchTarget;
            this.cuttingWith = cuttingWith;
            this.dimentionCompleteRemove = dimentionCompleteRemove;
            this.CuttingThickness = cuttingThickness;
            this.MaterialInfo = materialInfo;
            this.config = config;
            this.MarkTreeIndex = markTreeIndex;
            // The walk adds the offcuts it finds to this list.
            this.Remans = new List<ScrapInfo>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<ScrapInfo> GetRemans()
        {
            // Taken from the root before any pruning or walking, so the walk starts with the
            // board's full recorded size as the space available.
            var p = new PointF((float)searchTarget.HorizontalValue, (float)searchTarget.VerticalValue);
            if (config.isRemoveRemain)
            {
                // Pruning first means non-standard remnants already in the tree are not reported
                // again. Their space then counts as free and can come back as fresh remnant nodes.
                removeRemainFromTree(searchTarget);
            }
            GetRemanForTree(searchTarget, p);
            FilterRemans();
            return Remans;
        }
        /// <summary>
        /// 根据搜索条件过滤废料
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilterRemans()
        {
            // Reads the tree after the walk, so the remnant nodes the walk added carry isRenamant
            // and are left out of this used-area sum.
            var alldimentionReman = Fentavan.DataCutritePartner.Util.SawBolckResultUtil.ContainBolckResults(searchTarget).Where(x => !x.bolckSize.isRenamant).Sum(x => x.bolckSize.Width * x.bolckSize.Height);
            var filterRemants = new List<ScrapInfo>();
            // The root's HorizontalValue and VerticalValue were overwritten by the walk, so this
            // is the size the walk computed, not necessarily the board's starting size.
            var allArea = searchTarget.HorizontalValue * searchTarget.VerticalValue;
            float calcRatio = (float)(alldimentionReman / allArea);
            foreach (var remans in Remans)
            {
                if (config.OpiFilter)
                {
                    // In this mode a scrap is dropped only when both its length and its width fall
                    // outside their ranges. With width range 100–500 and height range 100–300, a
                    // 600x200 scrap is kept and a 600x400 scrap is dropped.
                    var widthOut = remans.GetPanelSize().GetLength() < (decimal)config.RemainWidthLower
                        || remans.GetPanelSize().GetLength() > (decimal)config.RemainWidthUpper;
                    var heightOut = remans.GetPanelSize().GetWidth() < (decimal)config.RemainHeightLower
                        || remans.GetPanelSize().GetWidth() > (decimal)config.RemainHeightUpper;
                    if (!(widthOut && heightOut))
                    {
                        filterRemants.Add(remans);
                    }
                    continue;
                }
                // Otherwise length, width and area must all lie inside their ranges. Scraps that
                // fail are left out without being added.
                if (remans.GetPanelSize().GetLength() >= (decimal)config.RemainWidthLower
                 && remans.GetPanelSize().GetLength() <= (decimal)config.RemainWidthUpper
                 && remans.GetPanelSize().GetWidth() >= (decimal)config.RemainHeightLower
                 && remans.GetPanelSize().GetWidth() <= (decimal)config.RemainHeightUpper
                 && remans.GetPanelSize().GetWidth() * remans.GetPanelSize().GetLength() >= (decimal)config.RemainAreaLower
                 && remans.GetPanelSize().GetWidth() * remans.GetPanelSize().GetLength() <= (decimal)config.RemainAreaUpper)
                {
                    //面积范围判断
                    if (config.RatioLower >= config.RatioUpper)
                    {
                        // An inverted or equal ratio range turns the usage-ratio check off.
                        filterRemants.Add(remans);
                        continue;
                    }
                    // The ratio is the same for every scrap of this board, so a ratio outside the
                    // range rejects the whole board.
                    if (calcRatio < config.RatioLower
                         || calcRatio > config.RatioUpper)
                    {
                        // This discards scraps already kept as well, and ends the loop at the
                        // first in-range scrap.
                        this.Remans = new List<ScrapInfo>();
                        return;
                    }
                    if (config.RemainWidthLower >= config.RemainWidthUpper)
                    {
                        filterRemants.Add(remans);
                        continue;
                    }
                    if (config.RemainHeightLower >= config.RemainHeightUpper)
                    {
                        filterRemants.Add(remans);
                        continue;
                    }
                    if (config.RemainAreaLower >= config.RemainAreaUpper)
                    {
                        filterRemants.Add(remans);
                        continue;
                    }
                    filterRemants.Add(remans);
                }
            }
            this.Remans = filterRemants;
        }

        /// <summary>
        /// 移除树结构中的废料板件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool removeRemainFromTree(SawTreeBlockResult tree)
        {
            // A node with no child list is a leaf. Only a remnant leaf that is not a
            // StandardRenmant is reported for removal.
            if (tree.sawTreeBlockResults == null)
            {
                if (!tree.bolckSize.isRenamant)
                {
                    return false;
                }
                if (tree.bolckSize.RenmantType == RenmantType.StandardRenmant)
                {
                    return false;
                }
                return true;
            }
            // An inner node is never removed itself. If all its children are removed it keeps an
            // empty list, not null, and the walk then treats it as taking up no space.
            var keptResults = new List<SawTreeBlockResult>();
            foreach (var sawTreeBlockResults in tree.sawTreeBlockResults)
            {
                if (!removeRemainFromTree(sawTreeBlockResults))
                {
                    keptResults.Add(sawTreeBlockResults);
                }
            }
            tree.sawTreeBlockResults = keptResults;
            return false;
        }
        /// <summary>
        /// 递归得到废料
        /// </summary>
        /// <param name="result">当前树结构</param>
        /// <param name="location">当前板件在原材料中的位置</param>
        /// <param name="ProNum">当前板件嵌套的层级</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private PointF GetRemanForTree(SawTreeBlockResult result, PointF location, Int32 ProNum = 0, SawTreeBlockResult parentResult = null)
        {
            // location is the space this node may use and remain is what is left of it. The method
            // returns now, the size this node actually takes up, and stores that size back into
            // the node.
            PointF remain = location;
            var now = default(PointF);
            var bolckSize = result.bolckSize;
            if (bolckSize != null)
            {
                // A non-standard remnant leaf becomes a scrap directly. Its longer side is stored
                // as the length, and hasRotated records whether the sides were swapped.
                if (bolckSize.isRenamant && bolckSize.RenmantType != RenmantType.StandardRenmant)
                {
                    var dw = bolckSize.Width;
                    var jh = bolckSize.Height;
                    var isRotate = false;
                    if (jh > dw)
                    {
                        var y = dw;
                        dw = jh;
                        jh = y;
                        isRotate = true;
                    }
                    var scrap = new ScrapInfo();
                    // The edge id is a dash-free GUID with the leaf's PartId appended.
                    scrap.SetEdge(Guid.NewGuid().ToString().Replace("-", "") + "&PartId=" + bolckSize.PartId);
                    scrap.SetCutDirection(result.cutDirectStyle);
                    var size = new PanelDimensions();
                    // One blade thickness is taken off each side. A 600x400 leaf with thickness 4
                    // gives 592x392, while OffcutH and OffcutV keep 600 and 400.
                    size.SetLength(dw - this.CuttingThickness * 2M);
                    size.SetWidth(jh - this.CuttingThickness * 2M);
                    scrap.SetPanelSize(size);
                    scrap.SetLabel(bolckSize.matName);
                    scrap.MarkedTree = result;
                    scrap.MarkedTreeParent = parentResult;
                    scrap.MarkTreeIndex = MarkTreeIndex;
                    scrap.hasRotated = isRotate;
                    scrap.OffcutV = jh;
                    scrap.OffcutH = dw;
                    Remans.Add(scrap);
                }
                // A leaf reduces the free space on both axes by its own size.
                now = new PointF((float)bolckSize.Width, (float)bolckSize.Height);
                remain.X -= now.X;
                remain.Y -= now.Y;
            }
            else if (result.sawTreeBlockResults.Count > 0)
            {
                var total = default(PointF);
                foreach (SawTreeBlockResult sawTreeBlockResults in result.sawTreeBlockResults)
                {
                    var temp = location;
                    // With several children, or below the root, each child gets its own recorded
                    // size along the stacking axis and the parent's full size on the other axis. A
                    // single child directly under the root gets the whole location.
                    if (result.sawTreeBlockResults.Count > 1 || ProNum >= 1)
                    {
                        if (result.cutDirectStyle == CutDirectStyle.TopButton)
                        {
                            temp.Y = (float)sawTreeBlockResults.VerticalValue;
                        }
                        else
                        {
                            temp.X = (float)sawTreeBlockResults.HorizontalValue;
                        }
                    }
                    // Children return their sizes. Only the sum along the stacking axis is used,
                    // because the other axis is set from the maximum below.
                    var plus = GetRemanForTree(sawTreeBlockResults, temp, ProNum + 1, result);
                    total.X += plus.X;
                    total.Y += plus.Y;
                }
                if (result.cutDirectStyle == CutDirectStyle.TopButton)
                {
                    // For n children, n-1 kerfs plus both trims are added. Children 300 and 200
                    // high, kerf 4, trims 10 and 5 give 519. Inside a 2440x1220 location that
                    // leaves remain = 2440x701.
                    total.Y += (float)((result.sawTreeBlockResults.Count - 1) * this.CuttingThickness);
                    total.Y += (float)(this.cuttingWith + this.dimentionCompleteRemove);
                    // The children's HorizontalValue already holds the sizes their own walks wrote
                    // back, so this is the widest computed child.
                    now.X = (float)result.sawTreeBlockResults.Max(x => x.HorizontalValue);
                    now.Y = total.Y;
                    // Only the stacking axis shrinks, so any leftover is a strip spanning the full
                    // cross width of the location.
                    remain.Y -= now.Y;
                }
                else
                {
                    total.X += (float)((result.sawTreeBlockResults.Count - 1) * this.CuttingThickness);
                    total.X += (float)(this.cuttingWith + this.dimentionCompleteRemove);
                    now.Y = (float)result.sawTreeBlockResults.Max(x => x.VerticalValue);
                    now.X = total.X;
                    remain.X -= now.X;
                }
            }
            // The leftover must meet all three minimums: width, height and area. When a node has
            // neither a block nor children, now stays zero and the whole location is tested.
            if (remain.X >= config.RenmainMinWidth)
            {
                if (remain.Y >= config.RenmainMinHeight)
                {
                    if (remain.X * remain.Y >= config.RenmainArea)
                    {
                        // The leftover is recorded as a new remnant child, with its cut direction
                        // flipped from the parent's. A child list is created if the node was a
                        // leaf.
                        var left = new BolckSize()
                        {
                            isRenamant = true,
                            Width = (decimal)remain.X,
                            Height = (decimal)remain.Y
                        };
                        //保存信息
                        var sawTree = new SawTreeBlockResult()
                        {
                            cutDirectStyle = result.cutDirectStyle == CutDirectStyle.TopButton ? CutDirectStyle.LeftRight : CutDirectStyle.TopButton,
                            HorizontalValue = (decimal)remain.X,
                            VerticalValue = (decimal)remain.Y,
                            bolckSize = left
                        };
                        (result.sawTreeBlockResults ?? (result.sawTreeBlockResults = new List<SawTreeBlockResult>())).Add(sawTree);
                        var dw = (decimal)remain.X;
                        var jh = (decimal)remain.Y;
                        var isRotate = false;
                        if (jh > dw)
                        {
                            var y = dw;
                            dw = jh;
                            jh = y;
                            isRotate = true;
                        }
                        var scrap = new ScrapInfo();
                        scrap.SetEdge(Guid.NewGuid().ToString().Replace("-", ""));
                        scrap.SetCutDirection(result.cutDirectStyle);
                        var size = new PanelDimensions();
                        size.SetLength(dw - this.CuttingThickness * 2M);
                        size.SetWidth(jh - this.CuttingThickness * 2M);
                        scrap.SetPanelSize(size);
                        // Unlike leaf scraps, this scrap takes the board's material label and has
                        // no PartId in its edge id.
                        scrap.SetLabel(MaterialInfo);
                        scrap.MarkedTree = sawTree;
                        scrap.MarkedTreeParent = result;
                        scrap.MarkTreeIndex = MarkTreeIndex;
                        scrap.hasRotated = isRotate;
                        scrap.OffcutH = dw;
                        scrap.OffcutV = jh;
                        // Along the stacking axis the node now also takes up the remnant. In the
                        // 2440x1220 example, now.Y grows from 519 to 1220.
                        if (result.cutDirectStyle == CutDirectStyle.TopButton)
                        {
                            now.Y += remain.Y;
                        }
                        else
                        {
                            now.X += remain.X;
                        }
                        Remans.Add(scrap);
                    }
                }
            }
            // Parents read these values when they take the maximum child width or height, and
            // FilterRemans reads them on the root.
            result.VerticalValue = (decimal)now.Y;
            result.HorizontalValue = (decimal)now.X;
            return now;
        }


    }
}
