/***
 * 分析裁切排版后的数据，将所有的板件进行提取并返回一个类型为SawTreeBlockResult的List存储
 */
using NestingLibPort.Model;
using System.Collections.Generic;

namespace NestingLibPort.Util
{
    /****
     * 排版布局结果工具类
     ***/
    public class SawBolckResultUtil
    {
        public static List<SawTreeBlockResult> ContainBolckResults(SawTreeBlockResult BolckResult)
        {
            List<SawTreeBlockResult> results = new List<SawTreeBlockResult>();
            GetBolcks(BolckResult, ref results);
            return results;
        }

        /// <summary>
        /// Same leaf-only walk as the SawTreeBlockResult overload: returns layouts that have no
        /// child list and a non-null rectSize, in depth-first order.
        /// </summary>
        public static List<LayOutMode> ContainBolckResults(LayOutMode BolckResult)
        {
            List<LayOutMode> results = new List<LayOutMode>();
            GetBolcks(BolckResult, ref results);
            return results;
        }

        /// <summary>
        /// A node counts as a leaf only when layOutModes is null; a node with an empty child list
        /// adds nothing. The list is shared through ref, so siblings land in left-to-right
        /// depth-first order.
        /// </summary>
        public static void GetBolcks(LayOutMode BolckResult,ref List<LayOutMode> results)
        {
            //没有子布局且有rectSize属性时，把当前布局本身加入结果
            if (BolckResult.layOutModes == null && BolckResult.rectSize != null)
            {
                results.Add(BolckResult);
                return;
            }
            foreach (LayOutMode item in BolckResult.layOutModes)
            {
                //递归调用
                GetBolcks(item, ref results);
            }
        }

        /// <summary>
        /// Mirrors the LayOutMode walk over sawTreeBlockResults and bolckSize. Intermediate nodes
        /// are never added, only the leaves under them.
        /// </summary>
        public static void GetBolcks(SawTreeBlockResult BolckResult, ref List<SawTreeBlockResult> results)
        {
            //没有子布局且有bolckSize属性时，把当前板件本身加入结果
            if (BolckResult.sawTreeBlockResults == null && BolckResult.bolckSize != null)
            {
                results.Add(BolckResult);
                return;
            }
            foreach (SawTreeBlockResult item in BolckResult.sawTreeBlockResults)
            {
                //递归调用
                GetBolcks(item, ref results);
            }
        }

        /// <summary>
        /// Unlike ContainBolckResults, this keeps intermediate nodes too. It returns every
        /// descendant in pre-order, each parent before its children. The root itself is never
        /// included.
        /// </summary>
        internal static List<LayOutMode> CollectLayOutModes(LayOutMode BolckResult)
        {
            List<LayOutMode> results = new List<LayOutMode>();
            AddLayOutModes(BolckResult, ref results);
            return results;
        }

        internal static List<SawTreeBlockResult> CollectBlockResults(SawTreeBlockResult BolckResult)
        {
            List<SawTreeBlockResult> results = new List<SawTreeBlockResult>();
            AddBlockResults(BolckResult, ref results);
            return results;
        }

        private static void AddLayOutModes(LayOutMode BolckResult, ref List<LayOutMode> results)
        {
            //判断该布局有layOutModes属性
            if (BolckResult.layOutModes != null)
            {
                foreach (LayOutMode item in BolckResult.layOutModes)
                {
                    //判断该布局有rectSize属性并且rectSize的isRenamant为false
                    if (item.rectSize != null)
                    {
                        // The continue also skips the remnant's whole subtree, so nothing under a
                        // remnant is collected.
                        if (item.rectSize.isRenamant)
                        {
                            continue;
                        }
                    }
                    results.Add(item);
                    //递归调用
                    AddLayOutModes(item, ref results);
                }
            }
            
        }

        /*
         * 
         * 功能：将分割后的板件放到results中
         * 参数：当前排版数据和存储处理后的结果列表results
         * 
         */
        private static void AddBlockResults(SawTreeBlockResult BolckResult, ref List<SawTreeBlockResult> results)
        {
            // A null child list adds nothing here, so a childless root gives an empty list.
            if (BolckResult.sawTreeBlockResults != null)
            {
                foreach (SawTreeBlockResult item in BolckResult.sawTreeBlockResults)
                {
                    // The two checks split children three ways. A non-remnant bolckSize is added
                    // and descended into. A remnant is dropped along with its subtree. A null
                    // bolckSize, such as a grouping node, is added and descended into. Example:
                    // for a root with children A (non-remnant) and B (remnant, holding C), the
                    // result is A followed by A's descendants, with B and C left out.
                    if (item.bolckSize != null)
                    {
                        if (!item.bolckSize.isRenamant)
                        {
                            results.Add(item);
                            //递归调用
                            AddBlockResults(item, ref results);
                        }
                    }
                    if (item.bolckSize==null)
                    {
                        results.Add(item);
                        //递归调用
                        AddBlockResults(item, ref results);
                    }
                }
            }
        }

        /*
         * 功能:统计sawBlockResult中分割出的板件数量（不含余料）
         * 参数:sawBlockResult为整块原板信息，子布局中的每一个元素为一个板件信息
         * 
         */
        public static int SawCount(SawTreeBlockResult sawBlockResult)
        {
            // The count is the length of the pre-order list from CollectBlockResults. It includes
            // nodes with a null bolckSize as well as leaves, and excludes the root and every
            // remnant subtree.
            List<SawTreeBlockResult> sawTreeBlockResults = CollectBlockResults(sawBlockResult);
            return sawTreeBlockResults.Count;
        }

        /***
         * 
         * 按各板件的切割方向累加对应的切割数值
         * 
         * ***/
        internal static decimal cutNum(SawTreeBlockResult sawBlockResult)
        {
            // Sums over the same non-remnant node list that SawCount counts.
            decimal decimals = 0;
            List<SawTreeBlockResult> sawTreeBlockResults = CollectBlockResults(sawBlockResult);
            foreach(SawTreeBlockResult result in sawTreeBlockResults)
            {
                // LeftRight cuts add VerticalValue, and every other direction adds
                // HorizontalValue. Example: one LeftRight node with VerticalValue 600 plus one
                // other node with HorizontalValue 400 gives 1000.
                if(result.cutDirectStyle == Enums.CutDirectStyle.LeftRight)
                {
                    decimals += result.VerticalValue;
                }
                else
                {
                    decimals += result.HorizontalValue;
                }
            }
            return decimals;
        }
    }
}
