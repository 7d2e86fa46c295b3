/*
 * Orders the project's usable leftover stacks for working. An in-place score sort ranks the stacks
 * first, and each distinct stack ID then gets a rank label. Column sort rules fetched from the app
 * service then reorder the list, and each row finally gets a per-ID occurrence number. OrderBy and
 * ThenBy are stable, so rows tied on every configured column keep the score order.
 */
using Fentavan.Optimization.ElneLio;
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace BLL
{
    public partial class ElneLioBLL : ITransientDependency
    {
        /// <summary>
        /// 通过配置的虚拟垛型顺序排序
        /// </summary>
        /// <param name="stackDatas">项目工艺可用的余料库存</param>
        /// <returns></returns>
        private List<dynamic> BuildWorkingSeq(List<dynamic> stackDatas)
        {
            int i = 0;
            int j = 0;
            // Holds only distinct IDs; its count becomes the prefix of every StackSequence label.
            HashSet<Guid> OriginStackSet = new HashSet<Guid>();

            //格式key: 订单的原始料垛Id , value : 虚拟垛型排序序号
            Dictionary<Guid, string> OriginStackWorkingSeqDic = new Dictionary<Guid, string>();
            // Counts how many rows each ID has had so far.
            Dictionary<Guid, int> StackSequenceDic = new Dictionary<Guid, int>();
            foreach (var item in stackDatas)
            {
                OriginStackSet.Add(item.ID);
            }
            //对原始料垛排序
            stackDatas.Sort((x, x2) =>
            {
                // Stack types 3, 1 and 2 score 10, 9 and 8, and any other type scores 0. A partly
                // used stack (TotalNum below OriginStack) adds 0.1, and thickness 25 adds 100. For
                // example, type 1, 5 of 8 left and thickness 25 scores 109.1, which beats a full
                // type 3 stack of thickness 10 at 10.
                double score1 = 0;
                double score2 = 0;
                if (x.StackType == 3)
                {
                    score1 = 10;
                }
                if (x.StackType == 1)
                {
                    score1 = 9;
                }
                if (x.StackType == 2)
                {
                    score1 = 8;
                }
                if (x.TotalNum < x.OriginStack)
                {
                    score1 += 0.1;
                }
                if (x.Thickness == 25)
                {
                    score1 += 100;
                }
                if (x2.StackType == 3)
                {
                    score2 = 10;
                }
                if (x2.StackType == 1)
                {
                    score2 = 9;
                }
                if (x2.StackType == 2)
                {
                    score2 = 8;
                }
                if (x2.TotalNum < x2.OriginStack)
                {
                    score2 += 0.1;
                }
                if (x2.Thickness == 25)
                {
                    score2 += 100;
                }
                // Arguments are swapped so higher scores come first; List.Sort is unstable, so
                // equal scores have no fixed order.
                return Comparer<double>.Default.Compare(score2, score1);
            });

            foreach (var stack in stackDatas)
            {
                if (!OriginStackWorkingSeqDic.ContainsKey(stack.ID))
                {
                    // Only the first row of an ID takes a new rank. IDs A, A, B with two distinct
                    // IDs give A "2_1" and B "2_2".
                    OriginStackWorkingSeqDic.Add(stack.ID, $"{OriginStackSet.Count}_{++i}");
                }
                stack.StackSequence = OriginStackWorkingSeqDic[stack.ID];
            }
            // Result blocks until the configured column order is returned.
            var OriginStackWorkingSeq = _elneLioAppService.GetMaterialSeq().Result;

            //虚拟垛型未配置，以原始垛型顺序优先
            IOrderedEnumerable<dynamic> orderedItems = null;

            foreach (var item in OriginStackWorkingSeq)
            {
                if (orderedItems == null)
                {
                    // Items must be dictionary-backed for this cast; a column missing from an item
                    // sorts as -1.
                    Func<dynamic, object> firstKey = x =>
                    {
                        foreach (KeyValuePair<string, object> key in (IDictionary<string, object>)x)
                        {
                            if (key.Key == item.ColName)
                            {
                                return key.Value;
                            }
                        }
                        return (object)(-1);
                    };
                    // Any SortModel other than "倒序" starts an ascending order.
                    orderedItems = item.SortModel == "倒序" ? stackDatas.OrderByDescending(firstKey) : stackDatas.OrderBy(firstKey);
                }
                // Each rule, the first included, is appended as a further key; a SortModel that is
                // neither value adds none.
                if (item.SortModel == "正序")
                {
                    orderedItems = orderedItems.ThenBy(x =>
                    {
                        foreach (KeyValuePair<string, object> key in (IDictionary<string, object>)x)
                        {
                            if (key.Key == item.ColName)
                            {
                                return key.Value;
                            }
                        }
                        return (object)(-1);
                    });
                }
                if (item.SortModel == "倒序")
                {
                    orderedItems = orderedItems.ThenByDescending(x =>
                    {
                        foreach (KeyValuePair<string, object> key in (IDictionary<string, object>)x)
                        {
                            if (key.Key == item.ColName)
                            {
                                return key.Value;
                            }
                        }
                        return (object)(-1);
                    });
                }
            }

            // The sorts run here; with no rules the score-sorted list is returned as is.
            if (orderedItems != null)
                stackDatas = orderedItems.ToList();

            foreach (var item in stackDatas)
            {
                if (!StackSequenceDic.ContainsKey(item.ID))
                {
                    StackSequenceDic.Add(item.ID, j);
                }
                // Numbers are per ID, not global: rows A, B, A get 1, 1, 2.
                item.MaterialSeq = ++StackSequenceDic[item.ID];
            }
            return stackDatas;
        }
    }
}
