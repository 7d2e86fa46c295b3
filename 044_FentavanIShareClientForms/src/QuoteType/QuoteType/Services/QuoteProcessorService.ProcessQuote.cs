/*
 * Prices each row of a quote table in place by matching it against candidate quote elements
 * fetched through GetFinalMatches. For every row, candidates first pass an equality filter over
 * each configured element whose expression is "=". A range step then keeps, for "L" and "R"
 * elements, only candidates at the nearest value below or above the row's value. The first
 * survivor's prices, info fields and id are written into the row; otherwise a not-matched text
 * goes into ElementInfo1. Each row then gets DataRowStatus 0, and the same table object is
 * returned.
 */
using ELTATO.Helpers;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.SplitOrder.QuoteTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Services
{
    public partial class QuoteProcessorService : IQuoteProcessorService, ITransientDependency
    {
        public async System.Threading.Tasks.Task<DataTable> ProcessQuoteAsync(DataTable dt, QuoteTypeDto quoteTypeDto, List<ElementViewModel> typeElements)
        {
            // Candidates are fetched once and reused for every row. Each candidate's Fields is
            // indexed by the same ElementSource names as the table's columns, and its Element
            // carries the values copied on a match.
            var finalMatches = await GetFinalMatches(dt, quoteTypeDto, typeElements);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                Console.WriteLine($"处理第 {i} 行数据: {String.Join(",", row.ItemArray)}");

                // 相等的条件
                var equalsMatches = finalMatches.Where(ele =>
                {
                    var ret = true;
                    typeElements.ForEach(fe =>
                    {
                        // True only when exactly one side is missing: the candidate field is null
                        // while the row cell has a value, or the reverse. When both are missing
                        // they count as agreeing, and the check falls through to the comparison.
                        if ((ele.Fields[fe.ElementSource] == null || Convert.IsDBNull(row[fe.ElementSource]))
                        && (ele.Fields[fe.ElementSource] != null || !Convert.IsDBNull(row[fe.ElementSource])))
                        {
                            ret = false;
                        }
                        // Once ret is false, every later element returns here, so a failed element
                        // cannot be overturned. This return only leaves the ForEach callback, not
                        // the outer Where.
                        if (!ret)
                        {
                            return;
                        }
                        if (fe.ElementExpression == "=")
                        {
                            var _sorce = ele.Fields[fe.ElementSource] ?? "";

                            // Matches when the trimmed texts are equal, or when both sides give
                            // the same nonzero FormatDecimal value. A zero numeric value never
                            // matches on its own, so zeros must also agree as text.
                            ret = _sorce.ToString().Trim() == row[fe.ElementSource].ToString().Trim()
                                || (Fentavan.Utility.Data.FormatHelper.FormatDecimal(ele.Fields[fe.ElementSource].ToString()) == Fentavan.Utility.Data.FormatHelper.FormatDecimal(row[fe.ElementSource].ToString())
                                    && Fentavan.Utility.Data.FormatHelper.FormatDecimal(ele.Fields[fe.ElementSource].ToString()) != 0);
                        }
                    });
                    return ret;
                }).ToList();

                // Elements whose expression is neither L nor R leave ret unchanged here, because
                // they were settled by the first pass. The first candidate that survives this pass
                // is used for the row.
                var matched = equalsMatches.Where(ele =>
                {
                    var ret = true;
                    typeElements.ForEach(fe =>
                    {
                        if ((ele.Fields[fe.ElementSource] == null || Convert.IsDBNull(row[fe.ElementSource]))
                        && (ele.Fields[fe.ElementSource] != null || !Convert.IsDBNull(row[fe.ElementSource])))
                        {
                            ret = false;
                        }
                        if (!ret)
                        {
                            return;
                        }
                        switch (fe.ElementExpression)
                        {
                            case "L":
                                // L picks the floor: among all equality survivors whose value is
                                // at or below the row's, it takes the largest. For example, with
                                // candidate values 10, 20 and 30 and a row value of 25, only
                                // candidates at 20 are kept.
                                ret = Fentavan.Utility.Data.FormatHelper.FormatDecimal(ele.Fields[fe.ElementSource].ToString())
                                    == equalsMatches
                                        .Where(w => Fentavan.Utility.Data.FormatHelper.FormatDecimal(w.Fields[fe.ElementSource].ToString()) <= Fentavan.Utility.Data.FormatHelper.FormatDecimal(row[fe.ElementSource].ToString()))
                                        .Max(m => Fentavan.Utility.Data.FormatHelper.FormatDecimal(m.Fields[fe.ElementSource].ToString()));
                                break;
                            case "R":
                                // R picks the ceiling, the smallest survivor value at or above the
                                // row's. In the same example, with a row value of 25, only
                                // candidates at 30 are kept.
                                ret = Fentavan.Utility.Data.FormatHelper.FormatDecimal(ele.Fields[fe.ElementSource].ToString())
                                    == equalsMatches
                                        .Where(w => Fentavan.Utility.Data.FormatHelper.FormatDecimal(w.Fields[fe.ElementSource].ToString()) >= Fentavan.Utility.Data.FormatHelper.FormatDecimal(row[fe.ElementSource].ToString()))
                                        .Min(m => Fentavan.Utility.Data.FormatHelper.FormatDecimal(m.Fields[fe.ElementSource].ToString()));
                                break;
                        }
                    });
                    return ret;
                }).FirstOrDefault();

                if (matched != null)
                {
                    // Copies thirty price columns, three info columns and the element id, so the
                    // table must already have columns with these names.
                    row["Price1"] = matched.Element.Price1;
                    row["Price2"] = matched.Element.Price2;
                    row["Price3"] = matched.Element.Price3;
                    row["Price4"] = matched.Element.Price4;
                    row["Price5"] = matched.Element.Price5;
                    row["Price6"] = matched.Element.Price6;
                    row["Price7"] = matched.Element.Price7;
                    row["Price8"] = matched.Element.Price8;
                    row["Price9"] = matched.Element.Price9;
                    row["Price10"] = matched.Element.Price10;
                    row["Price11"] = matched.Element.Price11;
                    row["Price12"] = matched.Element.Price12;
                    row["Price13"] = matched.Element.Price13;
                    row["Price14"] = matched.Element.Price14;
                    row["Price15"] = matched.Element.Price15;
                    row["Price16"] = matched.Element.Price16;
                    row["Price17"] = matched.Element.Price17;
                    row["Price18"] = matched.Element.Price18;
                    row["Price19"] = matched.Element.Price19;
                    row["Price20"] = matched.Element.Price20;
                    row["Price21"] = matched.Element.Price21;
                    row["Price22"] = matched.Element.Price22;
                    row["Price23"] = matched.Element.Price23;
                    row["Price24"] = matched.Element.Price24;
                    row["Price25"] = matched.Element.Price25;
                    row["Price26"] = matched.Element.Price26;
                    row["Price27"] = matched.Element.Price27;
                    row["Price28"] = matched.Element.Price28;
                    row["Price29"] = matched.Element.Price29;
                    row["Price30"] = matched.Element.Price30;
                    row["ElementInfo1"] = matched.Element.Info1;
                    row["ElementInfo2"] = matched.Element.Info2;
                    row["ElementInfo3"] = matched.Element.Info3;
                    row["QuoteTypeElementId"] = matched.Element.Id;
                    Console.WriteLine($"成功匹配: {matched.Element.Info1}, 价格: {matched.Element.Price1}");
                }
                else
                {
                    // On a miss only ElementInfo1 is written, and the price columns keep whatever
                    // the row already held.
                    row["ElementInfo1"] = "该数据未配到";
                    Console.WriteLine("未找到匹配项");
                }
                // Set for matched and unmatched rows alike.
                row["DataRowStatus"] = 0;
            }

            // Returns the input table itself, modified in place, not a copy.
            return dt;
        }
    }
}
