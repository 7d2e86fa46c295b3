/*
 * Walks two tree shapes, saw block results and layout modes, through their child lists. GetBolcks
 * gathers only the leaves (nodes whose child list is null) that carry a size. The Add* walks
 * instead gather every descendant below the root in pre-order, and skip any child whose size is
 * marked isRenamant along with that child's whole subtree. SawCount and SumBlockValues both build
 * on the pruned saw-tree walk. Each public entry point creates a fresh list and passes it by ref
 * into the recursion, which appends to it.
 */
using Fentavan.DataCutritePartner.Model;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Fentavan.DataCutritePartner.Util
{
    public class SawBolckResultUtil
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<SawTreeBlockResult> ContainBolckResults(SawTreeBlockResult BolckResult)
        {
            List<SawTreeBlockResult> sawTreeBlockResults = new List<SawTreeBlockResult>();
            GetBolcks(BolckResult, ref sawTreeBlockResults);
            return sawTreeBlockResults;        
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<LayOutMode> ContainBolckResults(LayOutMode BolckResult)
        {
            List<LayOutMode> sawTreeBlockResults = new List<LayOutMode>();
            GetBolcks(BolckResult, ref sawTreeBlockResults);
            return sawTreeBlockResults;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetBolcks(LayOutMode BolckResult, ref List<LayOutMode> results)
        {
            //从内部开始
            if (BolckResult.layOutModes == null)
            {
                // A leaf with a null rectSize is dropped. A node that has a child list, even an
                // empty one, is never added itself, only its leaves.
                if (BolckResult.rectSize != null)
                    results.Add(BolckResult);
                return;
            }
            // An empty child list ends the walk here and adds nothing.
            foreach (var item in BolckResult.layOutModes)
            {
                GetBolcks(item, ref results);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetBolcks(SawTreeBlockResult BolckResult, ref List<SawTreeBlockResult> results)
        {
            //从内部开始
            if (BolckResult.sawTreeBlockResults == null )
            {
                // Same leaf rule as the layout walk: a null bolckSize excludes the leaf.
                if (BolckResult.bolckSize != null)
                    results.Add(BolckResult);
                return;
            }
            foreach (var item in BolckResult.sawTreeBlockResults)
            {
                GetBolcks(item, ref results);
            }
        }


        /// <summary>
        /// 成品块
        /// </summary>
        /// <param name="sawBlockResult"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SawCount(SawTreeBlockResult sawBlockResult) 
        {
            // The root is never counted. For example, a root with two non-remnant children, each
            // holding one non-remnant child, gives 4.
            return CollectSawTreeBlockResults(sawBlockResult).Count;
        }

        /// <summary>
        /// 配置图块
        /// </summary>
        /// <param name="layOutMode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<LayOutMode> CollectLayOutModes(LayOutMode layOutMode)
        {
            List<LayOutMode> results = new List<LayOutMode>();
            AddLayOutModes(layOutMode, ref results);
            return results;
        }

        /// <summary>
        /// 成品块
        /// </summary>
        /// <param name="blockResult"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<SawTreeBlockResult> CollectSawTreeBlockResults(SawTreeBlockResult blockResult)
        {
            List<SawTreeBlockResult> results = new List<SawTreeBlockResult>();
            AddSawTreeBlockResults(blockResult, ref results);
            return results;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddLayOutModes(LayOutMode layOutMode, ref List<LayOutMode> results)
        {
            if (layOutMode.layOutModes == null)
            {
                // A null child list leaves the result unchanged, so a bare root yields an empty
                // list.
                return;
            }
            foreach (LayOutMode item in layOutMode.layOutModes)
            {
                // A child with a null size is still kept and descended into. A remnant child is
                // skipped together with everything beneath it.
                if (item.rectSize == null || !item.rectSize.isRenamant)
                {
                    results.Add(item);
                    AddLayOutModes(item, ref results);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddSawTreeBlockResults(SawTreeBlockResult blockResult, ref List<SawTreeBlockResult> results)
        {
            if (blockResult.sawTreeBlockResults == null)
            {
                // A bare root contributes nothing, so SawCount returns 0 and SumBlockValues
                // returns 0.
                return;
            }
            foreach (SawTreeBlockResult item in blockResult.sawTreeBlockResults)
            {
                if (item.bolckSize == null || !item.bolckSize.isRenamant)
                {
                    // Each node is added before its own children, so every parent appears ahead of
                    // its descendants.
                    results.Add(item);
                    AddSawTreeBlockResults(item, ref results);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal SumBlockValues(SawTreeBlockResult blockResult)
        {
            decimal total = default(decimal);
            foreach (SawTreeBlockResult item in CollectSawTreeBlockResults(blockResult))
            {
                // A nonzero cutDirectStyle takes HorizontalValue and zero takes VerticalValue. For
                // example, a node with style 1 and HorizontalValue 3 plus a node with style 0 and
                // VerticalValue 5 sum to 8. The root's own values are excluded.
                if (item.cutDirectStyle != 0)
                {
                    total += item.HorizontalValue;
                }
                else
                {
                    total += item.VerticalValue;
                }
            }
            return total;
        }
    }
}
