/*
 * Gathers a model's parameters from three JSON arrays, sorts them by name and appends the ones
 * worth showing to the DTO's order item list, then orders that list by Index. The page
 * configuration decides what is shown: every parameter when IsDisplayAllVar is true, otherwise
 * only names with a matching PagePropConfigList entry. The DTO is changed in place, and names
 * already in its list are left untouched.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {

        private static void GetDiyParam(dynamic model, Models.Models dto, PageConfig pageConfig)
        {
            dynamic modelParam = new JArray();

            if (model["parameters"] != null)
            {
                // With default merge settings JArray.Merge concatenates, so parameters come first,
                // then constParameters, then ignoreParameters.
                modelParam.Merge(model["parameters"]);
            }

            if (model["constParameters"] != null)
            {
                modelParam.Merge(model["constParameters"]);
            }

            if (model["ignoreParameters"] != null)
            {
                modelParam.Merge(model["ignoreParameters"]);
            }

            // LINQ orderby is stable, so parameters that share a name keep the merge order above.
            modelParam = new JArray(from obj in (modelParam as JArray)
                                    orderby (string)obj["name"]
                                    select obj);

            // The title only changes when there is at least one parameter; a missing modelName or
            // modelBrandGoodCode becomes empty, giving e.g. " : B".
            if (modelParam.Count > 0)
            {
                //改变标题
                dto.OrderItemTitle = (model["modelName"] ?? "") + " : " + (model["modelBrandGoodCode"] ?? "");

                foreach (dynamic param in modelParam)
                {
                    // Blank or missing names or values are skipped and never reach the list.
                    if (param.name == null || param.name.ToString().Trim() == "" || param.value == null || param.value.ToString().Trim() == "")
                    {
                        continue;
                    }

                    string key = Convert.ToString(param.name);
                    string displayKey = param.displayName?.ToString() ?? "";
                    string value = param.value.ToString();

                    string displayValue = "";

                    // CZ entries take textureName directly instead of looking up optionValues.
                    if (param.simpleName == "CZ")
                    {
                        displayValue = param.textureName;
                    }
                    else
                    {
                        displayValue = GetValueDisplay(param["optionValues"], param.name.ToString(), param.value.ToString(), pageConfig.ValueDisplayJArray);
                    }
                    //多语言变量设置
                    var ppConfig = pageConfig.PagePropConfigList.Find(x => x.VarName == param.name.ToString());

                    // Only the first parameter with a given name is added; later duplicates find
                    // it here and are ignored.
                    PartModel itemFind = dto.OrderItemInfo.Find(item => item.Name == key);

                    if (itemFind == null
                    &&
                    (
                    (pageConfig.IsDisplayAllVar == true)
                    ||
                    (ppConfig != null)
                    )
                    )
                    {
                        // Index is assigned in order of addition, e.g. with three items already
                        // listed the new one gets 4.
                        if (pageConfig.IsDisplayAllVar == true)
                        {
                            PartModel part = new PartModel
                            {
                                Index = dto.OrderItemInfo.Count() + 1,
                                Name = key,
                                DisplayName = displayKey,
                                Value = value,
                                DisplayValue = displayValue
                            };
                            dto.OrderItemInfo.Add(part);
                        }
                        else if (ppConfig != null)
                        {
                            // ShowIndex from the config sets the position, so configured entries
                            // can interleave with existing ones.
                            PartModel part = new PartModel
                            {
                                Index = ppConfig.ShowIndex,
                                Name = key,
                                DisplayName = displayKey,
                                Value = value,
                                DisplayValue = displayValue
                            };
                            dto.OrderItemInfo.Add(part);
                        }
                    }
                }

                //排序
                dto.OrderItemInfo.Sort(delegate (PartModel x, PartModel y)
                {
                    // Sorts ascending by Index; List.Sort is not stable, so equal indices may
                    // swap.
                    return x.Index - y.Index;
                });
            }
        }
    }
}
