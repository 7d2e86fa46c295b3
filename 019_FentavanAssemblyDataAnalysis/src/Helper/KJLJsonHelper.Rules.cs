/*
 * Checks an order's model data against a list of rules in parallel, records an ErrorInfo for each
 * rule that matches, and applies each matching rule's modifications to a private copy of the
 * original JSON. CheckRule lets RuleHelper prepare the rules once, then for each rule builds match
 * sets per condition and combines them, either by intersecting them or by evaluating the rule's
 * condition group. The left/right models of each match become the error's model list, which also
 * selects the rows to modify. order.Errorlist and order.RuleLogList are shared by all iterations
 * and are written only under locks. GetValueDisplay turns a raw value into a display name.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        /// <summary>
        /// 获取显示的值
        /// </summary>
        /// <param name="optionValues">选项值</param>
        /// <param name="varName">变量名</param>
        /// <param name="varValue">变量值</param>
        /// <param name="valueDisplayJArray">值显示设置数组</param>
        /// <returns></returns>
        private static string GetValueDisplay(JArray optionValues, string varName, string varValue, JArray valueDisplayJArray)
        {
            // An empty or whitespace-only name means nothing has been found yet, so the lookup
            // falls through to the next source.
            string displayName = "";
            if (optionValues != null)
            {
                foreach (JObject optionValue in optionValues)
                {
                    // The first option whose value matches wins. Each option needs "value" and
                    // "name" keys, because ToString is called on them directly.
                    if (optionValue["value"].ToString() == varValue)
                    {
                        displayName = optionValue["name"].ToString();
                        break;
                    }
                }
            }
            if (displayName.Trim() == "")
            {
                // valueDisplayJArray has no null check, so it must be non-null whenever the option
                // lookup found nothing. Example: for varName "color" and varValue "1", an entry
                // with varName "color", varValue "1" and varDisplayName "Red" yields "Red".
                foreach (var item in valueDisplayJArray)
                {
                    if (item["varName"].ToString() == varName && item["varValue"].ToString() == varValue)
                    {
                        displayName = item["varDisplayName"].ToString();
                        break;
                    }
                }
            }
            if (displayName.Trim() != "")
            {
                return displayName;
            }
            else
            {
                // When neither source names the value, the raw value itself is shown.
                return varValue;
            }
        }

        public static void CheckRule(Order order, JObject paramModel, JObject orgJson, JArray rules)
        {
            RuleHelper.GetRuleModelsFromKJL(paramModel, rules);
            // Serializing and re-parsing makes an independent copy, so ModifyJson edits never
            // reach the caller's orgJson.
            var json = JObject.Parse(JsonConvert.SerializeObject(orgJson));
            // One start time is shared by all rules, so the 15-minute limit covers the whole check
            // and not each rule separately.
            var startTime = DateTime.Now;
            var po = new ParallelOptions();
            Parallel.ForEach(rules, po, (rule, loopState) =>
            {
                // Once an iteration has called Stop, rules that have not started yet return here
                // without being evaluated.
                if (loopState.IsStopped)
                {
                    return;
                }
                // The log entry is created before the try block so that the finally block records
                // it, with its end time, even when the rule throws.
                var tLogDto = new JsonCheckRuleLogDto(null, null, null, null, rule["id"].ToString(), rule["title"].ToString(), false, DateTime.Now);
                try
                {
                    #region DateTime
                    var totalPassedTime = DateTime.Now - startTime;
                    // A rule that begins 16 minutes after the start throws here, and the catch
                    // block then stops the loop.
                    if (totalPassedTime.TotalMinutes > 15)
                    {
                        throw new UserFriendlyException("总耗时超过15分钟");
                    }
                    #endregion
                    var models = rule["models"].ToObject<List<JObject>>();
                    var checkList = RuleHelper.CheckRuleCondition(paramModel, models, (JArray)rule["conditions"], rule["modelRange"].ToString(), startTime, loopState);
                    ConcurrentDictionary<string, JObject> checkResult = null;
                    // With no condition group, or an empty one, a result counts only if it matched
                    // every condition.
                    if (rule["conditionGroup"] == null || (rule["conditionGroup"] as JObject).Properties().Count() == 0)//没有组判断条件组的场合
                    {
                        foreach (var kp in checkList)
                        {

                            if (checkResult == null)
                            {
                                checkResult = kp.Value;
                            }
                            else
                            {
                                // Keeps the keys that are present in every condition's result set.
                                // Example: keys {r1, r2, ","} and {r2, r3} leave {r2}.
                                checkResult = new ConcurrentDictionary<string, JObject>(checkResult.Where(a => a.Key != "," && kp.Value.Any(b => a.Key == b.Key)));
                            }
                        }
                        if (checkResult != null)
                        {
                            // With a single condition, the first dictionary is taken over
                            // unfiltered, so any "," key is removed here.
                            checkResult.RemoveAll(x => x.Key == ",");
                        }
                    }
                    else//有组判断条件组的场合
                    {
                        var groupCheckList = RuleHelper.GetConditionGroupModel(paramModel, (JObject)rule["conditionGroup"], models);
                        for (int i = 0; i < groupCheckList.Count; i++)
                        {
                            //i表示临盘编号
                            var kp = groupCheckList.ElementAt(i);
                            // Each item of a group entry is added as both the left and the right
                            // value of a result.
                            if (kp.Value.Count > 0)
                            {

                                for (int j = 0; j < kp.Value.Count; j++)
                                {
                                    //j表示规则条件序号
                                    RuleHelper.AddFormatResult(checkList, new JObject() { { "id", kp.Key } }, (JObject)kp.Value[j], (JObject)kp.Value[j]);
                                }

                            }
                            else
                            {
                                // An entry with no items is still added, with null left and right,
                                // so its key takes part in the group evaluation.
                                RuleHelper.AddFormatResult(checkList, new JObject() { { "id", kp.Key } }, null, null);
                            }
                        }
                        checkResult = RuleHelper.GetConditionGroupResult((JObject)rule["conditionGroup"], checkList);
                    }

                    // checkResult is still null when checkList is empty and there is no condition
                    // group, and the rule then records no error.
                    if (checkResult != null && checkResult.Count > 0)
                    {
                        List<JObject> errorModels = checkResult.Select(x => x.Value).ToList();
                        List<JObject> modelList = new List<JObject>();
                        foreach (var errorItem in errorModels)
                        {
                            // Errors with an empty or missing left or right side are skipped for
                            // that side. A present side must carry isVirtual, and rows that are
                            // already listed are not added again.
                            if (!string.IsNullOrEmpty(errorItem["left"]?.ToString()) && !(bool)errorItem["left"]["isVirtual"] && modelList.FindIndex(it => it["rowId"].ToString() == errorItem["left"]["rowId"].ToString()) == -1)
                            {
                                modelList.Add(errorItem["left"] as JObject);
                            }
                            if (!string.IsNullOrEmpty(errorItem["right"]?.ToString()) && !(bool)errorItem["right"]["isVirtual"] && modelList.FindIndex(it => it["rowId"]?.ToString() == errorItem["right"]["rowId"]?.ToString()) == -1)
                            {
                                modelList.Add(errorItem["right"] as JObject);
                            }
                        }
                        // Holding this lock also serializes the edits to the shared json copy and
                        // the writes to order.ModifyJson.
                        lock (order.Errorlist)
                        {
                            Guid? TreeNodeId = null;
                            // A missing or unparsable treeNodeId leaves TreeNodeId null.
                            if (Guid.TryParse(rule["treeNodeId"]?.ToString(), out Guid _TreeNodeId))
                            {
                                TreeNodeId = _TreeNodeId;
                            }
                            // Because numbering happens under the lock, ErrorNumber follows the
                            // order in which rules finish, not their order in the list.
                            order.Errorlist.Add(new ErrorInfo()
                            {
                                SalesOrderId = order.SalesOrderNo,
                                SalesOrderNo = order.SalesOrderNo,
                                OrderId = order.OrderId,
                                ErrorNumber = order.Errorlist.Count + 1,
                                RuleID = rule["id"].ToString(),
                                TreeNodeId = TreeNodeId,
                                ErrorName = rule["title"].ToString(),
                                ErrorMessage = rule["remark"].ToString(),
                                ErrorLevel = rule["errorLevel"].ToString(),
                                ErrorModelList = modelList,
                                ShowIndex = rule.Value<int>("showIndex")
                            });
                            //生成修改后的JSON数据
                            if (modelList != null && rule["modifys"] != null && rule["modifys"].Type == JTokenType.Array)
                            {
                                foreach (JObject modifyCondition in rule["modifys"])
                                {
                                    List<string> rowIds = new List<string>();
                                    // Round-tripping through JSON turns the modify's "models"
                                    // array into a list of strings.
                                    var searchmodels = JsonConvert.DeserializeObject<List<String>>(JsonConvert.SerializeObject(modifyCondition["models"]));
                                    foreach (JObject item in modelList)
                                    {
                                        // A row is modified when its ruleModelId appears in the
                                        // modify's model list.
                                        if (searchmodels.FindIndex(x => item["ruleModelId"].ToString() == x) != -1)
                                        {
                                            rowIds.Add(item["rowId"].ToString());
                                        }
                                    }
                                    if (rowIds.Count > 0)
                                    {
                                        order.ModifyStatus = 1;
                                        RuleHelper.ModifyJson(json, rowIds, (JObject)modifyCondition["modifyValue"]);//修改数据
                                        // The output is re-serialized after each modification, so
                                        // ModifyJson holds the combined edits of every matching
                                        // rule so far.
                                        order.ModifyJson = JsonConvert.SerializeObject(json);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Stops the remaining iterations. The rethrown exception names the failing
                    // rule, and Parallel.ForEach passes it to the caller inside an
                    // AggregateException.
                    loopState.Stop();
                    string exceptionMessage = RuleHelper.GetAllExceptions(ex);
                    throw new UserFriendlyException($"检测规则(id:{rule["id"].ToString()},标题:{rule["title"].ToString()})发生错误,错误详情:{exceptionMessage}");
                }
                finally
                {
                    tLogDto.CheckEndTime = DateTime.Now;
                    // RuleLogList has its own lock, so logs from failing and passing rules alike
                    // are added one at a time.
                    lock (order.RuleLogList)
                    {
                        order.RuleLogList.Add(tLogDto);
                    }
                }
            });
        }
    }
}
