/*
 * Collects an order's header rows from a JSON model's parameter arrays, keeping only parameters
 * configured as page heads, grouping their display values by title and ordering the rows by each
 * head's show index.
 */
using Fentavan.AssemblyDataAnalysis.Helper;
using Fentavan.AssemblyDataAnalysis.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using System;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        private static void GetOrderHeaderParam(dynamic model, Order order, PageConfig pageConfig)
        {
            dynamic parameters = new JArray();

            if (model["parameters"] != null)
            {
                // Merge with default settings appends, so parameters, then constParameters, then
                // ignoreParameters are walked in that order.
                parameters.Merge(model["parameters"]);
            }

            if (model["constParameters"] != null)
            {
                parameters.Merge(model["constParameters"]);
            }

            if (model["ignoreParameters"] != null)
            {
                parameters.Merge(model["ignoreParameters"]);
            }

            if (parameters.Count > 0)
            {
                foreach (var param in parameters)
                {
                    // Entries without a name, or whose value is missing or only whitespace,
                    // produce no header row.
                    if (param.name == null || param.name.ToString().Trim() == "" || param.value == null || param.value.ToString().Trim() == "")
                    {
                        continue;
                    }

                    string title = param.displayName?.ToString();

                    // Falls back to the name when displayName is absent or empty; a
                    // whitespace-only displayName is kept as is.
                    title = (title ?? "") == "" ? param.name : title;

                    string value = GetValueDisplay(param["optionValues"], param.name.ToString(), param.value.ToString(), pageConfig.ValueDisplayJArray);

                    // Parameters whose name matches no configured head variable are dropped here.
                    PageHeadConfig head = pageConfig.PageHeadConfigList.Find(x => x.VarName == param.name.ToString());

                    if (head != null)
                    {
                        // Rows are keyed by title, so parameters sharing a title add values to one
                        // row whose Index comes from the first match.
                        OrderHeaderModel header = order.OrderHeaderInfo.Find(item => item.Title == title);
                        if (header == null)
                        {
                            header = new OrderHeaderModel
                            {
                                Index = head.ShowIndex,
                                Title = title
                            };
                            order.OrderHeaderInfo.Add(header);
                        }

                        header.AddValue(value);
                    }
                }
                //排序
                order.OrderHeaderInfo.Sort((x,y) => x.Index-y.Index);
            }
        }
    }
}
