/*
 * Matches rule-model conditions against a nested JSON parameter model and evaluates rule
 * conditions and condition groups over the matched models. GetRuleModelsFromKJL clears each rule
 * model's rowIds and virtualModels, then FindModel walks the tree and stamps a dash-joined _rowId
 * on every child such as "2-0-4"; it uses MapModel to record matching row ids, and
 * FindVirtualModel records top-level matches as GUIDs. CheckRuleCondition resolves those row ids
 * through GetModelValue into entries carrying a value and geometry. It compares them by value or
 * by geometric distance and stores matching pairs through AddFormatResult, keyed
 * "leftRowId,rightRowId". GetConditionGroupResult and CalcCondition fold the per-condition
 * dictionaries with AND, OR and NOT, and ModifyJson writes template values back into models found
 * by row id. Rule JObjects and the parameter model are changed in place, so FindModel must run
 * before any row id is resolved.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Fentavan.AssemblyDataAnalysis;
using Fentavan.AssemblyDataAnalysis.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    /// <summary>
    /// Holds no state of its own; every result lives in the JObjects and dictionaries the callers
    /// pass in, several of which the methods change in place.
    /// </summary>
    public static class RuleHelper
    {
        /// <summary>
        /// 从酷家乐中得到规则计算所需要的模型
        /// </summary>
        /// <param name="paramModel">酷家乐参数化模型</param>
        /// <param name="rules">规则Json</param>
        public static void GetRuleModelsFromKJL(JObject paramModel, JArray rules)
        {
            // Any failure during the reset or the tree walk is rethrown as a plain Exception whose
            // message carries only the inner message text, so callers cannot tell which rule or
            // model failed except from that text.
            try
            {
                // With null rules nothing happens; the parameter model gets no _rowId or
                // _subModelIds marks in that case.
                if (rules != null)
                {
                    // Every rule must carry a "models" array. Giving each entry fresh empty rowIds
                    // and virtualModels arrays means a second call on the same rules replaces
                    // earlier matches instead of adding to them.
                    foreach (JObject jObject in rules)
                    {
                        foreach (JObject item in (JArray)jObject["models"])
                        {
                            item["rowIds"] = new JArray();
                            item["virtualModels"] = new JArray();
                        }
                    }
                    // The walk starts with an empty row id, so the root's direct children get ids
                    // "0", "1", … and deeper nodes get ids such as "0-3" or "0-3-1".
                    FindModel(paramModel, rules, "");
                    // Runs after FindModel, so the copy it takes of the root already holds the
                    // _subModelIds array that FindModel added.
                    FindVirtualModel(paramModel, rules);
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"从酷家乐获取规则模型时发生错误,请检查酷家乐JSON文件和规则文件,错误信息:{ex.Message}");
            }
        }

        /// <summary>
        /// 查找规则模型
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="rules">规则</param>
        /// <param name="rowId">轴线指引</param>
        public static void FindModel(JObject model, JArray rules, string rowId)
        {
            // Each node of the tree is tested against every model rule of every rule. A model rule
            // records the node only when its map conditions pass and include a true _thisModel
            // item.
            foreach (var rule in rules)
            {
                foreach (JObject modelRule in (JArray)((JObject)rule)["models"])
                {
                    //模型映射判断是否有模型
                    var rowIdList = new List<string>();
                    // A fresh list per model rule keeps row ids found for one rule model out of
                    // another. MapModel may add several ids, for example the current node and
                    // matching children reached through a subModels array condition.
                    if (MapModel(model, modelRule["mapCondition"] as JArray, rowIdList, rowId))
                    {
                        rowIdList.ForEach(id =>
                        {
                            JArray rowIds = modelRule["rowIds"] as JArray;
                            // The group number is the first dash segment, so "3-0-5" goes into
                            // group "3" and a top-level id "3" forms its own group "3".
                            var groupNo = id.Split("-")[0];
                            JArray gp = null;
                            // Scans the rule model's existing groups for one with this group
                            // number; gp stays null when the group is new.
                            foreach (JObject subGroup in rowIds)
                            {
                                if (subGroup["groupNo"].ToString() == groupNo)
                                {
                                    gp = (JArray)subGroup["group"];
                                }
                            }
                            // Creates {groupNo, group: []} on first use, so rowIds ends up as one
                            // entry per top-level branch that holds any match.
                            if (gp == null)
                            {
                                var json = new JObject();
                                json.Add("groupNo", groupNo);
                                gp = new JArray();
                                json.Add("group", gp);
                                rowIds.Add(json);
                            }
                            // Keeps each id once per group, because the same node can be reported
                            // again by nested MapModel calls made while later nodes are visited.
                            if (gp.ToObject<List<string>>().FindIndex(item => item == id) == -1)
                                gp.Add(id);
                        });
                    }
                }
            }
            // Children come from paramModel when present, else from subModels. The same precedence
            // is used by GetModelByRowId, so the ids stamped here resolve back to the same nodes.
            JArray subModels = null;
            if (model["paramModel"] != null)
                subModels = (JArray)model["paramModel"];
            else if (model["subModels"] != null)
                subModels = (JArray)model["subModels"];
            // Every visited node gets a _subModelIds array. GetModelValue and
            // GetConditionGroupModel later copy it into each entry as modelIds.
            if (model["_subModelIds"] == null)
                model.Add("_subModelIds", new JArray());
            // A node lists itself only when it has both an id and a paramPlankPath.
            if (model["id"] != null && model["paramPlankPath"] != null)
            {
                (model["_subModelIds"] as JArray).Add(model["id"].ToString());
            }
            // A leaf node has neither paramModel nor subModels, so the recursion stops here.
            if (subModels != null)
            {
                // The separator is added only below the root, so a root child gets "2" rather than
                // "-2", and a child of "2" gets "2-0".
                rowId += rowId == "" ? "" : "-";
                for (int i = 0; i < subModels.Count; i++)
                {
                    JObject subModel = (JObject)subModels[i];
                    // A _rowId that is already set is kept. MapModel may have stamped it while
                    // scanning a subModels array with the same parent-id-dash-index scheme.
                    if (subModel["_rowId"] == null)
                        subModel["_rowId"] = rowId + i;
                    // Only direct children are added to the parent's list; a grandchild's id goes
                    // into its own parent's _subModelIds, not into the root's.
                    if (subModel["id"] != null && subModel["paramPlankPath"] != null)
                    {
                        (model["_subModelIds"] as JArray).Add(subModel["id"].ToString());
                    }
                    // The walk is depth-first: a child is matched against all rules before any of
                    // its own children are visited.
                    FindModel(subModel, rules, subModel["_rowId"].ToString());
                }
            }
        }

        /// <summary>
        /// 查找虚拟模型
        /// </summary>
        /// <param name="order">模型(排除PramModel)</param>
        /// <param name="rules">规则</param>
        public static void FindVirtualModel(JObject order, JArray rules)
        {
            // A serialize-and-parse round trip gives a detached deep copy, so removing paramModel
            // below does not touch the caller's tree.
            var order1 = JObject.Parse(JsonConvert.SerializeObject(order));
            // Without paramModel, the top-level conditions can only see order-level properties,
            // and any subModels array still present.
            order1.Remove("paramModel");
            foreach (var item in rules)
            {
                // A throwaway row-id list and an empty row id mean no node is recorded. Instead,
                // each matching model rule gets one new GUID per call, which
                // GetConditionGroupModel later turns into an entry whose isVirtual is true.
                foreach (JObject modelRule in (JArray)((JObject)item)["models"])
                {
                    //模型映射判断是否有模型
                    if (MapModel(order1, modelRule["mapCondition"] as JArray, new List<string>(), ""))
                    {
                        (modelRule["virtualModels"] as JArray).Add(Guid.NewGuid().ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 映射模型
        /// </summary>
        /// <param name="model">当前模型</param>
        /// <param name="mapItems">映射子条件</param>
        /// <param name="rowIdList">行号列表</param>
        /// <param name="rowId">当前模型的轴线指引</param>
        /// <returns></returns>
        public static bool MapModel(JObject model, JArray mapItems, List<string> rowIdList, string rowId)
        {
            // An empty condition list starts as false, so a rule model with no mapCondition items
            // never matches anything.
            bool continued = mapItems.Count > 0;
            // needAdd is set by a true _thisModel item and decides whether the node's row id is
            // recorded once every condition has passed.
            bool needAdd = false;//增加行号
            foreach (JObject mapItem in mapItems)
            {
                // attrName is stripped of a leading underscore below, while modelValue keeps the
                // raw key so the "_subModels" form can still be recognised in the array branch.
                string attrName = mapItem["key"].ToString();
                string modelValue = mapItem["key"].ToString();
                string type = mapItem["type"].ToString();
                // _thisModel is a marker, not an attribute test. Its value must parse with
                // Convert.ToBoolean ("true"/"false"), otherwise the call throws.
                if (attrName == "_thisModel")
                {
                    if (Convert.ToBoolean(mapItem["value"].ToString()))
                        needAdd = true;
                    continue;
                }
                // A leading underscore only changes how the key is written: "_subModels" reads the
                // subModels attribute but also turns on the deeper search below.
                if (attrName.Substring(0, 1) == "_")
                {
                    attrName = attrName.Substring(1, attrName.Length - 1);
                }
                // A missing attribute ends the whole evaluation at once. For scalar types the
                // result is the operator applied to null, so "Empty", "Not Exists" or "!=" can
                // still succeed. No row id is added in that case, and later items are not checked.
                if (model[attrName] == null)
                {
                    return type != "array" && type != "object" ? CalcConditionValue(mapItem["operational"].ToString(), null, mapItem["value"].ToString()) : false;
                }
                switch (type)
                {
                    // An array condition's value is a list of sub-condition groups; each group
                    // must be met by at least one element of the model's array.
                    case "array":
                        {
                            // An attribute that exists but is not an array fails the condition.
                            if (model[attrName] == null || model[attrName].Type != JTokenType.Array)
                            {
                                continued = false;
                                break;
                            }
                            //数组向下查找 查找数组是否存在元素满足映射条件，有则continued 继续模型映射后续，没有终止子数组查询 设置model的条件状态为false
                            //_开头的属性仅在数组具体元素进行判断，避免先被子节点的属性匹配还要查询深一层的麻烦
                            var mapValue = (JArray)mapItem["value"];
                            var modelValue1 = (JArray)model[attrName];
                            var flag = false;//确保所有子条件都满足
                            // flag is reset for each sub-condition group and tells whether any
                            // element met that group.
                            foreach (JObject item in mapValue)
                            {
                                flag = false;
                                foreach (JObject value in modelValue1)
                                {
                                    // A subModels element without a row id gets
                                    // parent-id-dash-index, so parent "2" and index 3 give "2-3".
                                    // This matches what FindModel would later assign.
                                    if (attrName == "subModels" && value["_rowId"] == null)
                                        value["_rowId"] = rowId + "-" + modelValue1.IndexOf(value);
                                    // While scanning subModels, each element's own row id is
                                    // passed down, so a _thisModel item inside the nested
                                    // conditions records that child; the shared rowIdList collects
                                    // it for the caller.
                                    if (MapModel(value, item["value"] as JArray, rowIdList, attrName == "subModels" ? value["_rowId"].ToString() : rowId))
                                    {
                                        flag = true;
                                    }
                                    //条件可以有多层嵌套，带_subModels存在才计算，执行映射子项需要重新包装外部结构
                                    if (modelValue == "_subModels" && value["subModels"] != null)
                                    {
                                        // With the "_subModels" key, the same condition is
                                        // reapplied one level lower on each element that has its
                                        // own subModels. A match at any depth then counts as a
                                        // match, and each matching descendant can record its row
                                        // id.
                                        if (MapModel(value, new JArray() { mapItem }, rowIdList, value["_rowId"].ToString()))
                                        {
                                            flag = true;
                                        }
                                    }
                                    // For arrays other than subModels, the first matching element
                                    // is enough. For subModels the scan goes on so that every
                                    // matching child records its row id.
                                    if (flag && attrName != "subModels")//符合子数组元素满足子条件 结束子数组的遍历
                                        break;
                                }
                                // Each sub-condition group is folded in with AND, so one unmet
                                // group makes the whole array condition fail.
                                continued &= flag;
                            }
                            // When the condition's value array is empty, flag is still false here,
                            // so the array condition fails.
                            continued &= flag;//所有映射子项都要满足，结果加和
                        }
                        break;
                    case "object":
                        {
                            if (model[attrName] == null || model[attrName].Type != JTokenType.Object)
                            {
                                continued = false;
                                break;
                            }
                            // A nested object is judged by its own condition list with the same
                            // row id and row-id list; its result replaces continued.
                            continued = MapModel(model[attrName] as JObject, mapItem["value"] as JArray, rowIdList, rowId);
                        }
                        break;
                    default:
                        {
                            var modelValue1 = model[attrName].ToString();
                            // JSON booleans print as "True"/"False", so they are lowered to match
                            // a condition value written as "true" or "false" under "==".
                            if (model[attrName].Type == JTokenType.Boolean)
                            {
                                modelValue1 = modelValue1.ToLower();
                            }
                            continued = CalcConditionValue(mapItem["operational"].ToString(), modelValue1, mapItem["value"].ToString());
                        }
                        break;
                }
                // Evaluation stops at the first failing condition; the conditions after it are not
                // evaluated.
                if (!continued)
                {
                    break;
                }
            }

            // A node is recorded only when every condition passed and _thisModel was true. _rowId
            // is preferred; otherwise the node's JSON path is used, and since the root's path is
            // empty the root is never recorded this way.
            if (continued && needAdd)
            {
                if (model["_rowId"] != null)
                {
                    rowIdList.Add(model["_rowId"].ToString());
                }
                else if (!string.IsNullOrWhiteSpace(model.Path))
                {
                    rowIdList.Add(model.Path);
                }
            }
            return continued;
        }

        /// <summary>
        /// 对比属性
        /// </summary>
        /// <param name="model"></param>
        /// <param name="kp"></param>
        /// <returns></returns>
        public static bool ContrastAttribute(JObject model, JProperty kp)
        {
            // A missing property fails. Otherwise both sides are compared as strings, so the
            // number 1 and the string "1" are equal.
            if (model.Property(kp.Name) == null)
            {
                return false;
            }
            return model[kp.Name].ToString() == kp.Value.ToString();
        }

        /// <summary>
        /// 检查条件
        /// </summary>
        /// <param name="paramModel">参数化模型</param>
        /// <param name="models">模型库</param>
        /// <param name="conditions">条件</param>
        /// <returns>返回结果  key :条件ID  value：在条件下对比后符合条件的模型对比结果</returns>
        public static ConcurrentDictionary<string, ConcurrentDictionary<string, JObject>> CheckRuleCondition(JObject paramModel, List<JObject> models, JArray conditions, string modelRange, DateTime startTime, ParallelLoopState parentLoopState)
        {
            // ruleStartTime drives the 5-minute limit for this call, while startTime comes from
            // the caller and drives the 15-minute total limit.
            DateTime ruleStartTime = DateTime.Now;
            // Outer key is the condition id; the inner key is "leftRowId,rightRowId" as built by
            // AddFormatResult.
            var result = new ConcurrentDictionary<string, ConcurrentDictionary<string, JObject>>();
            foreach (JObject condition in conditions)
            {
                try
                {
                    // parentLoopState belongs to an outer parallel loop; once it is stopped, the
                    // results gathered so far are returned without checking the remaining
                    // conditions.
                    if (parentLoopState.IsStopped)
                    {
                        return result;
                    }
                    // Registers the condition with a placeholder keyed ",", so every condition id
                    // is present in the result even with no matches; GetConditionGroupResult
                    // removes that key later.
                    AddFormatResult(result, condition, null, null);
                    // Each side becomes a list of entries, one per matched row id, carrying
                    // groupNo, id, rowId, value and geometry.
                    var leftModels = GetModelValue(paramModel, models, (JArray)condition["leftModels"], condition["leftModelValue"], condition["leftModelValueFormula"]?.ToString());
                    var rightModels = GetModelValue(paramModel, models, (JArray)condition["rightModels"], condition["rightModelValue"], condition["rightModelValueFormula"]?.ToString());
                    string conditionOperator = condition["operator"].ToString();
                    string value = condition["compareValue"].ToString();
                    string operType = condition["operType"].ToString();
                    string directionRef = condition["directionRef"].ToString();
                    // A missing isCompareSameId reads as false, which makes the geometric branch
                    // skip pairs whose two entries have the same id.
                    var isCompareSameId = ((JToken)condition).Value<bool>("isCompareSameId");
                    // No right-side ids configured means a single-sided test: each left value is
                    // compared directly with compareValue.
                    if ((condition["rightModels"] as JArray).Count == 0)
                    {
                        foreach (var leftModel in leftModels)
                        {
                            var leftModelValue = ((JToken)leftModel).Value<string>("value");
                            // Example: value "A_B_C" with separator "_" and splitIndex 1 gives
                            // "B". With splitIndex 5 it gives null, so only operators that accept
                            // null, such as "Empty" or "Not Exists", can pass.
                            if (operType == "split" && leftModelValue != null)
                            {
                                var separator = condition["separator"].ToString();
                                var splitIndex = Convert.ToInt32(condition["splitIndex"].ToString());
                                var leftValues = leftModelValue.Split(separator);
                                if (leftValues.Count() > splitIndex)
                                {
                                    leftModelValue = leftValues[splitIndex];
                                }
                                else
                                {
                                    leftModelValue = null;
                                }
                                if (CalcConditionValue(conditionOperator, leftModelValue, value))
                                {
                                    AddFormatResult(result, condition, (JObject)leftModel, null);
                                }
                            }
                            else
                            {
                                if (CalcConditionValue(conditionOperator, leftModelValue, value))
                                {
                                    AddFormatResult(result, condition, (JObject)leftModel, null);
                                }
                            }

                        }
                        // Skips the pairing logic below and moves on to the next condition.
                        continue;
                    }

                    //当右侧模型不存在是该条件合规
                    bool whenRightModelNotExists = condition["whenRightModelNotExists"] != null && Convert.ToBoolean(condition["whenRightModelNotExists"].ToString());
                    // Right-side ids are configured but matched nothing: with
                    // whenRightModelNotExists every left entry passes alone and is stored under
                    // the key "rowId,".
                    if (((JArray)rightModels).Count == 0 && whenRightModelNotExists)
                    {
                        foreach (var leftModel in leftModels)
                        {
                            AddFormatResult(result, condition, (JObject)leftModel, null);
                        }
                        continue;
                    }
                    //检测相交
                    if (operType == "minCollisionMove" || operType == "minCollisionMoveNotCross" || operType == "minCollisionMoveIncludeCross" || operType== "drop")
                    {
                        //使用并发计算
                        Parallel.ForEach(leftModels, new ParallelOptions() {  }, (leftModel, loopState) =>
                        {
                            // This lambda runs once per left entry on several threads at once,
                            // which is why results go into concurrent dictionaries.
                            var dateTime = DateTime.Now;
                            // The time limits are checked once at the start of each left entry.
                            // The thrown exception leaves Parallel.ForEach wrapped in an
                            // AggregateException and is reported by the catch below together with
                            // its inner messages.
                            if ((dateTime - startTime).TotalMinutes > 15)//规则总耗时超过15分钟
                            {
                                loopState.Stop();
                                throw new UserFriendlyException("总耗时超过15分钟");
                            }
                            if ((dateTime - ruleStartTime).TotalMinutes > 5)//该条规则总耗时超过5分钟
                            {
                                loopState.Stop();
                                throw new UserFriendlyException($"检测条件(id:{condition["id"].ToString()},标题:{condition["title"].ToString()})耗时超过5分钟");
                            }
                            if (parentLoopState.IsStopped || loopState.IsStopped)
                            {
                                return;
                            }
                            // Left entries without geometry are skipped and produce no result for
                            // this condition.
                            if (!string.IsNullOrEmpty(leftModel["geometry"]?.ToString()))
                            {
                                var leftId = leftModel["id"]?.ToString();
                                var leftGroupNo = leftModel["groupNo"].ToString();
                                var leftModelValue = leftModel.Value<string>("value");
                                if (((JArray)rightModels).Count == 0)
                                {
                                    if (whenRightModelNotExists)
                                    {
                                        AddFormatResult(result, condition, (JObject)leftModel, null);
                                        return;
                                    }
                                }
                                foreach (var rightModel in rightModels)
                                {
                                    if (parentLoopState.IsStopped || loopState.IsStopped)
                                    {
                                        return;
                                    }
                                    var lrowId = (string)leftModel["rowId"];
                                    var rrowId = (string)rightModel["rowId"];
                                    var rightId = rightModel["id"]?.ToString();
                                    var rightgroupNo = rightModel["groupNo"].ToString();
                                    // In "Cabinet" range, only pairs in the same group (same first
                                    // row-id segment) are compared.
                                    if (modelRange == "Cabinet" && leftGroupNo != rightgroupNo)
                                        continue;
                                    // XOR: when isCompareSameId is false, pairs with the same id
                                    // are skipped; when true, only pairs with the same id are
                                    // kept. Two entries that both lack an id count as the same id.
                                    if (isCompareSameId ^ (leftId == rightId))
                                    {
                                        continue;
                                    }
                                    if (!string.IsNullOrEmpty(rightModel["geometry"]?.ToString()))
                                    {
                                        var rightModelValue = rightModel.Value<string>("value");
                                        // Both geometries are deserialized again for every pair,
                                        // so the TopRot changes below only touch this pair's copy.
                                        var leftModelGeometry = JsonConvert.DeserializeObject<ShapeGeometry>((string)leftModel["geometry"]);
                                        var rightModelGeometry = JsonConvert.DeserializeObject<ShapeGeometry>((string)rightModel["geometry"]);
                                        // By default, directions are measured in the left model's
                                        // TopRot frame. "ModelA" switches to the left model's own
                                        // rotation and copies it into TopRot before the distance
                                        // is computed.
                                        double x = leftModelGeometry?.TopRotX ?? 0;
                                        double y = leftModelGeometry?.TopRotY ?? 0;
                                        double z = leftModelGeometry?.TopRotZ ?? 0;

                                        if (directionRef == "ModelA")
                                        {
                                            x = leftModelGeometry?.RotX ?? 0;
                                            y = leftModelGeometry?.RotY ?? 0;
                                            z = leftModelGeometry?.RotZ ?? 0;
                                            leftModelGeometry.TopRotX = x;
                                            leftModelGeometry.TopRotY = y;
                                            leftModelGeometry.TopRotZ = z;
                                        }
                                        // The right geometry is passed first and the left second,
                                        // the same order CalcAllDistance uses.
                                        var distanceInfo = ShapeGeometry.GetDistanceRough(rightModelGeometry, leftModelGeometry);

                                        double result1 = 0;
                                        bool isMinCollisionMove = true,
                                            isMinCollisionMoveNotCross = true;
                                        var direction = condition["direction"].ToString();
                                        // Six unit axes rotated by x, y, z: upper +Z, lower −Z,
                                        // left −X, right +X, front −Y, after +Y.
                                        var directions = new Dictionary<string, Vector3>() { { "upper", Vector3.GetTransform(new Vector3(0, 0, 1), x, y, z) }, { "lower", Vector3.GetTransform(new Vector3(0, 0, -1), x, y, z) }, { "left", Vector3.GetTransform(new Vector3(-1, 0, 0), x, y, z) }, { "right", Vector3.GetTransform(new Vector3(1, 0, 0), x, y, z) }, { "front", Vector3.GetTransform(new Vector3(0, -1, 0), x, y, z) }, { "after", Vector3.GetTransform(new Vector3(0, 1, 0), x, y, z) } };
                                        // Every direction starts as crossing and is cleared by the
                                        // separations found below.
                                        var iscross = new Dictionary<string, bool>() { { "upper", true }, { "lower", true }, { "left", true }, { "right", true }, { "front", true }, { "after", true } };
                                        foreach (var kvp in directions)
                                        {
                                            // For each axis, the exact-direction entry is read,
                                            // preferring Distance2 when present. A value above
                                            // −0.05 counts as separated on that axis and clears
                                            // the cross flag of every other direction except the
                                            // axis's exact opposite.
                                            var tempDis = distanceInfo.Distances.FirstOrDefault(tr => tr.Direction == kvp.Value);
                                            if ((tempDis.Distance2 == null ? tempDis.Distance : tempDis.Distance2.Distance) > -0.05)
                                            {
                                                for (int i = 0; i < iscross.Count; i++)
                                                {
                                                    var kvpIsCross = iscross.ElementAt(i);
                                                    // Example: if only "upper" is separated, left,
                                                    // right, front and after become false while upper
                                                    // and lower stay true. Rounding before normalizing
                                                    // lets nearly equal rotated vectors count as
                                                    // opposites.
                                                    if (kvpIsCross.Key != kvp.Key && !(Vector3.Round(kvp.Value).normalize == Vector3.Round(-directions[kvpIsCross.Key]).normalize))
                                                    {
                                                        iscross[kvpIsCross.Key] = false;
                                                    }
                                                }
                                            }
                                        }

                                        if (direction == "all")
                                        {
                                            // When the rough distance is negative and the entry
                                            // opposite to its direction is missing or disagrees,
                                            // GetDistance is called with the same distanceInfo
                                            // before its Distance is read below.
                                            if (distanceInfo.Distance < 0)
                                            {
                                                var info = distanceInfo.Distances.Where(n => n.Direction == -distanceInfo.Direction).FirstOrDefault();
                                                if (info == null || distanceInfo.Distance != info.Distance)
                                                    ShapeGeometry.GetDistance(rightModelGeometry, leftModelGeometry, distanceInfo, true);
                                            }
                                            // "minCollisionMove" needs at least one direction
                                            // still marked crossing, and
                                            // "minCollisionMoveNotCross" needs none; other
                                            // operation types leave both flags true.
                                            if (operType == "minCollisionMove")
                                            {
                                                isMinCollisionMove = iscross.Where(c => c.Value == true).Count() > 0;
                                            }
                                            else if (operType == "minCollisionMoveNotCross")
                                            {
                                                isMinCollisionMoveNotCross = iscross.Where(c => c.Value == true).Count() == 0;
                                            }
                                            result1 = distanceInfo.Distance;
                                        }
                                        else
                                        {

                                            // "drop" reads Distances2 and stops at the first entry
                                            // whose direction, rounded to two places, matches the
                                            // requested axis.
                                            if (operType == "drop")
                                            {
                                                foreach (var d in distanceInfo.Distances2)
                                                {
                                                    if (Vector3.Round(d.Direction.normalize, 2) == Vector3.Round(directions[direction].normalize, 2))
                                                    {
                                                        // Example: Distance 2 and Distance2 1.5 give 2,
                                                        // because the second is lower and both are above
                                                        // −0.05. Distance −0.3 and Distance2 −0.1 give −0.1,
                                                        // because no case picks Distance.
                                                        result1 = d.Distance2 == null ||
                                                                Math.Abs(d.Distance - d.Distance2.Distance) < 0.001 ||
                                                                (d.Distance > d.Distance2.Distance && d.Distance2.Distance < -0.05) ||//交叉时、底面发生穿模
                                                                (d.Distance > d.Distance2.Distance && d.Distance2.Distance > -0.05 && d.Distance > -0.05) ||//交叉时、底面未发生穿模
                                                                (d.Distance < d.Distance2.Distance && d.Distance > -0.05)//非交叉且左侧更高
                                                            ? d.Distance : d.Distance2.Distance;
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // For other types, the last entry whose direction
                                                // matches is used, since the loop does not break.
                                                foreach (var d in distanceInfo.Distances)
                                                {
                                                    if (Vector3.Round(d.Direction.normalize, 2) == Vector3.Round(directions[direction].normalize, 2))
                                                    {
                                                        result1 = d.Distance;
                                                    }
                                                }
                                                if (operType == "minCollisionMove")
                                                {
                                                    isMinCollisionMove = iscross[direction];
                                                }
                                                else if (operType == "minCollisionMoveNotCross")
                                                {
                                                    isMinCollisionMoveNotCross = !iscross[direction];
                                                }
                                            }
                                        }
                                        // By default the distance is compared with compareValue.
                                        // valueType can swap in the left or right entry's own
                                        // value, for example a limit stored on the model.
                                        var compareValue = value;
                                        if ((isMinCollisionMove && isMinCollisionMoveNotCross) && condition["valueType"]!=null)
                                        {
                                            if (condition["valueType"].ToString() == "leftModelValue")
                                            {
                                                compareValue = leftModelValue;
                                            }
                                            else if (condition["valueType"].ToString() == "rightModelValue")
                                            {
                                                compareValue = rightModelValue;
                                            }
                                        }
                                        // Example: a distance of 12.5 with operator "<=" and
                                        // compare value "20" passes, and the pair is stored.
                                        if (isMinCollisionMove && isMinCollisionMoveNotCross && CalcConditionValue(conditionOperator, result1.ToString(), compareValue))
                                        {
                                            AddFormatResult(result, condition, (JObject)leftModel, (JObject)rightModel);
                                        }
                                    }

                                }
                            }
                        });
                    }
                    else
                    {
                        //使用循环计算
                        for (int l = 0; l < ((JArray)leftModels).Count; l++)
                        {
                            // Non-geometric operation types pair values one left entry at a time,
                            // sequentially.
                            JObject leftModel = (JObject)leftModels[l];
                            CheckCollide(modelRange, result, condition, rightModels, leftModel, whenRightModelNotExists);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The condition id and title are put into the message together with every
                    // nested exception message, including those from the parallel loop.
                    throw new UserFriendlyException($"检测条件(id:{condition["id"].ToString()},标题:{condition["title"].ToString()})发生错误,错误详情:{GetAllExceptions(ex)}");
                }
            }
            return result;
        }


        /// <summary>
        /// 碰撞计算
        /// </summary>
        /// <param name="result">结果</param>
        /// <param name="condition">条件</param>
        /// <param name="rightModels">右侧模型</param>
        /// <param name="leftModel">左侧模型</param>
        private static void CheckCollide(string modelRange, ConcurrentDictionary<string, ConcurrentDictionary<string, JObject>> result, JObject condition, JArray rightModels, JObject leftModel, bool whenRightModelNotExists)
        {
            // groupNo is only used for the Cabinet check below.
            string groupNo = leftModel["groupNo"].ToString();
            bool haveRightModels = false;
            for (int r = 0; r < ((JArray)rightModels).Count; r++)
            {
                // Re-read for every right entry because the split step below overwrites the local
                // copy.
                string leftModelValue = leftModel["value"]?.ToString();
                JObject rightModel = (JObject)rightModels[r];
                string rgroupNo = rightModel["groupNo"].ToString();
                if (modelRange == "Cabinet" && groupNo != rgroupNo)
                    continue;
                // Unlike the geometric path, same-id pairs are always skipped here, including
                // pairs where neither entry has an id.
                if (leftModel["id"]?.ToString() == rightModel["id"]?.ToString())
                {
                    continue;
                }
                // Set only for pairs that survive both filters, so a left entry whose right
                // entries are all skipped counts as having none.
                haveRightModels = true;
                string rightModelValue = rightModel["value"]?.ToString();
                // The same separator and index are applied to both sides, and the right part plays
                // the role of the compare value.
                if (condition["operType"].ToString() == "split" && leftModelValue != null)
                {
                    var separator = condition["separator"].ToString();
                    var splitIndex = Convert.ToInt32(condition["splitIndex"].ToString());
                    var leftValues = leftModelValue.Split(separator);
                    if (leftValues.Count() > splitIndex)
                    {
                        leftModelValue = leftValues[splitIndex];
                    }
                    else
                    {
                        leftModelValue = null;
                    }
                    var rightValues = rightModelValue.Split(separator);
                    if (rightValues.Count() > splitIndex)
                    {
                        rightModelValue = rightValues[splitIndex];
                    }
                    else
                    {
                        rightModelValue = null;
                    }
                    // Example: "W_600" and "H_600" with "_" and index 1 both give "600", so "=="
                    // passes.
                    if (CalcConditionValue(condition["operator"].ToString(), leftModelValue, rightModelValue))
                    {
                        AddFormatResult(result, condition, (JObject)leftModel, (JObject)rightModel);
                    }
                }
                else
                {
                    if (CalcConditionValue(condition["operator"].ToString(), leftModelValue, rightModelValue))
                    {
                        AddFormatResult(result, condition, (JObject)leftModel, (JObject)rightModel);
                    }
                }
            }
            //如果右侧模型不存在，且设置了右侧不存在判断为符合则添加空结果
            if (!haveRightModels && whenRightModelNotExists)
            {
                // Stored under the key "rowId," with no right side.
                AddFormatResult(result, condition, (JObject)leftModel, null);
            }
        }

        /// <summary>
        /// 添加格式化的结果
        /// </summary>
        /// <param name="result"></param>
        /// <param name="condition"></param>
        /// <param name="leftModel"></param>
        /// <param name="rightModel"></param>
        public static void AddFormatResult(ConcurrentDictionary<string, ConcurrentDictionary<string, JObject>> result, JObject condition, JObject leftModel, JObject rightModel)
        {
            // The condition must carry an id; it becomes the outer key.
            var id = condition["id"].ToString();
            ConcurrentDictionary<string, JObject> conditionDict = new ConcurrentDictionary<string, JObject>();
            // Get-or-create of this condition's inner dictionary.
            if (result.ContainsKey(id))
            {
                conditionDict = result[id];
            }
            else
            {
                result.TryAdd(id, conditionDict);
            }
            // Example: left "3-1" and right "4-0" give "3-1,4-0"; left only gives "3-1,"; neither
            // gives ",".
            var key = leftModel?["rowId"]?.ToString() + "," + rightModel?["rowId"]?.ToString();
            // The first entry stored for a key is kept; later matches of the same pair are
            // ignored.
            if (!conditionDict.ContainsKey(key))
            {
                JObject resultJson = new JObject();
                if (leftModel != null)
                {
                    // Only rowId, modelIds, ruleModelId and isVirtual are kept, so value and
                    // geometry are not available to condition-group merging.
                    resultJson.Add("left", new JObject() {
                    { "rowId",leftModel["rowId"]?.ToString()},
                    {"modelIds",leftModel["modelIds"] },
                    {"ruleModelId",leftModel["ruleModelId"]},
                    {"isVirtual",leftModel["isVirtual"]}
                });
                }
                if (rightModel != null)
                {
                    resultJson.Add("right", new JObject() {
                    { "rowId",rightModel["rowId"]?.ToString()},
                    {"modelIds",rightModel["modelIds"] },
                    {"ruleModelId",rightModel["ruleModelId"]},
                    {"isVirtual",rightModel["isVirtual"]}
                });
                }
                conditionDict.TryAdd(key, resultJson);
            }
        }

        /// <summary>
        /// 获得模型的值
        /// </summary>
        /// <param name="paramModel"></param>
        /// <param name="ruleModelList"></param>
        /// <param name="modelIds"></param>
        /// <param name="modelValue"></param>
        /// <param name="modelValueFormula"></param>
        /// <returns></returns>
        public static JArray GetModelValue(JObject paramModel, List<JObject> ruleModelList, JArray modelIds, JToken modelValue, string modelValueFormula)
        {
            // One output entry per matched row id of each listed rule model, so one model id can
            // yield many entries.
            var result = new JArray();
            foreach (string modelId in modelIds)
            {
                // Ids that match no rule model are skipped; rowIds must already have been filled
                // by FindModel.
                JObject ruleModel = ruleModelList.Find(it => it["id"].ToString() == modelId);
                if (ruleModel != null)
                {
                    foreach (JObject subGroup in (JArray)ruleModel["rowIds"])
                    {
                        JArray rowIds = (JArray)subGroup["group"];
                        foreach (var item in rowIds)
                        {
                            JObject value2 = null;
                            string rowId = (string)item;
                            string groupNo;
                            // Dashed or purely numeric ids are tree positions resolved through
                            // GetModelByRowId, with group number taken from the first segment. Any
                            // other id is treated as a JSONPath below the root, for example a path
                            // recorded by MapModel, and gets group "-1".
                            if (rowId.IndexOf("-") != -1 || int.TryParse(rowId, out int number))
                            {
                                var list = rowId.Split("-");
                                groupNo = list[0];
                                value2 = GetModelByRowId(paramModel, list, 1);
                            }
                            else
                            {
                                groupNo = "-1";
                                // A path that finds nothing gives an empty object, so that entry's
                                // id and geometry are null.
                                value2 = (JObject)paramModel.SelectToken("$." + rowId) ?? new JObject();
                            }
                            // values collects one result per template, in order, for the formula
                            // placeholders. A template that fails sets value to null, and one that
                            // passes without a _value item leaves the previous value in place.
                            string value = null;
                            List<string> values = new List<string>();
                            // Each template's "modelValue" item is a condition list that both
                            // filters the model and picks the value; without a formula, the last
                            // template's value is the result.
                            foreach (JObject template in modelValue)
                            {
                                JToken mValue = ((JToken)template).Value<JToken>("modelValue");
                                ContrastObjectAndGetValue(value2, mValue, ref value);
                                values.Add(value);
                            }
                            if (!string.IsNullOrEmpty(modelValueFormula))
                            {
                                //例如:{0}+{1}
                                try
                                {
                                    using (DataTable table = new DataTable())
                                    {
                                        // Example: formula "{0}+{1}" with values "600" and "18"
                                        // becomes "600+18", which DataTable.Compute evaluates to
                                        // 618.
                                        value = table.Compute(string.Format(modelValueFormula, values.ToArray()), "")?.ToString();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A bad formula is only written to the console, and the last
                                    // template's value is kept.
                                    Console.WriteLine("计算公式【" + modelValueFormula + "】有误,错误详情:" + ex.Message);
                                }
                            }
                            // This entry shape is what CheckRuleCondition and AddFormatResult
                            // read; note that geometry comes from the model's "Geometry" property.
                            var json = new JObject();
                            json.Add("groupNo", groupNo);
                            json.Add("id", value2["id"]?.ToString());
                            json.Add("rowId", rowId);
                            json.Add("modelIds", value2["_subModelIds"]);
                            json.Add("ruleModelId", modelId);
                            json.Add("value", value);
                            json.Add("geometry", value2["Geometry"]);
                            json.Add("isVirtual", false);
                            result.Add(json);
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// 通过RowID获取模型JSON
        /// </summary>
        /// <param name="model"></param>
        /// <param name="list"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static JObject GetModelByRowId(JObject model, string[] list, int len)
        {
            // len is a one-based position in the id parts. Example: "2-0-4" reads root children
            // [2], then that node's [0], then [4], preferring paramModel over subModels at each
            // level. A non-numeric part makes Convert.ToInt32 throw.
            int listValue = Convert.ToInt32(list[len - 1]);
            if (len == list.Length)
            {
                if (model["paramModel"] != null)
                {
                    return (JObject)(model["paramModel"][listValue]);
                }
                else
                {
                    return (JObject)(model["subModels"][listValue]);
                }
            }
            // Goes one level deeper with the next id part.
            len++;
            if (model["paramModel"] != null)
            {
                return GetModelByRowId((JObject)(model["paramModel"][listValue]), list, len);
            }
            return GetModelByRowId((JObject)(model["subModels"][listValue]), list, len);
        }

        /// <summary>
        /// 对比模型并获得
        /// </summary>
        /// <param name="model">参数化模型</param>
        /// <param name="template">模板</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        public static bool ContrastObjectAndGetValue(JToken model, JToken template, ref string value)
        {
            // Starts as passing, so an empty template passes and leaves value unchanged.
            bool pass = true;
            foreach (var item in template as JArray)
            {
                var key = ((JToken)item).Value<string>("key");
                var type = ((JToken)item).Value<string>("type");
                var operational = ((JToken)item).Value<string>("operational");
                var tValue = ((JToken)item).Value<JToken>("value");

                // Items without a key or a type are ignored.
                if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(type))
                {
                    continue;
                }
                // A "_value" item names the attribute whose text becomes the output; for example,
                // a value of "Width" copies model["Width"]. It never affects pass, but a failure
                // later still resets value to null.
                if (key == "_value")
                {
                    var id = tValue != null ? tValue.ToString() : null;
                    value = string.IsNullOrEmpty(id) ? "" : model[id]?.ToString();
                    continue;
                }
                // A missing attribute fails the template and stops the loop.
                var attrValue = model[key];
                if (attrValue == null)
                {
                    pass = false;
                    break;
                }
                switch (type)
                {
                    case "array":
                        {
                            // A failure in an earlier scalar item leaves pass false, and the array
                            // item is then skipped.
                            if (!pass)
                            {
                                break;
                            }
                            pass = false;
                            if (attrValue.Type != JTokenType.Array)
                            {
                                // A non-array attribute leaves pass false and moves to the next
                                // item.
                                continue;
                            }
                            //数组向下查找 查找数组是否存在元素满足映射条件，有则continued 继续模型映射后续，没有终止子数组查询 设置model的条件状态为false
                            foreach (JObject value1 in attrValue as JArray)
                            {
                                // An element passes when it meets every sub-template in tValue;
                                // each sub-template's "value" is evaluated recursively and may set
                                // value2 through its own "_value" item.
                                bool flag = true;
                                string value2 = null;
                                foreach (JObject value3 in tValue as JArray)
                                {
                                    flag = flag && ContrastObjectAndGetValue(value1, value3["value"], ref value2);
                                    if (!flag)
                                    {
                                        break;
                                    }
                                }
                                if (flag)
                                {
                                    // The loop does not stop at a match, so the value comes from
                                    // the last element that passes.
                                    value = value2;
                                }
                                // The array item passes if any element passes.
                                pass |= flag;
                            }
                        }
                        break;
                    case "object":
                        {
                            if (pass)
                            {
                                // A nested object is checked with the same ref value, so a
                                // "_value" inside it sets the outer result.
                                pass = ContrastObjectAndGetValue(attrValue, tValue, ref value);
                            }
                        }
                        break;
                    default:
                        {
                            if (pass)
                            {
                                // Once pass is false it stays false, but the loop goes on, so
                                // later "_value" items still run before value is reset below.
                                pass = CalcConditionValue(operational, attrValue?.ToString(), tValue != null ? tValue.ToString() : null);
                            }
                            else
                            {
                                pass = false;//由于数组类型替换为无条件计算逻辑，这里要顶替for循环第一层的操作
                            }
                        }
                        break;
                }
            }
            if (!pass)
            {
                // A failed template always yields null, which is what GetModelValue adds to its
                // values list.
                value = null;
            }
            return pass;
        }

        /// <summary>
        /// 根据条件组计算条件结果
        /// </summary>
        /// <param name="conditionGroup"></param>
        /// <param name="conditionResultList"></param>
        /// <returns></returns>
        public static ConcurrentDictionary<string, JObject> GetConditionGroupResult(JObject conditionGroup, ConcurrentDictionary<string, ConcurrentDictionary<string, JObject>> conditionResultList)
        {
            // Stays null until the first operand arrives; operands are then folded left to right
            // by CalcCondition.
            ConcurrentDictionary<string, JObject> tempDict = null;
            // A leaf group reads results for its condition ids and needs every listed id to be
            // present; otherwise its child groups are evaluated recursively and folded the same
            // way.
            if (conditionGroup["conditionIds"] != null && (conditionGroup["conditionIds"] as JArray).Count > 0)
            {
                foreach (string conditionId in (JArray)conditionGroup["conditionIds"])
                {
                    //如不加new ConcurrentDictionary<string, JObject>直接取会互相影响数据，导致条件差集传递问题
                    ConcurrentDictionary<string, JObject> dict = new ConcurrentDictionary<string, JObject>(conditionResultList[conditionId].ToArray());
                    tempDict = CalcCondition(conditionGroup, tempDict, dict);
                }
            }
            else
            {
                foreach (var cg in (JArray)conditionGroup["conditionGroup"])
                {
                    ConcurrentDictionary<string, JObject> dict = GetConditionGroupResult((JObject)cg, conditionResultList);
                    tempDict = CalcCondition(conditionGroup, tempDict, dict);
                }
            }
            if (tempDict != null)
            {
                // Drops the "," placeholders that CheckRuleCondition adds for every condition.
                tempDict.RemoveAll(x => x.Key == ",");
            }
            // A group with no operands yields an empty dictionary instead of null.
            return tempDict ?? new ConcurrentDictionary<string, JObject>();
        }

        /// <summary>
        /// 条件计算
        /// </summary>
        /// <param name="tempDict"></param>
        /// <param name="dict"></param>
        /// <param name="conditionGroup"></param>
        /// <returns></returns>
        public static ConcurrentDictionary<string, JObject> CalcCondition(JObject conditionGroup, ConcurrentDictionary<string, JObject> tempDict, ConcurrentDictionary<string, JObject> dict)
        {
            // relation is required; accumulateType may be absent and then applies no extra filter.
            var relation = conditionGroup["relation"].ToString();
            var accumulateType = conditionGroup["accumulateType"]?.ToString() ?? "";
            if (tempDict == null)
            {
                // The first operand becomes the running result as it is; relation and
                // accumulateType apply only from the second operand on.
                tempDict = dict;
            }
            else
            {
                if (accumulateType == "CurrAbInPreA")
                {
                    // Keeps a current entry only when both its left and its right row ids appear
                    // as left row ids of previous entries; entries missing either side are
                    // removed.
                    dict.RemoveAll(a => !tempDict.Any(b => (string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : a.Value["left"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString())) || !tempDict.Any(b => (string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : a.Value["right"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString())));
                }
                else if (accumulateType == "CurrBInPreA")
                {
                    // Keeps a current entry only when its right row id appears as a left row id of
                    // a previous entry.
                    dict.RemoveAll(a => !tempDict.Any(b => (string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : a.Value["right"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString())));
                }
                // A relation other than AND, OR or NOT leaves the running result unchanged.
                switch (relation)
                {
                    case "AND":
                        // "left": entries on both sides that share a left row id survive, and an
                        // isVirtual side matches anything. Example: previous {"1,5"} and current
                        // {"1,7","2,7"} give {"1,5","1,7"}.
                        if (conditionGroup["mergeModelType"]?.ToString() == "left")
                        {
                            var tempB = new ConcurrentDictionary<string, JObject>(dict.Where(a => tempDict.Any(b => string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (a.Value["left"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)a.Value["left"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"]))));
                            var AB = new ConcurrentDictionary<string, JObject>(tempDict.Where(a => dict.Any(b => string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (a.Value["left"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)a.Value["left"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"]))));
                            // Removing keys already in tempB keeps the keys distinct, because the
                            // ConcurrentDictionary constructor throws on duplicate keys.
                            AB.RemoveAll(a => tempB.Any(b => a.Key == b.Key));
                            tempDict = new ConcurrentDictionary<string, JObject>(AB.Union(tempB));
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "onlyLeft")//仅左侧
                        {
                            // "onlyLeft" keeps only previous entries with a matching left side;
                            // current entries are used only for the test.
                            var tempB = new ConcurrentDictionary<string, JObject>();
                            foreach (var item in tempDict)
                            {
                                if (dict.Any(b => string.IsNullOrEmpty(item.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (item.Value["left"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)item.Value["left"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"])))
                                {
                                    // The right side is blanked on a copy of the entry, so the
                                    // entry held in the caller's result set is not changed; the
                                    // copy made in GetConditionGroupResult only copies the
                                    // dictionary, not its values.
                                    var entry = (JObject)item.Value.DeepClone();
                                    // An empty string marks the side as absent for the
                                    // IsNullOrEmpty checks in later steps.
                                    entry["right"] = "";
                                    tempB.TryAdd(item.Key, entry);
                                }
                            }
                            tempDict = tempB;
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "right")
                        {
                            // "right" works like "left" but matches on right row ids.
                            var tempB = new ConcurrentDictionary<string, JObject>(dict.Where(a => tempDict.Any(b => string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (a.Value["right"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)a.Value["right"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"]))));
                            var AB = new ConcurrentDictionary<string, JObject>(tempDict.Where(a => dict.Any(b => string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (a.Value["right"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)a.Value["right"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"]))));
                            AB.RemoveAll(a => tempB.Any(b => a.Key == b.Key));
                            tempDict = new ConcurrentDictionary<string, JObject>(AB.Union(tempB));
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "onlyRight")//仅右侧
                        {
                            // "onlyRight" keeps previous entries with a matching right side and
                            // blanks their left side.
                            var temp = new ConcurrentDictionary<string, JObject>();
                            foreach (var item in tempDict)
                            {
                                if (dict.Any(b => string.IsNullOrEmpty(item.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (item.Value["right"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)item.Value["right"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"])))
                                {
                                    // As with onlyLeft, this blanks the left side on a copy of
                                    // the entry, not on the shared entry object.
                                    var entry = (JObject)item.Value.DeepClone();
                                    entry["left"] = "";
                                    temp.TryAdd(item.Key, entry);
                                }
                            }
                            tempDict = temp;
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "lrCompare")
                        {
                            // "lrCompare" keeps current entries whose left matches a previous
                            // right, and previous entries whose left matches a current right.
                            var tempB = new ConcurrentDictionary<string, JObject>(dict.Where(a => tempDict.Any(b => string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (a.Value["left"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)a.Value["left"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"]))));
                            var AB = new ConcurrentDictionary<string, JObject>(tempDict.Where(a => dict.Any(b => string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (a.Value["left"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)a.Value["left"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"]))));
                            AB.RemoveAll(a => tempB.Any(b => a.Key == b.Key));
                            tempDict = new ConcurrentDictionary<string, JObject>(AB.Union(tempB));
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "lrMerge")
                        {
                            // "lrMerge" pairs a previous left with a current right and stores a
                            // copy of the current entry under the key "previousLeft,currentRight".
                            var temp = new ConcurrentDictionary<string, JObject>();
                            foreach (var A in tempDict)
                            {
                                if (!string.IsNullOrEmpty(A.Value["left"]?.ToString()))
                                {
                                    foreach (var B in dict)
                                    {
                                        if (!string.IsNullOrEmpty(B.Value["right"]?.ToString()))
                                        {
                                            if (A.Value["left"]["rowId"].ToString() == B.Value["right"]["rowId"].ToString() || (bool)A.Value["left"]["isVirtual"] || (bool)B.Value["right"]["isVirtual"])
                                            {
                                                var cacheRowId = A.Value["left"]["rowId"].ToString() + "," + B.Value["right"]["rowId"].ToString();
                                                // The serialize-and-parse copies keep the new entry
                                                // from sharing JObjects with the inputs.
                                                var cacheJson = new JObject() {
                                            { "left",JObject.Parse(JsonConvert.SerializeObject(B.Value["left"])) },
                                            { "right",JObject.Parse(JsonConvert.SerializeObject(B.Value["right"])) }
                                        };
                                                temp.TryAdd(cacheRowId, cacheJson);
                                            }
                                        }
                                    }
                                }
                            }
                            tempDict = temp;
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "rlCompare")
                        {
                            // "rlCompare" mirrors lrCompare: current right against previous left,
                            // and previous right against current left.
                            var tempB = new ConcurrentDictionary<string, JObject>(dict.Where(a => tempDict.Any(b => string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (a.Value["right"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)a.Value["right"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"]))));
                            var AB = new ConcurrentDictionary<string, JObject>(tempDict.Where(a => dict.Any(b => string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (a.Value["right"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)a.Value["right"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"]))));
                            AB.RemoveAll(a => tempB.Any(b => a.Key == b.Key));
                            tempDict = new ConcurrentDictionary<string, JObject>(AB.Union(tempB));
                        }
                        else if (conditionGroup["mergeModelType"]?.ToString() == "rlMerge")
                        {
                            // "rlMerge" chains a previous right side to a current left side as a
                            // new left-right pair.
                            var temp = new ConcurrentDictionary<string, JObject>();
                            foreach (var A in tempDict)
                            {
                                if (!string.IsNullOrEmpty(A.Value["right"]?.ToString()))
                                {
                                    foreach (var B in dict)
                                    {
                                        if (!string.IsNullOrEmpty(B.Value["left"]?.ToString()))
                                        {
                                            // The JObject built below joins the previous right side
                                            // with the new left side and is added to temp.
                                            if (A.Value["right"]["rowId"].ToString() == B.Value["left"]["rowId"].ToString() || (bool)A.Value["right"]["isVirtual"] || (bool)B.Value["left"]["isVirtual"])
                                            {
                                                var json = new JObject();
                                                json.Add("left", JObject.Parse(JsonConvert.SerializeObject(A.Value["right"])));
                                                json.Add("right", JObject.Parse(JsonConvert.SerializeObject(B.Value["left"])));
                                                temp.TryAdd(A.Value["right"]["rowId"].ToString() + "," + B.Value["left"]["rowId"].ToString(), json);
                                                // Stops at the first current entry that matches, so
                                                // each previous entry produces at most one pair.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            tempDict = temp;
                        }
                        else
                        {
                            // With no mergeModelType, a previous entry survives when the current
                            // result has the same key, or a different key while any side of either
                            // entry is virtual. Example: "1,5" survives only if "1,5" is also
                            // current, unless virtual entries are involved.
                            tempDict = new ConcurrentDictionary<string, JObject>(tempDict.Where(a => a.Key != "," && dict.Any(b => a.Key != b.Key ? ((bool?)a.Value?["left"]?["isVirtual"] ?? false) || ((bool?)a.Value?["right"]?["isVirtual"] ?? false) || ((bool?)b.Value?["left"]?["isVirtual"] ?? false) || ((bool?)b.Value?["right"]?["isVirtual"] ?? false) : true)));
                        }
                        break;
                    case "OR":
                        // On a shared key the previous entry wins; removing it from the copy also
                        // keeps the constructor from throwing on duplicates.
                        dict.RemoveAll(a => tempDict.Any(b => a.Key == b.Key));
                        tempDict = new ConcurrentDictionary<string, JObject>(tempDict.Union(dict));
                        break;
                    case "NOT":
                        // NOT removes previous entries that match a current entry on the sides
                        // named by mergeModelType, using the same rules as the AND modes.
                        if (conditionGroup["mergeModelType"] != null && (conditionGroup["mergeModelType"].ToString() == "left" || conditionGroup["mergeModelType"].ToString() == "onlyLeft"))
                        {
                            tempDict.RemoveAll(a => dict.Any(b => string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (a.Value["left"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)a.Value["left"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"])));
                        }
                        else if (conditionGroup["mergeModelType"] != null && (conditionGroup["mergeModelType"].ToString() == "right" || conditionGroup["mergeModelType"].ToString() == "onlyRight"))
                        {
                            tempDict.RemoveAll(a => dict.Any(b => string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (a.Value["right"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)a.Value["right"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"])));
                        }
                        else if (conditionGroup["mergeModelType"] != null && (conditionGroup["mergeModelType"].ToString() == "lrCompare" || conditionGroup["mergeModelType"].ToString() == "lrMerge"))
                        {
                            tempDict.RemoveAll(a => dict.Any(b => string.IsNullOrEmpty(a.Value["left"]?.ToString()) || string.IsNullOrEmpty(b.Value["right"]?.ToString()) ? false : (a.Value["left"]["rowId"].ToString() == b.Value["right"]["rowId"].ToString() || (bool)a.Value["left"]["isVirtual"] || (bool)b.Value["right"]["isVirtual"])));
                        }
                        else if (conditionGroup["mergeModelType"] != null && (conditionGroup["mergeModelType"].ToString() == "rlCompare" || conditionGroup["mergeModelType"].ToString() == "rlMerge"))
                        {
                            tempDict.RemoveAll(a => dict.Any(b => string.IsNullOrEmpty(a.Value["right"]?.ToString()) || string.IsNullOrEmpty(b.Value["left"]?.ToString()) ? false : (a.Value["right"]["rowId"].ToString() == b.Value["left"]["rowId"].ToString() || (bool)a.Value["right"]["isVirtual"] || (bool)b.Value["left"]["isVirtual"])));
                        }
                        else
                        {
                            // Without a mergeModelType, this removes previous entries whose key
                            // also appears in the current result, or any entry when a left side on
                            // either entry is virtual.
                            tempDict.RemoveAll(a => a.Key != "," && dict.Any(b => a.Key != b.Key ? ((bool?)a.Value?["left"]?["isVirtual"] ?? false) || ((bool?)b.Value?["left"]?["isVirtual"] ?? false) : true));
                        }
                        break;
                }
            }
            return tempDict;
        }

        /// <summary>
        /// 根据条件组计算条件满足下的用到的模型
        /// </summary>
        /// <param name="models">模型库</param>
        /// <param name="conditionGroup"></param>
        /// <returns></returns>
        public static ConcurrentDictionary<string, JArray> GetConditionGroupModel(JObject paramModel, JObject conditionGroup, List<JObject> models)
        {
            // Keyed by the ids listed in conditionIds, each holding the entries of the models
            // matched under that id.
            ConcurrentDictionary<string, JArray> dict = new ConcurrentDictionary<string, JArray>();
            if (conditionGroup["conditionIds"] != null && (conditionGroup["conditionIds"] as JArray).Count > 0)
            {
                foreach (string id in (JArray)conditionGroup["conditionIds"])
                {
                    // Each id is looked up among the rule models by id; ids with no rule model are
                    // skipped.
                    JObject obj = models.Find(it => it["id"].ToString() == id);
                    if (obj != null)
                    {
                        // Get-or-create, so repeated ids in conditionIds share one array.
                        if (!dict.TryGetValue(id, out var value))
                        {
                            value = new JArray();
                            dict.TryAdd(id, value);
                        }
                        foreach (JObject jo in (JArray)obj["rowIds"])
                        {
                            //获得分组的行号
                            foreach (string rowId in (JArray)jo["group"])
                            {
                                // The same row id is added only once per key. Entries have the
                                // same shape as in GetModelValue but with an empty value and no
                                // formula.
                                if (value.FirstOrDefault(x => x["rowId"]?.ToString() == rowId) == null)
                                {
                                    // These row ids are always resolved as tree positions, so they
                                    // must be dashed or numeric.
                                    var list = rowId.Split("-");
                                    var value2 = GetModelByRowId(paramModel, list, 1);
                                    var json = new JObject();
                                    json.Add("groupNo", list[0]);
                                    json.Add("id", value2["id"]?.ToString());
                                    json.Add("rowId", rowId);
                                    json.Add("modelIds", value2["_subModelIds"]);
                                    json.Add("ruleModelId", id);
                                    json.Add("value", "");
                                    json.Add("geometry", value2["Geometry"]);
                                    json.Add("isVirtual", false);
                                    value.Add(json);
                                }
                            }
                        }
                        //获得分组的虚拟模型
                        foreach (string virtualModel in (JArray)obj["virtualModels"])
                        {
                            // A GUID from FindVirtualModel serves as both id and rowId; it has no
                            // geometry and is marked isVirtual, which lets it match any side in
                            // CalcCondition.
                            if (value.FirstOrDefault(x => x["rowId"]?.ToString() == virtualModel) == null)
                            {
                                var json = new JObject();
                                json.Add("groupNo", "-1");
                                json.Add("id", virtualModel);
                                json.Add("rowId", virtualModel);
                                json.Add("modelIds", "");
                                json.Add("ruleModelId", id);
                                json.Add("value", "");
                                json.Add("geometry", null);
                                json.Add("isVirtual", true);
                                value.Add(json);
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (JObject cg in (JArray)conditionGroup["conditionGroup"])
                {
                    ConcurrentDictionary<string, JArray> tempDict = GetConditionGroupModel(paramModel, cg, models);
                    if (tempDict.Count > 0)
                    {
                        // When two child groups produce the same key, the one met first is kept.
                        tempDict.RemoveAll(a => dict.Any(b => a.Key == b.Key));
                        dict = new ConcurrentDictionary<string, JArray>(dict.Union(tempDict));
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// 修改Json
        /// </summary>
        /// <param name="paramModel">参数化模型</param>
        /// <param name="rowIdList">用于修改的模型行号</param>
        /// <param name="template">模板Json</param>
        /// <returns></returns>
        public static void ModifyJson(JObject paramModel, List<string> rowIdList, JObject template)
        {
            // Each row id must resolve through GetModelByRowId; template properties are then
            // merged into that model.
            foreach (string rowId in rowIdList)
            {
                var list = rowId.Split("-");
                var model = GetModelByRowId(paramModel, list, 1);
                foreach (var item in template.Properties())
                {
                    JProperty prop = model.Properties().ToList().Find(x => x.Name == item.Name);
                    if (prop == null)
                    {
                        // Properties the model lacks are taken from the template as they are.
                        model[item.Name] = item.Value;
                    }
                    else
                    {
                        ContrastPropertyAndSetValue(prop, item);
                    }
                }
            }
        }

        /// <summary>
        /// 对比属性和设置值
        /// </summary>
        /// <param name="model"></param>
        /// <param name="template"></param>
        public static void ContrastPropertyAndSetValue(JProperty model, JProperty template)
        {
            // Changes happen only when names and JSON types agree; for example, a template string
            // "18" leaves an integer 18 untouched.
            if (model.Name == template.Name && model.Value.Type == template.Value.Type)
            {
                switch (model.Value.Type)
                {
                    case JTokenType.Array:
                        {
                            foreach (JObject item in (JArray)template.Value)
                            {
                                var list = item.Properties().ToList();
                                // In an array template, properties starting with "_" select the
                                // elements to update and the other properties hold the new values.
                                var temlistCache = list.FindAll(x => x.Name.Substring(0, 1) == "_");
                                var temlist = list.FindAll(x => x.Name.Substring(0, 1) != "_");
                                // With no selectors, the template element is appended unless some
                                // existing element already matches all its properties by type and
                                // text.
                                if (temlistCache.Count == 0)
                                {

                                    bool exist = false;
                                    foreach (JObject sub in (JArray)model.Value)
                                    {
                                        bool flag = true;
                                        foreach (var i in temlist)
                                        {
                                            if (sub[i.Name] == null ||
                                                sub[i.Name].Type != i.Value.Type ||
                                                sub[i.Name].ToString() != i.Value.ToString())
                                            {
                                                flag = false;
                                                break;
                                            }
                                        }
                                        if (flag)
                                        {
                                            exist = true;
                                            break;
                                        }

                                    }
                                    if (!exist)
                                    {
                                        ((JArray)model.Value).Add(item);
                                    }
                                }
                                else
                                {
                                    // With selectors, "_name":"door" matches elements whose name
                                    // is "door". Every matching element, not just the first, gets
                                    // the non-selector properties applied.
                                    foreach (JObject sub in (JArray)model.Value)
                                    {
                                        bool flag = true;
                                        foreach (var i in temlistCache)
                                        {
                                            var key = i.Name.Substring(1, i.Name.Length - 1);
                                            if (sub[key] == null ||
                                                sub[key].Type != i.Value.Type ||
                                                sub[key].ToString() != i.Value.ToString())
                                            {
                                                flag = false;
                                                break;
                                            }
                                        }
                                        if (flag)
                                        {
                                            foreach (var i in temlist)
                                            {
                                                foreach (var i1 in sub.Properties())
                                                {
                                                    // Called for every pair of properties; the name
                                                    // check at the top limits changes to same-named
                                                    // ones, so new properties are never added here.
                                                    ContrastPropertyAndSetValue(i1, i);
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case JTokenType.Object:
                        {
                            // Nested objects merge the same way as ModifyJson: missing properties
                            // are added and existing ones are merged recursively.
                            foreach (JProperty item in template.Value)
                            {
                                JProperty prop = ((JObject)model.Value).Properties().ToList().Find(x => x.Name == item.Name);
                                if (prop == null)
                                {
                                    ((JObject)model.Value)[item.Name] = item.Value;
                                }
                                else
                                {
                                    ContrastPropertyAndSetValue(prop, item);
                                }
                            }
                        }
                        break;
                    default:
                        {
                            // Scalars are simply replaced by the template value.
                            model.Value = template.Value;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 计算条件结果
        /// </summary>
        /// <param name="condition">条件运算符</param>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool CalcConditionValue(string condition, string value1, string value2)
        {
            double number1, number2;
            switch (condition)
            {
                // Numeric when both sides parse, so "18" equals "18.0"; otherwise an exact string
                // compare, where two nulls are equal.
                case "==":
                    if (double.TryParse(value1, out number1) && double.TryParse(value2, out number2))
                        return number1 == number2;
                    else
                        return value1 == value2;
                case "!=":
                    if (double.TryParse(value1, out number1) && double.TryParse(value2, out number2))
                        return number1 != number2;
                    else
                        return value1 != value2;
                // value2 is a comma list; passes when value1 equals none of its parts. The parts
                // are compared as text without trimming.
                case "And !=":
                    foreach (var value in value2.Split(','))
                    {
                        if (value == value1)
                        {
                            return false;
                        }
                    }
                    return true;
                // The ordering operators need both sides numeric; any non-numeric side yields
                // false.
                case ">":
                    return double.TryParse(value1, out number1) && double.TryParse(value2, out number2) && number1 > number2;
                case ">=":
                    return double.TryParse(value1, out number1) && double.TryParse(value2, out number2) && number1 >= number2;
                case "<":
                    return double.TryParse(value1, out number1) && double.TryParse(value2, out number2) && number1 < number2;
                case "<=":
                    return double.TryParse(value1, out number1) && double.TryParse(value2, out number2) && number1 <= number2;
                // Null and "" both count as empty.
                case "Empty":
                    return string.IsNullOrEmpty(value1);
                case "Not Empty":
                    return !string.IsNullOrEmpty(value1);
                // Each comma-separated part is compared numerically when both parse, else as text.
                // Example: "600" is IN "300,600.0". A null list is read as a single "" part.
                case "IN":
                    foreach (var value in (value2 ?? "").Split(',').ToList())
                    {
                        if (double.TryParse(value1, out number1) && double.TryParse(value, out number2))
                        {
                            if (number1 == number2)
                            {
                                return true;
                            }
                        }
                        if (value1 == value)
                        {
                            return true;
                        }
                    }
                    return false;
                // The exact inverse of IN over the same parts.
                case "Not IN":
                    foreach (var value in (value2 ?? "").Split(',').ToList())
                    {
                        if (double.TryParse(value1, out number1) && double.TryParse(value, out number2))
                        {
                            if (number1 == number2)
                            {
                                return false;
                            }
                        }
                        if (value1 == value)
                        {
                            return false;
                        }
                    }
                    return true;
                // Substring test; a null value1 makes the lifted comparison false, and that holds
                // for "Not Like" as well.
                case "Like":
                    return value1?.IndexOf(value2) > -1;
                case "Not Like":
                    return value1?.IndexOf(value2) == -1;
                // Only null counts as missing; an empty string exists.
                case "Exists":
                    return value1 != null;
                case "Not Exists":
                    return value1 == null;
                // Unknown operators never pass.
                default:
                    return false;
            }
        }

        #region 矢量数字 
        /// <summary>
        /// 计算所有距离
        /// </summary>
        /// <param name="modelA"></param>
        /// <param name="modelB"></param>
        /// <returns></returns>
        public static JArray CalcAllDistance(dynamic modelA, dynamic modelB)
        {
            // Both models are dynamic JSON objects converted into geometries; modelA supplies the
            // reference frame.
            ShapeGeometry m1 = ModelToShapeGeometry(modelA);
            ShapeGeometry m2 = ModelToShapeGeometry(modelB);
            var distanceInfo = ShapeGeometry.GetDistanceRough(m2, m1);
            double x = m1?.TopRotX ?? 0;
            double y = m1?.TopRotY ?? 0;
            double z = m1?.TopRotZ ?? 0;
            // Same refinement of a negative rough distance as in CheckRuleCondition.
            if (distanceInfo.Distance < 0)
            {
                var info = distanceInfo.Distances.Where(n => n.Direction == -distanceInfo.Direction).FirstOrDefault();
                if (info == null || distanceInfo.Distance != info.Distance)
                    ShapeGeometry.GetDistance(m2, m1, distanceInfo, true);
            }
            // Same six axes and cross-flag rule as the geometric branch of CheckRuleCondition.
            var directions = new Dictionary<string, Vector3>() { { "upper", Vector3.GetTransform(new Vector3(0, 0, 1), x, y, z) }, { "lower", Vector3.GetTransform(new Vector3(0, 0, -1), x, y, z) }, { "left", Vector3.GetTransform(new Vector3(-1, 0, 0), x, y, z) }, { "right", Vector3.GetTransform(new Vector3(1, 0, 0), x, y, z) }, { "front", Vector3.GetTransform(new Vector3(0, -1, 0), x, y, z) }, { "after", Vector3.GetTransform(new Vector3(0, 1, 0), x, y, z) } };
            var iscross = new Dictionary<string, bool>() { { "upper", true }, { "lower", true }, { "left", true }, { "right", true }, { "front", true }, { "after", true } };
            foreach (var kvp in directions)
            {
                var value = distanceInfo.Distances.FirstOrDefault(tr => tr.Direction == kvp.Value);
                if ((value.Distance2 == null ? value.Distance : value.Distance2.Distance) > -0.05)
                {
                    for (int i = 0; i < iscross.Count; i++)
                    {
                        var kvpIsCross = iscross.ElementAt(i);
                        if (kvpIsCross.Key != kvp.Key && !(Vector3.Round(kvp.Value).normalize == Vector3.Round(-directions[kvpIsCross.Key]).normalize))
                        {
                            iscross[kvpIsCross.Key] = false;
                        }
                    }
                }
            }
            // Returns 13 items: "nearest", six "dis_" entries and six "drop_" entries. Values are
            // printed through decimal, so a value such as 1E-05 appears as 0.00001.
            var result = new JArray();
            result.Add(new JObject() {
                    {"key","nearest"},
                    {"value",((decimal)distanceInfo.Distance).ToString()},
                    {"isCross",iscross.Where(c=>c.Value==true).Count()>0}
                });
            foreach (var kvp in directions)
            {
                var value = distanceInfo.Distances.FirstOrDefault(tr => tr.Direction == kvp.Value);
                result.Add(new JObject() {
                    {"key","dis_"+kvp.Key},
                    {"value",((decimal)value.Distance).ToString()},
                    {"isCross",iscross[kvp.Key]}
                });
            }
            foreach (var kvp in directions)
            {
                // Drop entries match directions after rounding to two places, whereas the "dis_"
                // entries above need an exact match.
                var value = distanceInfo.Distances2.FirstOrDefault(tr => Vector3.Round(tr.Direction.normalize, 2) == Vector3.Round(kvp.Value.normalize, 2));
                // Same choice between Distance and Distance2 as the "drop" operation type.
                var result1 = value.Distance2 == null ||
                                Math.Abs(value.Distance - value.Distance2.Distance) < 0.001 ||
                                (value.Distance > value.Distance2.Distance && value.Distance2.Distance < -0.05) ||//交叉时、底面发生穿模
                                (value.Distance > value.Distance2.Distance && value.Distance2.Distance > -0.05 && value.Distance > -0.05) ||//交叉时、底面未发生穿模
                                (value.Distance < value.Distance2.Distance && value.Distance > -0.05)//非交叉且左侧更高
                            ? value.Distance : value.Distance2.Distance;
                result.Add(new JObject() {
                    {"key","drop_"+kvp.Key},
                    {"value",((decimal)result1).ToString()},
                    {"isCross","empty"}
                });
            }
            return result;
        }

        /// <summary>
        /// 模型转板件
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ShapeGeometry ModelToShapeGeometry(dynamic model)
        {
            // The outline lines are round-tripped through JSON to turn the dynamic data into a
            // typed list of Line3D.
            var shape = new Shape3(JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(model.lineAll)));
            var size = new Size3D((double)model.size.X, (double)model.size.Y, (double)model.size.Z);
            var shapeBox = new ShapeGeometry();
            // The geometry is built from the outline plus a vector along Z of the model's Z size.
            shapeBox = shapeBox.GetGeometry(shape, new Vector3(0, 0, size.Z));
            dynamic absRotate = model.absRotate;
            ShapeGeometry absShapeBox = shapeBox;
            Size3D absSize = size;
            // The box size is the model size transformed by the absolute rotation angles.
            absShapeBox.BoxSize = absSize.Trans((double)absRotate.RotX, (double)absRotate.RotY, (double)absRotate.RotZ);
            // TopRot values are what the distance code uses as the default direction frame.
            shapeBox.TopRotX = model.topRotX;
            shapeBox.TopRotY = model.topRotY;
            shapeBox.TopRotZ = model.topRotZ;
            var origin = new Vector3((double)absRotate.Position.X, (double)absRotate.Position.Y, (double)absRotate.Position.Z);
            // Moves the geometry by the absolute rotation around the absolute position;
            // GetSplitPoints is called afterwards on the moved geometry.
            shapeBox.Trans(new Transform((double)absRotate.RotX, (double)absRotate.RotY, (double)absRotate.RotZ, origin));
            shapeBox.GetSplitPoints();
            return shapeBox;
        }
        #endregion 矢量数字 

        #region 其他
        #region 异常处理
        /// <summary>
        /// Joins the message of an exception and each nested InnerException, one per line, with an
        /// "Inner Exception:" line before each nested one. Example: outer "A" over inner "B" gives
        /// "A", "Inner Exception:", "B".
        /// </summary>
        public static string GetAllExceptions(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ex.Message);
            if (ex.InnerException != null)
            {
                sb.AppendLine("Inner Exception:");
                sb.Append(GetAllExceptions(ex.InnerException));
            }

            return sb.ToString();
        }
        #endregion
        #endregion
    }
}
