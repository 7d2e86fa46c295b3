/*
 * Runs a rule-driven 3D audit of one order. It loads the order's records through the injected app
 * services and nests them into one JSON tree. It also turns each part's transform XML into boards
 * and machining features, each placed by a 4x4 matrix. Boards, holes and slots become objects in a
 * BulletSharp collision world that is only queried, never stepped. Each active rule picks details
 * with a boolean tree (FindModel), reads values from them (GetModelValue), and compares values or
 * collision distances for each condition. The hits of all conditions are then merged into error
 * views, serialized, optionally zipped to a file, and stored as the order's check result, detail
 * rows and auditing results.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using BulletSharp;
using BulletSharp.Math;
using FarseerPhysics.Common;
using FarseerPhysics.Common.Decomposition;
using Fentavan.CustomMenu.LicenseVersions;
using Fentavan.IShare.Client.Core.Logs;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.ItemDetailInformations;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.Holes;
using Fentavan.SplitOrder.IXCheckResultDetails;
using Fentavan.SplitOrder.IXCheckResults;
using Fentavan.SplitOrder.IXChecks;
using Fentavan.SplitOrder.OrderAuditingResults;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderExtends;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.Slots;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Vector2 = Microsoft.Xna.Framework.Vector2;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    /// <summary>
    /// ABP registers the class as transient through ITransientDependency. CheckAsync is the only
    /// entry point that drives everything. The other public methods are the steps it calls in
    /// order: model parsing, collision setup and queries, model selection, value reading, condition
    /// evaluation and result merging.
    /// </summary>
    public class LocalIXChecksAppService : Contracts.ILocalIXChecksAppService, ITransientDependency
    {
        
        private readonly ILicenseVersionsAppService _licenseVersionsAppService;
        
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        private readonly IOrderAppService _orderAppService;
        private readonly IOrderExtendAppService _orderExtendAppService;
        private readonly IOrderItemAppService _orderItemAppService;
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IItemDetailInformationAppService _itemDetailInformationAppService;
        private readonly IHoleAppService _holeAppService;
        private readonly ISlotAppService _slotAppService;
        private readonly IAssemblyAppService _assemblyAppService;
        private readonly IIXChecksAppService _iXChecksAppService;
        private readonly IOrderAuditingSettingsAppService _orderAuditingSettingsAppService;
        private readonly IIXCheckResultsAppService _iXCheckResultsAppService;
        private readonly IIXCheckResultDetailsAppService _iXCheckResultDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly ILogFile _logFile;
        private readonly IOrderAuditingResultsAppService _orderAuditingResultsAppService;

        /// <summary>
        /// Multiplies an angle in degrees to get radians for Matrix.RotationX/Y/Z. For example, 90
        /// * 0.01745328 gives about 1.5708.
        /// </summary>
        const float radPerAng = 0.01745328f;

        public LocalIXChecksAppService(
            ILicenseVersionsAppService licenseVersionsAppService,
            IItemDetailTransformsAppService itemDetailTransformsAppService,
            IOrderAppService orderAppService,
            IOrderExtendAppService orderExtendAppService,
            IOrderItemAppService orderItemAppService,
            IOrderItemDetailAppService orderItemDetailAppService,
            IItemDetailInformationAppService itemDetailInformationAppService,
            IHoleAppService holeAppService,
            ISlotAppService slotAppService,
            IAssemblyAppService assemblyAppService,
            IIXChecksAppService iXChecksAppService,
            IOrderAuditingSettingsAppService orderAuditingSettingsAppService,
            IIXCheckResultsAppService iXCheckResultsAppService,
            IIXCheckResultDetailsAppService iXCheckResultDetailsAppService,
             IObjectMapper objectMapper,
            ILogFile logFile,
            IOrderAuditingResultsAppService orderAuditingResultsAppService)
        {
            _licenseVersionsAppService = licenseVersionsAppService;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            _orderAppService = orderAppService;
            _orderExtendAppService = orderExtendAppService;
            _orderItemAppService = orderItemAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _itemDetailInformationAppService = itemDetailInformationAppService;
            _holeAppService = holeAppService;
            _slotAppService = slotAppService;
            _assemblyAppService = assemblyAppService;
            _iXChecksAppService = iXChecksAppService;
            _orderAuditingSettingsAppService = orderAuditingSettingsAppService;
            _iXCheckResultsAppService = iXCheckResultsAppService;
            _iXCheckResultDetailsAppService = iXCheckResultDetailsAppService;
            _objectMapper = objectMapper;
            _logFile = logFile;
            _orderAuditingResultsAppService = orderAuditingResultsAppService;
        }

        /// <summary>
        /// 3D检测
        /// </summary>
        public async Task<IXCheckViewDto> CheckAsync(string orderId)
        {
            // When the IXChecks license check fails, the method returns null before it reads any
            // data or writes any log line.
            if (!await _licenseVersionsAppService.CheckLicenseAsync("AuditOrder.IXChecks"))
                return null;

            _logFile.WriteImportLogsFile($"订单号{orderId}开始3D审核查询", true);
            var orderIXCheckView = new IXCheckViewDto();
        
            #region 查询检测用订单数据

            //查询订单信息
            var itemDetailTran = await _itemDetailTransformsAppService.GetListAsync(new GetItemDetailTransformsInput { OrderId = orderId });
            // The transform list has two uses. It is matched by Barcode into the JSON tree below,
            // and AnalysisOrderAsync parses it into geometry.
            var itemDetailTranList = itemDetailTran.Items.ToList();
            var orderList = await _orderAppService.GetListOrderAsync(new List<string> { orderId });
            // Only the first order from the lookup is used. Its properties become the root of the
            // check tree, and the same DTO is updated with the error count at the end.
            var order = orderList.FirstOrDefault();
            var orderExtendResult = await _orderExtendAppService.GetListAsync(new GetOrderExtendsInput { OrderId = orderId });
            var orderExtend = orderExtendResult.Items.FirstOrDefault();
            var orderItemList = await _orderItemAppService.GetOrderItemListAsync(orderId);
            var orderItemDetailResult = await _orderItemDetailAppService.GetOrderItemListAsync(new GetOrderItemDetailsInput { OrderId = orderId });
            var orderItemDetailList = orderItemDetailResult.Items.ToList();
            var itemDetailInformationDtoList = await _itemDetailInformationAppService.GetItemDetailInformationsAsync(new GetItemDetailInformationsInput { OrderId = orderId });
            var holeDtoList = await _holeAppService.GetHolesAsync(new GetHolesInput { OrderId = orderId });
            var slotDtoList = await _slotAppService.GetSlotsAsync(new GetSlotsInput { OrderId = orderId });
            var assemblyDtoList = await _assemblyAppService.GetAssembliesAsync(new GetAssembliesInput { OrderId = orderId });

            //组合检测对象
            var checkObj = Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(order));
            checkObj.Add("OrderExtend", Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(orderExtend)));
            var orderItemsJArray = new Newtonsoft.Json.Linq.JArray();

            foreach (var orderItem in orderItemList)
            {
                var orderItemObj = Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(orderItem));
                var orderItemDetailsJArray = new Newtonsoft.Json.Linq.JArray();
                // Details are grouped under their item by OrderItemId. A detail whose OrderItemId
                // matches no loaded item never reaches the tree, so rules cannot select it.
                var itemDetailList = orderItemDetailList.FindAll(x => x.OrderItemId == orderItem.Id);

                foreach (var orderItemDetail in itemDetailList)
                {
                    var orderItemDetailObj = Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(orderItemDetail));
                    // Slot and Hole are always added as arrays, possibly "[]". The filter paths
                    // such as "Hole[?(@.Id == 'x')]" can therefore run on every detail.
                    var currSlotDtoList = slotDtoList.FindAll(x => x.OrderItemDetailId == orderItemDetail.Id);
                    orderItemDetailObj.Add("Slot", Newtonsoft.Json.Linq.JArray.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(currSlotDtoList)));

                    var currHoleDtoList = holeDtoList.FindAll(x => x.OrderItemDetailId == orderItemDetail.Id);
                    orderItemDetailObj.Add("Hole", Newtonsoft.Json.Linq.JArray.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(currHoleDtoList)));

                    // Transforms are matched to details by Barcode, and the first match wins.
                    // Information records, by contrast, are matched by detail Id below.
                    var currItemDetailTranDto = itemDetailTranList.FirstOrDefault(x => x.Barcode == orderItemDetail.Barcode);
                    if (currItemDetailTranDto != null)
                    {
                        orderItemDetailObj.Add("ItemDetailTransform", Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(currItemDetailTranDto)));
                        // The XML text is blanked inside the copied transform. When it is not
                        // blank, it is parsed and converted by Json.NET's XmlDocument conversion
                        // into a separate "PartXml" object on the detail, so rules can test XML
                        // values through JSON paths. Malformed XML throws here, outside the
                        // per-rule try, and ends the whole check.
                        orderItemDetailObj["ItemDetailTransform"]["PartXml"] = "";
                        if (!string.IsNullOrWhiteSpace(currItemDetailTranDto.PartXml))
                        {
                            var xmlDoc = new XmlDocument();
                            xmlDoc.LoadXml(currItemDetailTranDto.PartXml);
                            orderItemDetailObj.Add("PartXml", Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(xmlDoc)));
                        }
                    }
                    else
                    {
                        // A detail without a transform gets an empty string instead of an object.
                        // The Id filter in GetItemDetailIdPath then never matches it, and
                        // GetModelValue reading a property of this string token throws, which the
                        // per-rule catch logs.
                        orderItemDetailObj.Add("ItemDetailTransform", "");
                    }

                    var currItemDetailInfoDto = itemDetailInformationDtoList.FirstOrDefault(x => x.OrderItemDetailId == orderItemDetail.Id);
                    if (currItemDetailInfoDto != null)
                        orderItemDetailObj.Add("ItemDetailInformation", Newtonsoft.Json.Linq.JObject.Parse(Newtonsoft.Json.JsonConvert.SerializeObject(currItemDetailInfoDto)));
                    else
                        orderItemDetailObj.Add("ItemDetailInformation", "");
                    orderItemDetailsJArray.Add(orderItemDetailObj);
                }
                orderItemObj.Add("OrderItemDetail", orderItemDetailsJArray);
                orderItemsJArray.Add(orderItemObj);
            }
            checkObj.Add("OrderItem", orderItemsJArray);
            #endregion
            //解析模型
            var modelPartList = this.AnalysisOrderAsync(itemDetailTranList);
            for (var j = 0; j < modelPartList.Count; j++)
            {
                // Order matters here. These copies are taken before AddWorldObject rewrites Matrix
                // on drill, pocket and slot parts further down.
                orderIXCheckView.ModelPartList.Add(modelPartList[j].Copy());
            }

            #region 高级规则检测

            // Only active rules are loaded. With none, no collision world is built and ErrorList
            // stays empty, but the result is still persisted below and the order's count still
            // updated.
            var ixCheckRules = (await _iXChecksAppService.GetListAsync(new GetIXChecksInput() { IsActive = true })).Items;
            var ixCheckRuleList = ixCheckRules.ToList();
            if (ixCheckRuleList.Count > 0)
            {
                _logFile.WriteImportLogsFile($"订单号{orderId}开始3D审核规则检测", true);
                // The world spans ±500000 on every axis and AxisSweep3 allows up to 16384 proxies.
                // It is never simulated: it serves as the target of ConvexSweepTest and as the
                // store from which each part's collision objects are found through UserObject.
                var defaultCollisionConfiguration = new DefaultCollisionConfiguration();
                var dispatcher = new CollisionDispatcher(defaultCollisionConfiguration);
                var worldAabbMin = new BulletSharp.Math.Vector3(-500000, -500000, -500000);
                var worldAabbMax = new BulletSharp.Math.Vector3(500000, 500000, 500000);
                var broadphase = new AxisSweep3(worldAabbMin, worldAabbMax, 16384);
                var collisionWorld = new CollisionWorld(dispatcher, broadphase, defaultCollisionConfiguration);
                // Every model part is passed in. Mill parts produce no collision object, so they
                // never take part in distance checks.
                for (var j = 0; j < modelPartList.Count; j++)
                {
                    this.AddWorldObject(collisionWorld, modelPartList[j]);
                }
 
                foreach (var ixCheckRule in ixCheckRuleList)
                {
                    // A rule with empty Models is skipped silently, with no error view and no log
                    // line.
                    if (!string.IsNullOrEmpty(ixCheckRule.Models))
                    {
                        // Each rule runs in its own try. A malformed JSON field, a missing key or
                        // a null lookup drops only that rule and logs it, and the remaining rules
                        // still run.
                        try
                        {
                            //解析模型集合
                            var modelDict = new Dictionary<string, List<string>>();
                            // Models is a JSON array of objects with "id" and "mapCondition".
                            // modelDict maps each id to the detail Ids its condition selects. A
                            // repeated id makes Dictionary.Add throw, so the rule is dropped by
                            // the catch.
                            var modelJArray = Newtonsoft.Json.Linq.JArray.Parse(ixCheckRule.Models);
                            foreach (var mItem in modelJArray)
                            {
                                var modelId = mItem.Value<string>("id");
                                if (string.IsNullOrEmpty(modelId))
                                    continue;

                                // An entry without an id or a mapCondition is skipped. A model
                                // whose condition matches nothing is still added with an empty
                                // list and simply yields no values later.
                                var condJObject = mItem.Value<Newtonsoft.Json.Linq.JObject>("mapCondition");
                                if (condJObject == null)
                                    continue;

                                // FindModel gets a private deep copy for each model. The checkObj
                                // handed to GetModelValue below is passed on as built.
                                var checkObjTemp = (Newtonsoft.Json.Linq.JObject)checkObj.DeepClone();
                                // Wrapping the single condition node in an array and passing an
                                // empty parent logic type makes FindModel return exactly that
                                // node's detail Ids.
                                var mapConditions = new Newtonsoft.Json.Linq.JArray(condJObject);
                                var currItemDetailIds = this.FindModel(checkObjTemp, "", mapConditions);
                                modelDict.Add(modelId, currItemDetailIds);
                            }
                            // The rule stops here only when no entry had both an id and a
                            // mapCondition.
                            if (modelDict.Count == 0)
                                continue;

                            //判断条件
                            if (string.IsNullOrEmpty(ixCheckRule.Condition))
                                continue;
                            // Holds one result per condition, in the order the conditions appear.
                            // GetConditionGroupResult later looks them up by CondtionId, and the
                            // plain merge walks them in this order.
                            var moduleConditionResult = new ConcurrentQueue<IXCheckConditionResult>();
                            var condJArray = Newtonsoft.Json.Linq.JArray.Parse(ixCheckRule.Condition);
                            foreach (Newtonsoft.Json.Linq.JObject cond in condJArray)
                            {
                                //创建条件值结果对象
                                var condResult = new IXCheckConditionResult();
                                // This id is what condition groups reference in their
                                // "conditionIds" arrays.
                                condResult.CondtionId = cond.Value<string>("id");
                                moduleConditionResult.Enqueue(condResult);

                                //获取左模型值
                                var leftModelValues = this.GetModelValue(checkObj, modelDict, cond.Value<Newtonsoft.Json.Linq.JArray>("leftModels"), cond.Value<Newtonsoft.Json.Linq.JArray>("leftModelValues"), cond.Value<string>("leftModelValueFormula"));
                                //获取右模型值
                                var rightModelValues = this.GetModelValue(checkObj, modelDict, cond.Value<Newtonsoft.Json.Linq.JArray>("rightModels"), cond.Value<Newtonsoft.Json.Linq.JArray>("rightModelValues"), cond.Value<string>("rightModelValueFormula"));

                                // operator, compareValue, operType, leftResult and rightResult
                                // must be present. A missing one throws and drops the rule.
                                // leftOperObject and rightOperObject fall back to empty lists.
                                var condition = cond["operator"].ToString();
                                var compareValue = cond["compareValue"].ToString();
                                var operType = cond["operType"].ToString();
                                var leftOperObjects = cond["leftOperObject"]?.ToObject<List<string>>() ?? new List<string>();
                                var rightOperObjects = cond["rightOperObject"]?.ToObject<List<string>>() ?? new List<string>();
                                var leftResultObjects = cond["leftResult"].ToObject<List<string>>();
                                var rightResultObjects = cond["rightResult"].ToObject<List<string>>();
                                // When false, a left and right value with the same barcode are
                                // never compared, so a part is not matched against itself.
                                var compareSameId = cond.Value<bool>("compareSameId");


                                //只有左边模型的情况
                                if ((cond.Value<Newtonsoft.Json.Linq.JArray>("rightModels")?.Count ?? 0) == 0)
                                {
                                    // Left-only case, taken when rightModels is missing or empty.
                                    // Each left value is compared with the fixed compareValue, and
                                    // hits are recorded with an empty right barcode, giving keys
                                    // such as "B1,".
                                    foreach (var lModel in leftModelValues)
                                    {
                                        string jdValue = lModel.Value;
                                        // Split example: value "A-B-C", separator "-", splitIndex
                                        // 1 gives "B". splitIndex 5 gives null, which most
                                        // operators reject and "Empty" or "Not Exists" accept. A
                                        // null value skips the split and goes to the plain
                                        // comparison.
                                        if (operType == "split" && jdValue != null)
                                        {
                                            //对值进行切割获取节点后进行比较
                                            string separator = cond["separator"].ToString();
                                            int splitIndex = Convert.ToInt32(cond["splitIndex"].ToString());
                                            var jdValueArr = jdValue.Split(separator);
                                            if (jdValueArr.Count() > splitIndex)
                                                jdValue = jdValueArr[splitIndex];
                                            else
                                                jdValue = null;
                                            if (CalcConditionValue(condition, jdValue, compareValue))
                                            {
                                                AddResultItem(condResult, modelPartList, lModel.Barcode, leftResultObjects, "", null);
                                            }
                                        }
                                        else
                                        {
                                            if (CalcConditionValue(condition, jdValue, compareValue))
                                            {
                                                AddResultItem(condResult, modelPartList, lModel.Barcode, leftResultObjects, "", null);
                                            }
                                        }
                                    }
                                    // The left-only case never reaches the right-side or distance
                                    // logic below.
                                    continue;
                                }

                                //没有右模型的情况
                                var whenRightModelNotExists = cond.Value<bool>("whenRightModelNotExists");
                                // Right models are configured but resolved to no value. With
                                // whenRightModelNotExists set, every left model is reported;
                                // otherwise the code falls through to the comparisons below, which
                                // find nothing to pair with.
                                if (rightModelValues.Count == 0 && whenRightModelNotExists)
                                {
                                    foreach (var modelValue in leftModelValues)
                                    {
                                        AddResultItem(condResult, modelPartList, modelValue.Barcode, leftResultObjects, "", null);
                                    }
                                    continue;
                                }

                                //距离对比情况（左右匹配的模型进行对比）
                                if (operType == "minCollisionMove" || operType == "minCollisionMoveIncludeCross" || operType == "drop")
                                {
                                    // Distance case: every left/right pair is tested through the
                                    // collision world, with the distance compared according to
                                    // operType and direction in CalcDistance.
                                    foreach (var leftModelValue in leftModelValues)
                                    {
                                        string leftBarcode = leftModelValue.Barcode;
                                        string leftValue = leftModelValue.Value;
                                        foreach (var rightModelValue in rightModelValues)
                                        {
                                            string rightBarcode = rightModelValue.Barcode;
                                            string rightValue = rightModelValue.Value;
                                            // Same-barcode pairs are compared only when
                                            // compareSameId is set. In that case partModelA and
                                            // partModelB are the same board, and the proximity
                                            // filter below is bypassed.
                                            if (compareSameId || leftBarcode != rightBarcode)
                                            {
                                                //同一板件之间不监听距离
                                                var partModelA = modelPartList.FirstOrDefault(x => x.Barcode == leftBarcode && x.PartType == "board");
                                                // Both barcodes need a "board" part. A barcode whose
                                                // transform had no PartXml, or was skipped for its
                                                // kernel, never forms a pair.
                                                var partModelB = modelPartList.FirstOrDefault(x => x.Barcode == rightBarcode && x.PartType == "board");
                                                if (partModelA != null && partModelB != null)
                                                {
                                                    // Boards further apart than 50 (in the model's
                                                    // length unit, measured by GJK over their convex
                                                    // pieces) are not examined at all. For example,
                                                    // boards 60 apart are skipped, and boards 40 apart
                                                    // continue.
                                                    if (partModelA.Id != partModelB.Id && this.CalcClosestDistance(collisionWorld, partModelA, partModelB) > 50)
                                                        continue;

                                                    // Only parts of the barcode whose PartType is listed
                                                    // in leftOperObject are swept. For example,
                                                    // ["drill"] tests the left board's holes, not the
                                                    // board itself.
                                                    var leftPartList = modelPartList.FindAll(x => x.Barcode == leftBarcode && leftOperObjects.IndexOf(x.PartType) != -1);
                                                    if (leftPartList.Count == 0)
                                                        continue;
                                                    var rightPartList = modelPartList.FindAll(x => x.Barcode == rightBarcode && rightOperObjects.IndexOf(x.PartType) != -1);
                                                    if (rightPartList.Count == 0)
                                                        continue;

                                                    // "Board-only" means the oper list is exactly
                                                    // ["board"]. A list such as ["board","drill"] falls
                                                    // into the mixed cases below.
                                                    var isLeftBoard = leftOperObjects.Count == 1 && leftOperObjects[0] == "board";
                                                    var isRightBoard = rightOperObjects.Count == 1 && rightOperObjects[0] == "board";

                                                    foreach (var partA in leftPartList)
                                                    {
                                                        foreach (var partB in rightPartList)
                                                        {
                                                            // Each part pair that meets the condition records a
                                                            // hit. Several hits for the same barcode pair merge
                                                            // into one item by ItemKey in AddResultItem.
                                                            if (this.CalcDistance(collisionWorld, cond, leftValue, rightValue, partA, partB))
                                                            {
                                                                //情况1.左右都是板件的情况，整个订单的板件位置都要调整
                                                                //情况2.左边是板件的情况，整个左板件+右板件需要调整
                                                                //情况3.右边是板件的情况，整个右板件+左板件需要调整
                                                                //情况4.左右都不是板件的情况，左板件+右板件需要调整
                                                                List<IXCheckModelPartDto> resultParts;
                                                                // resultParts limits which parts AddResultItem may
                                                                // list as opers, filtered again by
                                                                // leftResult/rightResult types. Case 1 allows every
                                                                // part of the order. The others allow one side's
                                                                // whole barcode, or just the two boards and the two
                                                                // hitting parts.
                                                                if (isLeftBoard && isRightBoard)
                                                                    resultParts = modelPartList;
                                                                else if (isLeftBoard)
                                                                {
                                                                    resultParts = new List<IXCheckModelPartDto>();
                                                                    resultParts.AddRange(modelPartList.FindAll(x => x.Barcode == leftBarcode));
                                                                    resultParts.Add(modelPartList.FirstOrDefault(x => x.Barcode == rightBarcode && x.PartType == "board"));
                                                                    resultParts.Add(partB);
                                                                }
                                                                else if (isRightBoard)
                                                                {
                                                                    resultParts = new List<IXCheckModelPartDto>();
                                                                    resultParts.AddRange(modelPartList.FindAll(x => x.Barcode == rightBarcode));
                                                                    resultParts.Add(modelPartList.FirstOrDefault(x => x.Barcode == leftBarcode && x.PartType == "board"));
                                                                    resultParts.Add(partA);
                                                                }
                                                                else
                                                                {
                                                                    resultParts = new List<IXCheckModelPartDto>();
                                                                    resultParts.Add(modelPartList.FirstOrDefault(x => x.Barcode == leftBarcode && x.PartType == "board"));
                                                                    resultParts.Add(partA);
                                                                    resultParts.Add(modelPartList.FirstOrDefault(x => x.Barcode == rightBarcode && x.PartType == "board"));
                                                                    resultParts.Add(partB);
                                                                }
                                                                AddResultItem(condResult, resultParts, leftBarcode, leftResultObjects, rightBarcode, rightResultObjects);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // The distance case never falls through to the value
                                    // comparison below.
                                    continue;
                                }

                                //条件值对比情况（左右匹配的模型进行对比）
                                foreach (var leftModelValue in leftModelValues)
                                {
                                    // Value case: each left value is compared with each right
                                    // value using the operator. For example, left "18" and right
                                    // "18.0" with "==" are numerically equal, so the pair is
                                    // recorded.
                                    var leftBarcode = leftModelValue.Barcode;
                                    var leftValue = leftModelValue.Value;
                                    foreach (var rightModelValue in rightModelValues)
                                    {
                                        if (compareSameId || leftModelValue.Barcode != rightModelValue.Barcode)
                                        {
                                            var rightBarcode = rightModelValue.Barcode;
                                            var rightValue = rightModelValue.Value;
                                            if (CalcConditionValue(condition, leftValue, rightValue))
                                            {
                                                AddResultItem(condResult, modelPartList, leftBarcode, leftResultObjects, rightBarcode, rightResultObjects);
                                            }
                                        }

                                    }
                                }

                            }

                            // The queue holds one entry per condition, so it is empty only when
                            // the Condition array had no elements.
                            if (moduleConditionResult.Count == 0)
                                continue;

                            //将子结果合并
                            List<IXCheckConditionResultItem> resultList = null;
                            if (string.IsNullOrEmpty(ixCheckRule.ConditionGroup))
                            {
                                // Without a condition group, only barcode pairs hit by every
                                // condition survive. For example, keys {"A,","B,"} and then {"B,"}
                                // leave {"B,"}.
                                for (var i = 0; i < moduleConditionResult.Count; i++)
                                {
                                    var currList = moduleConditionResult.ElementAt(i).Items.ToList();
                                    // The first condition's list is the base. Surviving items keep
                                    // only the opers collected by that first condition.
                                    if (resultList == null)
                                        resultList = currList;
                                    else
                                        resultList.RemoveAll(x => currList.FindIndex(t => t.ItemKey == x.ItemKey) == -1);
                                }

                                //删除非板件类型的模型
                                resultList.ForEach(resultItem =>
                                {
                                    // Only in this plain path are non-board opers removed. The
                                    // group path keeps whatever types mergeOper allowed.
                                    resultItem.LeftOpers.RemoveAll(p => p.PartType != "board");
                                    resultItem.RightOpers.RemoveAll(p => p.PartType != "board");
                                });
                            }
                            else
                            {
                                // If the root group lacks a string relation or an object
                                // mergeModelType, null comes back, the Count access below throws,
                                // and the catch logs and drops the rule.
                                var conditionGroup = Newtonsoft.Json.Linq.JObject.Parse(ixCheckRule.ConditionGroup);
                                //条件组转换，将原条件转成树型结构，判断子条件之间的关系
                                resultList = GetConditionGroupResult(conditionGroup, moduleConditionResult);
                            }
                            //生成条件值结果。
                            var errorModelGroups = new List<IXCheckConditionResultItem>();
                            for (var i = 0; i < resultList.Count; i++)
                            {
                                //leftBarcode和rightBarcodde有可能是null。
                                if (!string.IsNullOrWhiteSpace(resultList[i].LeftBarcode) && errorModelGroups.Find(x => x.ItemKey == resultList[i].LeftBarcode) == null)
                                {
                                    // Results are regrouped per barcode. Each distinct barcode on
                                    // either side becomes one group whose ItemKey and LeftBarcode
                                    // are that barcode. For example, items "A,B" and "A,C" give
                                    // groups A, B and C, with A's opers taken from the first item
                                    // listing A.
                                    var newLeftValue = new IXCheckConditionResultItem()
                                    {
                                        ItemKey = resultList[i].LeftBarcode,
                                        LeftBarcode = resultList[i].LeftBarcode,
                                        LeftOpers = resultList[i].LeftOpers
                                    };
                                    errorModelGroups.Add(newLeftValue);
                                }
                                // A right barcode moves into LeftBarcode of its own group with its
                                // RightOpers. The groups built here therefore carry only
                                // LeftBarcode, which is the field the persistence loop writes
                                // first.
                                if (!string.IsNullOrWhiteSpace(resultList[i].RightBarcode) && errorModelGroups.Find(x => x.ItemKey == resultList[i].RightBarcode) == null)
                                {
                                    var newRightValue = new IXCheckConditionResultItem
                                    {
                                        ItemKey = resultList[i].RightBarcode,
                                        LeftBarcode = resultList[i].RightBarcode,
                                        LeftOpers = resultList[i].RightOpers
                                    };
                                    errorModelGroups.Add(newRightValue);
                                }
                            }
                            // Groups are sorted by barcode so the display order does not depend on
                            // condition order.
                            errorModelGroups.Sort((a, b) => a.ItemKey.CompareTo(b.ItemKey));

                            //将结果添加到结果视图中
                            if (resultList?.Count > 0)
                            {
                                // The view Id is a new Guid without dashes. Level keeps the rule's
                                // text level, such as "Severity" or "Remind", and is mapped to a
                                // number only when auditing results are built.
                                var iXCheckError = new IXCheckErrorView { Id = Guid.NewGuid().ToString().Replace("-", ""), RuleId = ixCheckRule.Id.ToString(), Level = ixCheckRule.ErrorLevel, Title = ixCheckRule.Title, Message = ixCheckRule.Remark, ShowIndex = ixCheckRule.ShowIndex, ModelGroupList = errorModelGroups };
                                lock (orderIXCheckView)
                                {
                                    orderIXCheckView.ErrorList.Add(iXCheckError);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The log line keeps only the order, rule Id and exception message,
                            // not the stack trace.
                            _logFile.WriteImportLogsFile($"订单号{ orderId}在(规则Id:{ixCheckRule.Id})检测时发生错误, 错误详情：" + ex.Message, true);
                        }

                    }
                }
            }
            #endregion
            // The settings are read after all rules have run. Only IxCheckResultSaveAsFile is
            // used, and it decides whether the JSON is stored inline or as a zipped file.
            var orderAuditingSettings = await _orderAuditingSettingsAppService.GetAsync();

            #region 扩展检测项
            // Extended errors come from detail ExceptionMsg, not from rules. They appear in the
            // serialized view only, because ErrorQty and the detail rows below are counted from
            // ErrorList.
            orderIXCheckView.ExtendErrorList = this.GetExtendErrorList(orderItemDetailList);
            #endregion

            string json = null;
            var jsonSetting = new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver()//参数名首字母小写
            };
            // The camelCase resolver changes property names in the stored JSON, for example
            // ModelPartList becomes modelPartList.
            json = Newtonsoft.Json.JsonConvert.SerializeObject(orderIXCheckView, jsonSetting);

            Guid? jsonFileId = null;

            if (orderAuditingSettings.IxCheckResultSaveAsFile)
            {
                using (var ms = new MemoryStream())
                {
                    // The archive must be disposed before ms.ToArray(), since ZipArchive writes
                    // the central directory on dispose. Reading the stream inside this block would
                    // give an incomplete zip.
                    using (var archive = new ZipArchive(ms, ZipArchiveMode.Update))
                    {
                        var orderJsonFile = archive.CreateEntry($"{orderId}.json");
                        using (Stream entryStream = orderJsonFile.Open())
                        {
                            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(json);
                            entryStream.Write(bytes, 0, bytes.Length);
                        }
                    }
                    // Every run gets a new file id. Clearing json afterwards leaves CheckResult
                    // null in the record whenever the file form is used.
                    jsonFileId = Guid.NewGuid();
                    await _iXChecksAppService.SaveFileAsync(jsonFileId.ToString(), ms.ToArray());
                }
                json = null;
            }

            // One check result record per order: the first one found is reused and updated, and a
            // new one is created only when none exists.
            var ruleCheckResultDtos = await _iXCheckResultsAppService.GetListAsync(new GetIXCheckResultsInput() { OrderId = orderId });
            var orderRuleCheckResultDto = ruleCheckResultDtos.Items.FirstOrDefault();
            if (orderRuleCheckResultDto == null)
            {
                orderRuleCheckResultDto = await _iXCheckResultsAppService.CreateAsync(new IXCheckResultCreateDto() { OrderId = orderId, ErrorQty = orderIXCheckView.ErrorList.Count, CheckResult = json, CheckResultFileId = jsonFileId });
            }
            else
            {
                // The old file is deleted before the record points at the new file id, which is
                // null when the result is stored inline.
                if (orderRuleCheckResultDto.CheckResultFileId.HasValue)
                {
                    await _iXChecksAppService.DeleteFileAsync(orderRuleCheckResultDto.CheckResultFileId.ToString());
                }
                orderRuleCheckResultDto.ErrorQty = orderIXCheckView.ErrorList.Count;
                orderRuleCheckResultDto.CheckResult = json;
                orderRuleCheckResultDto.CheckResultFileId = jsonFileId;
                var ruleCheckResultUpdate = _objectMapper.Map<IXCheckResultDto, IXCheckResultUpdateDto>(orderRuleCheckResultDto);
                orderRuleCheckResultDto = await _iXCheckResultsAppService.UpdateAsync(orderRuleCheckResultDto.Id, ruleCheckResultUpdate);
            }
            // Every detail row of this result is removed before the new ones are inserted, so the
            // detail rows reflect only this run.
            await _iXCheckResultDetailsAppService.DeleteManyAsync(orderRuleCheckResultDto.Id);


            //将结果存到IXCheckResultDetail中
            var checkDetailList = new List<IXCheckResultDetailDto>();
            var resultDtos = new List<OrderAuditingResultDto>();
            // One detail row and one auditing result are written per group barcode of each rule
            // error. groupNo counts groups within an error, starting at 1.
            foreach (var item in orderIXCheckView.ErrorList)
            {
                int groupNo = 0;
                foreach (var modelGroup in item.ModelGroupList)
                {
                    groupNo++;
                    if (!string.IsNullOrWhiteSpace(modelGroup.LeftBarcode))
                    {
                        checkDetailList.Add(new IXCheckResultDetailDto()
                        {
                            OrderId = orderRuleCheckResultDto.OrderId,
                            RuleId = item.RuleId,
                            Barcode = modelGroup.LeftBarcode,
                            IxCheckResultId = orderRuleCheckResultDto.Id,
                            ErrorLevel = item.Level,
                            ErrorName = item.Title,
                            ErrorMessage = item.Message,
                            CheckTime = orderRuleCheckResultDto.LastModificationTime ?? orderRuleCheckResultDto.CreationTime,
                        });
                        // The text level is mapped to a number: "Severity" is 2, "Remind" is 1,
                        // and anything else is 0.
                        resultDtos.Add(new OrderAuditingResultDto
                        {
                            OrderId = orderId,
                            Barcode = modelGroup.LeftBarcode,
                            ErrorLevel = item.Level == "Severity" ? 2 : item.Level == "Remind" ? 1 : 0,
                            ErrorFrom = ErrorFrom.ByIxCheck,
                            Msg = item.Message,
                            GroupNo = groupNo
                        });
                    }
                    if (!string.IsNullOrWhiteSpace(modelGroup.RightBarcode))
                    {
                        checkDetailList.Add(new IXCheckResultDetailDto()
                        {
                            OrderId = orderRuleCheckResultDto.OrderId,
                            RuleId = item.RuleId,
                            Barcode = modelGroup.RightBarcode,
                            IxCheckResultId = orderRuleCheckResultDto.Id,
                            ErrorLevel = item.Level,
                            ErrorName = item.Title,
                            ErrorMessage = item.Message,
                            CheckTime = orderRuleCheckResultDto.LastModificationTime ?? orderRuleCheckResultDto.CreationTime,
                        });
                        resultDtos.Add(new OrderAuditingResultDto
                        {
                            OrderId = orderId,
                            Barcode = modelGroup.RightBarcode,
                            ErrorLevel = item.Level == "Severity" ? 2 : item.Level == "Remind" ? 1 : 0,
                            ErrorFrom = ErrorFrom.ByIxCheck,
                            Msg = item.Message,
                            GroupNo = groupNo
                        });
                    }
                }
            }

            // InsertManyAsync is skipped when there were no rule errors.
            if (checkDetailList.Count > 0)
            {
                await _iXCheckResultDetailsAppService.InsertManyAsync(checkDetailList);
            }

            if (orderRuleCheckResultDto.ErrorQty >= 0)
            {
                // The count is added on every run, so running the check twice on an unchanged
                // order doubles CheckPxmCount.
                order.CheckPxmCount += orderRuleCheckResultDto.ErrorQty;
                var orderUpdate = _objectMapper.Map<OrderDto, OrderUpdateDto>(order);
                await _orderAppService.UpdateAsync(order.Id, orderUpdate);
            }
            
            if (resultDtos.Count > 0)
            {
                // Auditing results are inserted here without removing earlier rows for the order.
                // Distinct relies on the DTO's own equality.
                await _orderAuditingResultsAppService.InsertManyAsync(resultDtos.Distinct().ToList());
            }

            _logFile.WriteImportLogsFile($"订单号{orderId}结束3D审核", true);

            return null;
        }

        #region 扩展检测项处理

        /// <summary>
        /// Turns each detail with a non-blank ExceptionMsg into one error view with a single group
        /// for its barcode. ErrorLevel 1 maps to "Remind" and any other value to "Severity".
        /// SysType 3 marks the oper as "board" and anything else as "metal". ShowIndex counts 0, 1,
        /// 2… in input order.
        /// </summary>
        public virtual List<IXCheckErrorView> GetExtendErrorList(List<OrderItemDetailDto> items)
        {
            var errorList = new List<IXCheckErrorView>();

            foreach (var item in items.Where(c=>!string.IsNullOrWhiteSpace(c.ExceptionMsg)))
            {
                errorList.Add(new IXCheckErrorView
                {
                    Id = Guid.NewGuid().ToString().Replace("-", ""),
                    RuleId = "",
                    Level = item.ErrorLevel == 1 ? "Remind" : "Severity",
                    Title = item.ExceptionMsg,
                    Message = item.ExceptionMsg,
                    ShowIndex = errorList.Count,
                    ModelGroupList = new List<IXCheckConditionResultItem>
                    {
                        new IXCheckConditionResultItem
                        {
                            ItemKey = item.Barcode,
                            LeftBarcode = item.Barcode,
                            LeftOpers = new List<IXCheckErrorModelOper>
                            {
                                new IXCheckErrorModelOper
                                {
                                    Id = item.Barcode,
                                    Seq = "0",
                                    PartType = item.SysType == 3 ? "board" : "metal"
                                }
                            }
                        }
                    }
                });
            }

            return errorList;
        }
        #endregion

        /// <summary>
        /// Parses each transform's part XML into model parts. Each part is a board (Id = Barcode,
        /// Width/Depth/Height as X/Y/Z size) with its contour and world matrix, followed by
        /// drill/pocket-circle cylinders, groove/pocket-rect boxes and "inside closed" mills taken
        /// from the first program. Feature Ids are "&lt;barcode&gt;_&lt;sequencenum&gt;" and share
        /// the board's Barcode and ArticleMatrix.
        /// </summary>
        public virtual List<IXCheckModelPartDto> AnalysisOrderAsync(List<ItemDetailTransformDto> itemDetailTrans)
        {
            var modelParts = new List<IXCheckModelPartDto>();
            foreach (var itemDetailTran in itemDetailTrans)
            {
                var modelPart = new IXCheckModelPartDto
                {
                    Id = itemDetailTran.Barcode,
                    Barcode = itemDetailTran.Barcode,
                    Seq = "",
                    SizeX = itemDetailTran.Width,
                    SizeY = itemDetailTran.Depth,
                    SizeZ = itemDetailTran.Height,
                    PartType = "board"
                };
                // A transform without PartXml adds no part at all, so its barcode is absent from
                // the collision world and from result opers.
                if (!string.IsNullOrEmpty(itemDetailTran.PartXml))
                {
                    var xdoc = XDocument.Parse(itemDetailTran.PartXml);
                    if (xdoc != null)
                    {
                        var kernelElement = xdoc.XPathSelectElement("pxmPart/description/kernel");
                        // A kernel element with a blank name drops the whole part. A missing
                        // kernel element does not.
                        if (kernelElement != null && string.IsNullOrWhiteSpace(kernelElement.Attribute("name").Value))
                        {
                            continue;
                        }
                        // The contour element holds the first point in its own attributes and the
                        // remaining points as children. Children without z inherit the first
                        // point's z.
                        var contourElement = xdoc.XPathSelectElement("pxmPart/description/contour");
                        var pointDto = new IXCheckModelPointDto();
                        var z = contourElement.Attribute("z").Value;
                        pointDto.SetValue(contourElement.Attribute("x").Value, contourElement.Attribute("y").Value, contourElement.Attribute("z").Value, contourElement.Attribute("bulge")?.Value);
                        modelPart.Contour.Add(pointDto);
                        // Both matrices multiply rotations about X, Y and Z (degrees converted
                        // with radPerAng) and then the translation, in that order. The article
                        // matrix places the article, and the part matrix places the part within
                        // it.
                        var articleMatrix = Matrix.RotationX(itemDetailTran.ArticleOrx * radPerAng);
                        articleMatrix = articleMatrix * Matrix.RotationY(itemDetailTran.ArticleOry * radPerAng);
                        articleMatrix = articleMatrix * Matrix.RotationZ(itemDetailTran.ArticleOrz * radPerAng);
                        articleMatrix = articleMatrix * Matrix.Translation(itemDetailTran.ArticleX, itemDetailTran.ArticleY, itemDetailTran.ArticleZ);
                        var matrix = Matrix.RotationX(itemDetailTran.Orx * radPerAng);
                        matrix = matrix * Matrix.RotationY(itemDetailTran.Ory * radPerAng);
                        matrix = matrix * Matrix.RotationZ(itemDetailTran.Orz * radPerAng);
                        matrix = matrix * Matrix.Translation(itemDetailTran.X, itemDetailTran.Y, itemDetailTran.Z);
                        // Multiplying part by article gives the part's world matrix. Feature
                        // matrices below put their own local transform in front of this product.
                        matrix = matrix * articleMatrix;
                        // The matrix is stored as a 16-float array. Later code rebuilds it with
                        // new Matrix(float[]).
                        modelPart.Matrix = matrix.ToArray();
                        modelPart.ArticleMatrix = articleMatrix.ToArray();
                        var contourFirstZ = z;
                        foreach (var element in contourElement.Elements())
                        {
                            pointDto = new IXCheckModelPointDto();
                            pointDto.SetValue(element.Attribute("x").Value, element.Attribute("y").Value, element.Attribute("z")?.Value ?? contourFirstZ, element.Attribute("bulge")?.Value);
                            modelPart.Contour.Add(pointDto);
                        }
                        // The board is added before its features, so its features follow it in the
                        // list.
                        modelParts.Add(modelPart);

                        //获取零件的关联槽孔
                        var programsElement = xdoc.XPathSelectElement("pxmPart/programs/program");
                        // XPathSelectElement returns only the first program, and features in any
                        // later program are ignored.
                        if (programsElement != null)
                        {
                            // Drills and circular pockets become cylinders. The "type" attribute
                            // decides between PartType "drill" and "pocketCirc".
                            var holeSlotElements = programsElement.XPathSelectElements("operation[@type='drill' or @type='pocket circ']").ToList();
                            foreach (var holeSlotElement in holeSlotElements)
                            {
                                var holeSlotTranElement = holeSlotElement.Element("transform");
                                var holeDepth = holeSlotElement.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;
                                // Depth and diameter parse leniently: an unparsable diameter gives
                                // 0, so the cylinder has zero radius.
                                double.TryParse(holeSlotElement.XPathSelectElement("attributes/attribute[@name='diameter']").Attribute("value").Value, out var diameter);
                                double diameterRadius = diameter / 2;
                                var holeSlotModelPart = new IXCheckModelPartDto
                                {
                                    Id = modelPart.Id + "_" + holeSlotElement.Attribute("sequencenum").Value,
                                    Barcode = itemDetailTran.Barcode,
                                    Seq = holeSlotElement.Attribute("sequencenum").Value,
                                    SizeX = (float)diameter,
                                    SizeY = (float)diameter,
                                    SizeZ = this.StrToFloat(holeDepth),
                                    PartType = holeSlotElement.Attribute("type").Value == "drill" ? "drill" : "pocketCirc"
                                };
                                // The circle is approximated by 12 points at 0°, 30°, …, 330°. For
                                // diameter 8 (radius 4), 0° gives (0, 4) and 90° gives about (4,
                                // 0). The contour is kept for the view; collision uses a cylinder
                                // shape built from SizeX/SizeZ.
                                var num = 30;
                                for (int i = 0; i < 360; i = i + num)
                                {
                                    var radian = i * 0.01745;
                                    var circleX = diameterRadius * Math.Sin(radian);
                                    var circleY = diameterRadius * Math.Cos(radian);
                                    var holeSlotPointDto = new IXCheckModelPointDto((float)circleX, (float)circleY, 0f, 0f);
                                    holeSlotModelPart.Contour.Add(holeSlotPointDto);
                                }
                                var holeSlotMatrix = Matrix.RotationX(AttrToFloat(holeSlotTranElement, "orx") * radPerAng);
                                holeSlotMatrix = holeSlotMatrix * Matrix.RotationY(AttrToFloat(holeSlotTranElement, "ory") * radPerAng);
                                holeSlotMatrix = holeSlotMatrix * Matrix.RotationZ(AttrToFloat(holeSlotTranElement, "orz") * radPerAng);
                                holeSlotMatrix = holeSlotMatrix * Matrix.Translation(AttrToFloat(holeSlotTranElement, "x"), AttrToFloat(holeSlotTranElement, "y"), AttrToFloat(holeSlotTranElement, "z"));
                                // The feature's local transform is applied before the board's
                                // world matrix, so its coordinates are relative to the board.
                                holeSlotMatrix = holeSlotMatrix * matrix;
                                holeSlotModelPart.Matrix = holeSlotMatrix.ToArray();
                                // Sharing the board's ArticleMatrix lets CalcDistance orient sweep
                                // directions by the article for features as well.
                                holeSlotModelPart.ArticleMatrix = modelPart.ArticleMatrix;
                                modelParts.Add(holeSlotModelPart);
                            }

                            //获取槽
                            var slotElements = programsElement.XPathSelectElements("operation[@type='groove' or @type='pocket rect']").ToList();
                            foreach (var slotElement in slotElements)
                            {
                                var slotTranElement = slotElement.Element("transform");
                                var slotLength = slotElement.XPathSelectElement("attributes/attribute[@name='length']").Attribute("value").Value;
                                var slotWidth = slotElement.XPathSelectElement("attributes/attribute[@name='width']").Attribute("value").Value;
                                var slotDepth = slotElement.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;
                                // halfSotWidth actually holds the full parsed width, and slotWidth
                                // becomes half of it. For width 8, SizeY is 8 and the contour runs
                                // from y -4 to 4. An unparsable width gives 0.
                                decimal.TryParse(slotWidth, out var halfSotWidth);
                                slotWidth = (halfSotWidth / 2).ToString();
                                var slotModelPart = new IXCheckModelPartDto
                                {
                                    Id = modelPart.Id + "_" + slotElement.Attribute("sequencenum").Value,
                                    Barcode = itemDetailTran.Barcode,
                                    Seq = slotElement.Attribute("sequencenum").Value,
                                    SizeX = this.StrToFloat(slotLength),
                                    SizeY = (float)halfSotWidth,
                                    SizeZ = this.StrToFloat(slotDepth),
                                    PartType = slotElement.Attribute("type").Value == "groove" ? "groove" : "pocketRect"
                                };
                                //槽的4个顶点
                                for (int i = 0; i < 4; i++)
                                {
                                    var slotPointDto = new IXCheckModelPointDto();
                                    // The corners run counter-clockwise from the origin. For
                                    // length 100 and width 8 they are (0,-4), (100,-4), (100,4)
                                    // and (0,4). The minus sign is prefixed to the string, so the
                                    // half width must not already be negative.
                                    slotPointDto.SetValue((i == 1 || i == 2) ? slotLength : "0", (i > 1) ? slotWidth : ("-" + slotWidth), "0", "0");
                                    slotModelPart.Contour.Add(slotPointDto);
                                }
                                var slotMatrix = Matrix.RotationX(AttrToFloat(slotTranElement, "orx") * radPerAng);
                                slotMatrix = slotMatrix * Matrix.RotationY(AttrToFloat(slotTranElement, "ory") * radPerAng);
                                slotMatrix = slotMatrix * Matrix.RotationZ(AttrToFloat(slotTranElement, "orz") * radPerAng);
                                slotMatrix = slotMatrix * Matrix.Translation(AttrToFloat(slotTranElement, "x"), AttrToFloat(slotTranElement, "y"), AttrToFloat(slotTranElement, "z"));
                                slotMatrix = slotMatrix * matrix;
                                slotModelPart.Matrix = slotMatrix.ToArray();
                                slotModelPart.ArticleMatrix = modelPart.ArticleMatrix;
                                modelParts.Add(slotModelPart);
                            }

                            //获取其他铣型
                            var millElements = programsElement.XPathSelectElements("operation[@type='mill']").ToList();
                            foreach (var millElement in millElements)
                            {
                                // Only mills of type "inside closed" become parts. All other mill
                                // types are skipped.
                                var millType = millElement.XPathSelectElement("attributes/attribute[@name='milltype']").Attribute("value").Value;
                                if (millType != "inside closed")
                                {
                                    continue;
                                }
                                var millTranElement = millElement.Element("transform");
                                var millDepth = millElement.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;
                                var millModelPart = new IXCheckModelPartDto
                                {
                                    Id = modelPart.Id + "_" + millElement.Attribute("sequencenum").Value,
                                    Barcode = itemDetailTran.Barcode,
                                    Seq = millElement.Attribute("sequencenum").Value,
                                    SizeZ = this.StrToFloat(millDepth),
                                    PartType = "mill"
                                };
                                var millContourElement = millElement.XPathSelectElement("contour");
                                var millPointDto = new IXCheckModelPointDto();
                                var millContourFirstZ = millContourElement.Attribute("z").Value;
                                millPointDto.SetValue(millContourElement.Attribute("x").Value, millContourElement.Attribute("y").Value, millContourElement.Attribute("z").Value, millContourElement.Attribute("bulge")?.Value);
                                millModelPart.Contour.Add(millPointDto);
                                // The X/Y bounding box of the contour becomes the mill's size. For
                                // example, points (0,0), (50,0), (50,20) and (0,20) give SizeX 50
                                // and SizeY 20.
                                float contourMaxX = millPointDto.X, contourMinX = millPointDto.X, contourMaxY = millPointDto.Y, contourMinY = millPointDto.Y;
                                foreach (var millElement2 in millContourElement.Elements())
                                {
                                    millPointDto = new IXCheckModelPointDto();
                                    millPointDto.SetValue(millElement2.Attribute("x").Value, millElement2.Attribute("y").Value, millElement2.Attribute("z")?.Value ?? millContourFirstZ, millElement2.Attribute("bulge")?.Value);
                                    millModelPart.Contour.Add(millPointDto);
                                    contourMaxX = contourMaxX < millPointDto.X ? millPointDto.X : contourMaxX;
                                    contourMinX = contourMinX > millPointDto.X ? millPointDto.X : contourMinX;
                                    contourMaxY = contourMaxY < millPointDto.Y ? millPointDto.Y : contourMaxY;
                                    contourMinY = contourMinY > millPointDto.Y ? millPointDto.Y : contourMinY;
                                }
                                millModelPart.SizeX = contourMaxX - contourMinX;
                                millModelPart.SizeY = contourMaxY - contourMinY;

                                var millMatrix = Matrix.RotationX(AttrToFloat(millTranElement, "orx") * radPerAng);
                                millMatrix = millMatrix * Matrix.RotationY(AttrToFloat(millTranElement, "ory") * radPerAng);
                                millMatrix = millMatrix * Matrix.RotationZ(AttrToFloat(millTranElement, "orz") * radPerAng);
                                millMatrix = millMatrix * Matrix.Translation(AttrToFloat(millTranElement, "x"), AttrToFloat(millTranElement, "y"), AttrToFloat(millTranElement, "z"));
                                millMatrix = millMatrix * matrix;
                                millModelPart.Matrix = millMatrix.ToArray();
                                millModelPart.ArticleMatrix = modelPart.ArticleMatrix;
                                modelParts.Add(millModelPart);
                            }
                        }
                    }
                }
            }
            return modelParts;
        }

        #region 3D物理引擎处理

        /// <summary>
        /// Adds one or more collision objects for a part, all tagged with the part as UserObject.
        /// For drill, pocket and slot parts it also rewrites part.Matrix so the shape, which is
        /// centred on its origin, lies on the feature's own frame. Call it once per part, because a
        /// second call would shift the matrix again.
        /// </summary>
        public void AddWorldObject(CollisionWorld world, IXCheckModelPartDto part)
        {
            var shapes = new List<CollisionShape>();

            switch (part.PartType)
            {
                case "drill":
                case "pocketCirc":
                    // CylinderShapeZ takes half extents, so SizeX/2 is the radius and SizeZ/2 the
                    // half height along local Z.
                    var holeSlotShape = new CylinderShapeZ(part.SizeX / 2, part.SizeY / 2, part.SizeZ / 2);
                    holeSlotShape.Margin = 0.001f;
                    // Shifting by half the depth along local Z makes the cylinder span z from 0 to
                    // SizeZ in the feature frame instead of being centred there. For depth 12, the
                    // shift is 6.
                    var holeSlotMatrix = Matrix.Translation(0, 0, part.SizeZ / 2) * new Matrix(part.Matrix);
                    part.Matrix = holeSlotMatrix.ToArray();
                    shapes.Add(holeSlotShape);
                    break;
                case "groove":
                case "pocketRect":
                    var slotShape = new BoxShape(part.SizeX / 2, part.SizeY / 2, part.SizeZ / 2);
                    slotShape.Margin = 0.001f;
                    // The box spans x from 0 to SizeX, y within ±SizeY/2 and z from 0 to SizeZ,
                    // matching the slot contour built in AnalysisOrderAsync.
                    var slotMatrix = Matrix.Translation(part.SizeX / 2, 0, part.SizeZ / 2) * new Matrix(part.Matrix);
                    part.Matrix = slotMatrix.ToArray();
                    shapes.Add(slotShape);
                    break;
                // Mills get no shape. Distance queries involving a mill find no objects:
                // CalcClosestDistance returns 0 and DisConvexSweep returns null.
                case "mill":
                    break;
                default:
                    var vertices = new FarseerPhysics.Common.Vertices();
                    // Board outlines use only X and Y of the contour, leaving out the last point.
                    // Bulge values are ignored, so arcs act as straight chords.
                    for (int i = 0; i < part.Contour.Count - 1; i++)
                    {
                        vertices.Add(new Vector2(part.Contour[i].X, part.Contour[i].Y));
                    }
                    // Bayazit decomposition splits the possibly concave outline into convex
                    // polygons. Each polygon becomes its own convex hull, because Bullet's convex
                    // queries need convex shapes.
                    var triangles = FarseerPhysics.Common.Decomposition.Triangulate.ConvexPartition(vertices, TriangulationAlgorithm.Bayazit);
                    for (var k = 0; k < triangles.Count; k++)
                    {
                        var objectShape = new ConvexHullShape();
                        objectShape.Margin = 0.001f;
                        for (var l = 0; l < triangles[k].Count; l++)
                        {
                            var objectPoint = triangles[k][l];
                            // Each polygon vertex is added at z = 0 and z = SizeZ, extruding the
                            // outline to the board's thickness. The true flag recalculates the
                            // hull's local bounds after each point.
                            objectShape.AddPoint(new BulletSharp.Math.Vector3(objectPoint.X, objectPoint.Y, 0), true);
                            objectShape.AddPoint(new BulletSharp.Math.Vector3(objectPoint.X, objectPoint.Y, part.SizeZ), true);
                        }
                        shapes.Add(objectShape);
                    }
                    break;
            }

            for (var i = 0; i < shapes.Count; i++)
            {
                // Every shape becomes a separate object carrying the same part and matrix. Queries
                // collect all objects of a part by comparing UserObject Id.
                world.AddCollisionObject(new CollisionObject
                {
                    UserObject = part,
                    CollisionShape = shapes[i],
                    WorldTransform = new Matrix(part.Matrix)
                });
            }
        }

        /// <summary>
        /// Sweeps partA's shapes along pVector3 and returns the smallest travel before touching
        /// partB. Travel is measured from partA's own position along the sweep direction; the
        /// result is null when no sweep hits partB. Cross is set when the very first start position
        /// already hits.
        /// </summary>
        public ConvexSweepResult DisConvexSweep(CollisionWorld world, Vector3 pVector3, Vector3 nVector3, IXCheckModelPartDto partA, IXCheckModelPartDto partB)
        {
            ConvexSweepResult result = null;
            // Objects are matched by part Id, so parts that share an Id have their objects treated
            // as one.
            var collObjArrA = world.CollisionObjectArray.Where(x => (x.UserObject as IXCheckModelPartDto).Id == partA.Id).ToList();
            var collObjArrB = world.CollisionObjectArray.Where(x => (x.UserObject as IXCheckModelPartDto).Id == partB.Id).ToList();
            var matrixA = new Matrix(partA.Matrix);
            var matrixB = new Matrix(partB.Matrix);

            // transNum remembers which of B's objects produced the current Distance, for use in
            // the update rule below.
            var transNum = 0;
            for (var i = 0; i < collObjArrA.Count; i++)
            {
                var collObjA = collObjArrA[i];
                for (var j = 0; j < collObjArrB.Count; j++)
                {
                    var collObjB = collObjArrB[j];
                    //获取两个物体的坐标中心差值，方便循环判断移动和拖拽
                    collObjA.CollisionShape.GetAabb(matrixA, out var fromMinA, out var fromMaxA);
                    var fromCenterA = (fromMinA + fromMaxA) / 2;
                    collObjB.CollisionShape.GetAabb(matrixB, out var fromMinB, out var fromMaxB);
                    var fromCenterB = (fromMinB + fromMaxB) / 2;
                    // The centre-to-centre offset between A's and B's shape bounds is split into
                    // tenths. Start positions h = 0…8 step partA from its own place towards partB,
                    // so a sweep can still reach B when a straight line from A's origin misses it.
                    var disCenters = (fromCenterB - fromCenterA) / 10;
                    var disCenterPoint = disCenters;
                    var disCenter = BulletSharp.Math.Vector3.Distance(disCenterPoint, Vector3.Zero);
                    var disCenter2 = BulletSharp.Math.Vector3.Distance(fromCenterB, fromCenterA);

                    for (var h = 0; h < 10; h++)
                    {
                        //最后一个位置给到最后判断
                        Matrix fromTransform;
                        // The last start uses B's matrix instead, still sweeping A's shape, as a
                        // final check from B's position.
                        if (h == 9)
                            fromTransform = matrixB * Matrix.Translation(nVector3);
                        else
                            fromTransform = matrixA * Matrix.Translation(nVector3) * Matrix.Translation(disCenters * h);
                        // Each sweep starts at the offset position (moved back by nVector3) and
                        // travels pVector3 forward.
                        var toTransform = fromTransform * Matrix.Translation(pVector3);

                        //判断是否相交，相交的话缩小0.1，碰撞对象的距离不会因为相交而增大
                        var convexSweepResult = new AllHitsConvexResultCallback();
                        // AllHitsConvexResultCallback keeps every object the sweep touches. The
                        // cast is valid because every shape added by AddWorldObject is convex.
                        world.ConvexSweepTest((ConvexShape)collObjA.CollisionShape, fromTransform, toTransform, convexSweepResult);
                        if (convexSweepResult.convexResults.Count > 0)
                        {
                            //获取碰撞对象的距离，并取最小值
                            var convexResults = convexSweepResult.convexResults.FindAll(x => ((IXCheckModelPartDto)x.HitCollisionObject.UserObject).Id == partB.Id);
                            if (convexResults.Count > 0)
                            {
                                for (int k = 0; k < convexResults.Count; k++)
                                {
                                    // Example for "upper" when partA's matrix is a pure
                                    // translation and h = 0: the start is 4500 below A and the
                                    // travel is 5000, so diff is 4500. A hit at fraction 0.92
                                    // gives 5000*0.92 - 4500 = 100. A negative result means the
                                    // shapes overlap along the direction.
                                    var moveVect3 = (toTransform.Origin - fromTransform.Origin) * convexResults[k].HitFraction;
                                    var moveVect32 = moveVect3;
                                    var dis = BulletSharp.Math.Vector3.Distance(moveVect32, Vector3.Zero);
                                    moveVect3.Normalize();
                                    var fromVect = matrixA.Origin - fromTransform.Origin;
                                    var diff = fromVect.Dot(moveVect3);
                                    dis = dis - diff;
                                    // The first hit sets Distance. A later hit replaces it when it
                                    // is smaller, or when it comes from a different B object at a
                                    // later start position than the last recorded one.
                                    if (result == null)
                                    {
                                        result = new ConvexSweepResult();
                                        transNum = j;
                                        result.Distance = dis;

                                    }
                                    else if ((result.Distance > dis) || (transNum != j && result.TranNum < h))
                                    {
                                        //最小值和方向上多次相交
                                        transNum = j;
                                        result.Distance = dis;
                                    }
                                    // TranNum records the start position of the latest hit. Cross
                                    // becomes true only for hits from the first start, at partA's
                                    // own offset position.
                                    result.TranNum = h;
                                    if (h == 0)
                                        result.Cross = true;
                                }
                                // Once a start after the first yields hits on partB, the remaining
                                // start positions for this object pair are skipped.
                                if (h > 0)
                                    break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Places a large thin slab at pMatrix and measures GJK distances from it to partA's and
        /// partB's shapes, keeping the smallest for each. It returns A's minimum minus B's minimum.
        /// For example, A at 4980 and B at 4970 give 10.
        /// </summary>
        public float DropConvexSweep(CollisionWorld world, string direction, Matrix pMatrix, IXCheckModelPartDto partA, IXCheckModelPartDto partB)
        {
            var collObjArrA = world.CollisionObjectArray.Where(x => (x.UserObject as IXCheckModelPartDto).Id == partA.Id).ToList();
            var collObjArrB = world.CollisionObjectArray.Where(x => (x.UserObject as IXCheckModelPartDto).Id == partB.Id).ToList();
            var matrixA = new Matrix(partA.Matrix);
            var matrixB = new Matrix(partB.Matrix);

            float boardMaxZ = 0, otherMinZ = 0;
            BoxShape convexShape;
            // The slab is 50000 wide in the two axes across the direction and 2 thick along it.
            // "front", "after" and any unknown direction use the Y-facing slab.
            switch (direction)
            {
                case "upper":
                case "lower":
                    convexShape = new BoxShape(25000, 25000, 1);
                    break;
                case "left":
                case "right":
                    convexShape = new BoxShape(1, 25000, 25000);
                    break;
                case "front":
                case "after":
                default:
                    convexShape = new BoxShape(25000, 1, 25000);
                    break;
            }
            for (int i = 0; i < collObjArrA.Count; i++)
            {
                var distance = this.CalcGjkDistance(convexShape, pMatrix, (ConvexShape)collObjArrA[i].CollisionShape, matrixA);
                boardMaxZ = i == 0 || distance < boardMaxZ ? distance : boardMaxZ;
            }
            for (int i = 0; i < collObjArrB.Count; i++)
            {
                var distance = this.CalcGjkDistance(convexShape, pMatrix, (ConvexShape)collObjArrB[i].CollisionShape, matrixB);
                otherMinZ = i == 0 || distance < otherMinZ ? distance : otherMinZ;
            }
            return boardMaxZ - otherMinZ;
        }

        /// <summary>
        /// Works out one distance between two parts and tests it with the condition's operator.
        /// Direction "all" uses the closest GJK distance. "drop" uses DropConvexSweep, and the
        /// other operTypes use DisConvexSweep. valueType can swap in the left or right model value
        /// as the threshold.
        /// </summary>
        public virtual bool CalcDistance(CollisionWorld world, Newtonsoft.Json.Linq.JObject condItem, string leftValue, string rightValue, IXCheckModelPartDto partA, IXCheckModelPartDto partB)
        {
            var condition = condItem["operator"].ToString();
            var operType = condItem["operType"].ToString();
            var compareValue = condItem["compareValue"].ToString();
            double distance = 0;
            bool operFlag = true;
            // direction must be present. An unknown name other than "all" throws on the dictionary
            // lookup, dropping the rule.
            string tranDirection = condItem["direction"].ToString();
            if (tranDirection == "all")
            {
                distance = this.CalcClosestDistance(world, partA, partB);
            }
            else
            {
                // Each direction maps to a forward move of 5000 and a back-off of 4500 in the
                // opposite sense. The sweep therefore starts 4500 behind partA and ends 500 past
                // it.
                var tranDirectionDict = new Dictionary<string, List<Vector3>>();//[modelA, modelB]
                tranDirectionDict.Add("upper", new List<Vector3> { new Vector3(0, 0, 5000), new Vector3(0, 0, -4500) });//Z轴向上方向移动碰撞碰不到
                tranDirectionDict.Add("lower", new List<Vector3> { new Vector3(0, 0, -5000), new Vector3(0, 0, 4500) });//Z轴向下方向移动碰撞碰不到
                tranDirectionDict.Add("left", new List<Vector3> { new Vector3(-5000, 0, 0), new Vector3(4500, 0, 0) });//X轴向左方向移动碰撞碰不到
                tranDirectionDict.Add("right", new List<Vector3> { new Vector3(5000, 0, 0), new Vector3(-4500, 0, 0) });//X轴向右方向移动碰撞碰不到
                tranDirectionDict.Add("front", new List<Vector3> { new Vector3(0, -5000, 0), new Vector3(0, 4500, 0) });//Y轴向前方向移动碰撞碰不到
                tranDirectionDict.Add("after", new List<Vector3> { new Vector3(0, 5000, 0), new Vector3(0, -4500, 0) });//Y轴向后方向移动碰撞碰不到
                var matrixA = new Matrix(partA.ArticleMatrix);
                // Directions follow partA's ArticleMatrix, so "upper" is the article's up axis,
                // not necessarily world +Z.
                var pMatrix = Matrix.Translation(tranDirectionDict[tranDirection][0]) * matrixA;
                if (operType == "drop")
                {
                    distance = this.DropConvexSweep(world, tranDirection, pMatrix, partA, partB);
                }
                else
                {
                    // Subtracting origins turns the shifted frames into displacement vectors. When
                    // the article matrix is a pure translation, pVector3 for "upper" is (0,0,5000)
                    // and nVector3 is (0,0,-4500).
                    var pVector3 = pMatrix.Origin - matrixA.Origin;
                    var nVector3 = (Matrix.Translation(tranDirectionDict[tranDirection][1]) * matrixA).Origin - matrixA.Origin;
                    var result = this.DisConvexSweep(world, pVector3, nVector3, partA, partB);
                    // DisConvexSweep returns null when no sweep hits partB; such a pair is not
                    // compared.
                    if (result == null)
                        return false;
                    distance = result.Distance;
                    // For "minCollisionMove" the distance is tested only when the first start
                    // already hit. "minCollisionMoveIncludeCross" tests it regardless.
                    if (operType == "minCollisionMove")
                        operFlag = result.Cross;
                }
            }

            if (operFlag)
            {
                var result = false;
                // valueType "leftModelValue" or "rightModelValue" replaces the fixed compareValue
                // with the model's own value. For example, each part can carry its own minimum
                // gap.
                if (condItem["valueType"] != null)
                {
                    if (condItem["valueType"].ToString() == "leftModelValue")
                    {
                        compareValue = leftValue;
                    }
                    else if (condItem["valueType"].ToString() == "rightModelValue")
                    {
                        compareValue = rightValue;
                    }
                }

                // The distance goes in as a string and is parsed back by the numeric operators.
                // For example, distance 3.5 with "<" and threshold "5" is true.
                result = CalcConditionValue(condition, distance.ToString(), compareValue);
                if (result)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the smallest GJK distance between any object of partA and any object of partB,
        /// or 0 when either part has no objects, such as a mill.
        /// </summary>
        public float CalcClosestDistance(CollisionWorld world, IXCheckModelPartDto partA, IXCheckModelPartDto partB)
        {
            var collObjArrA = world.CollisionObjectArray.Where(x => (x.UserObject as IXCheckModelPartDto).Id == partA.Id).ToList();
            var collObjArrB = world.CollisionObjectArray.Where(x => (x.UserObject as IXCheckModelPartDto).Id == partB.Id).ToList();
            float result = 0;
            for (var i = 0; i < collObjArrA.Count; i++)
            {
                for (var j = 0; j < collObjArrB.Count; j++)
                {
                    // The distance is computed in both argument orders and the smaller value is
                    // kept.
                    var dis = this.CalcGjkDistance((ConvexShape)collObjArrA[i].CollisionShape, new Matrix(partA.Matrix), (ConvexShape)collObjArrB[j].CollisionShape, new Matrix(partB.Matrix));
                    var dis2 = this.CalcGjkDistance((ConvexShape)collObjArrB[j].CollisionShape, new Matrix(partB.Matrix), (ConvexShape)collObjArrA[i].CollisionShape, new Matrix(partA.Matrix));
                    var min = dis < dis2 ? dis : dis2;
                    if (i == 0 && j == 0)
                        result = min;
                    else if (result > min)
                        result = min;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs Bullet's GJK pair detector, with EPA for penetration, on two convex shapes at the
        /// given transforms, and returns the distance the PointCollector recorded. No debug drawer
        /// is passed.
        /// </summary>
        public float CalcGjkDistance(ConvexShape convexShapeA, Matrix matrixA, ConvexShape convexShapeB, Matrix matrixB)
        {
            var simpleSolver = new VoronoiSimplexSolver();
            var penetrationDepthSolver = new GjkEpaPenetrationDepthSolver();
            var convexPair = new GjkPairDetector(convexShapeA, convexShapeB, simpleSolver, penetrationDepthSolver);
            var closestPointInput = new DiscreteCollisionDetectorInterface.ClosestPointInput();
            closestPointInput.TransformA = matrixA;
            closestPointInput.TransformB = matrixB;
            var collector = new PointCollector();
            convexPair.GetClosestPointsNonVirtual(closestPointInput, collector, null);
            return collector.Distance;
        }

        #endregion

        #region 监测规则值处理，如模型查找，模型值查找和条件值计算

        /// <summary>
        /// Evaluates a condition tree and returns the ids of matching order item details. Leaf
        /// nodes test property rules on one entity type. Group nodes recurse with their own
        /// logicType, and the parent's logic type decides how sibling results combine.
        /// </summary>
        public virtual List<string> FindModel(Newtonsoft.Json.Linq.JObject checkObj, string parentLogicType, Newtonsoft.Json.Linq.JArray mapItems)
        {
            var itemIds = new List<string>();

            // Under NOT, each child's ids are then subtracted from all details. For example,
            // details {1,2,3} NOT child {2} gives {1,3}.
            if (parentLogicType == "NOT")
            {
                // Selects every detail of all items; each token is cast to JObject to read its
                // Id.
                var itemDetailIds = ((Newtonsoft.Json.Linq.JToken)checkObj).SelectTokens("OrderItem[*].OrderItemDetail[*]").ToList();
                foreach (var itemDetail in itemDetailIds)
                {
                    itemIds.Add(GetEntityId((Newtonsoft.Json.Linq.JObject)itemDetail));
                }
            }

            for (var i = 0; i < mapItems.Count(); i++)
            {
                var currItemIds = new List<string>();
                var mapItem = (Newtonsoft.Json.Linq.JObject)mapItems[i];
                // A node without logicType is a leaf that needs leftEntity and leftProps. A node
                // with one is a group whose "children" are evaluated under that logic type.
                var logicType = mapItem["logicType"]?.ToString();
                if (string.IsNullOrEmpty(logicType))
                {
                    var leftEntity = mapItem["leftEntity"].ToString();
                    var leftProps = (Newtonsoft.Json.Linq.JArray)mapItem["leftProps"];
                    // An Order leaf tests the root object's properties. A match selects every
                    // detail in the order.
                    if (leftEntity == "Order")
                    {
                        //查询
                        var isMap = IsMapModel(leftProps, checkObj);
                        if (isMap)
                        {
                            var tempItemIds = GetItemDetailIdPath(checkObj, leftEntity, checkObj);
                            if (tempItemIds.Count > 0)
                                currItemIds.AddRange(tempItemIds);
                        }
                    }
                    else
                    {
                        var path = InitEntity(leftEntity);
                        var currValues = ((Newtonsoft.Json.Linq.JToken)checkObj).SelectTokens(path).ToList();
                        foreach (var currValue in currValues)
                        {
                            // Paths can yield arrays as well as objects. For example,
                            // "$.OrderItem[*].OrderItemDetail[*].Hole" yields one Hole array per
                            // detail, so each element is tested separately.
                            if (currValue.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                            {
                                foreach (var currValue2 in ((Newtonsoft.Json.Linq.JArray)currValue))
                                {
                                    var leftEntityObj = (Newtonsoft.Json.Linq.JObject)currValue2;
                                    var isMap = IsMapModel(leftProps, leftEntityObj);
                                    if (isMap)
                                    {
                                        var tempItemIds = GetItemDetailIdPath(checkObj, leftEntity, leftEntityObj);
                                        if (tempItemIds.Count > 0)
                                            currItemIds.AddRange(tempItemIds);
                                    }
                                }
                            }
                            else
                            {
                                var leftEntityObj = (Newtonsoft.Json.Linq.JObject)currValue;
                                var isMap = IsMapModel(leftProps, leftEntityObj);
                                if (isMap)
                                {
                                    var tempItemIds = GetItemDetailIdPath(checkObj, leftEntity, leftEntityObj);
                                    if (tempItemIds.Count > 0)
                                        currItemIds.AddRange(tempItemIds);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // A group without a "children" array contributes an empty list.
                    if (mapItem["children"]?.Type == Newtonsoft.Json.Linq.JTokenType.Array)
                    {
                        currItemIds = FindModel(checkObj, logicType, (Newtonsoft.Json.Linq.JArray)mapItem["children"]);
                    }
                }

                currItemIds = currItemIds.Distinct().ToList();
                // With no parent logic type, each sibling overwrites the result, so only the last
                // node counts. CheckAsync passes a single node.
                if (string.IsNullOrWhiteSpace(parentLogicType))
                {
                    itemIds = currItemIds;
                    continue;
                }

                switch (parentLogicType)
                {
                    // AND starts from the first child's ids and keeps only ids that every later
                    // child also returns.
                    case "AND":
                        if (i == 0)
                        {
                            itemIds = currItemIds;
                        }
                        else
                        {
                            itemIds = itemIds.FindAll(a => currItemIds.FindIndex(b => { return a == b; }) != -1);
                        }
                        break;
                    // OR takes the union of all children's ids, without duplicates.
                    case "OR":
                        itemIds = itemIds.Union(currItemIds).ToList();
                        itemIds = itemIds.Distinct().ToList();
                        break;
                    case "NOT":
                        //标准件只能写在“NOT”下面。
                        itemIds = itemIds.Except(currItemIds).ToList();
                        break;
                }

            }

            return itemIds;
        }

        /// <summary>
        /// Returns true only when every property rule passes. An empty rule list matches any
        /// entity.
        /// </summary>
        public virtual bool IsMapModel(Newtonsoft.Json.Linq.JArray props, Newtonsoft.Json.Linq.JObject entity)
        {
            var result = true;
            foreach (Newtonsoft.Json.Linq.JObject prop in props)
            {
                var propName = prop["propName"].ToString();
                var operational = prop["operational"].ToString();
                var compareValue = prop["compareValue"].ToString();

                // A missing property is compared as the string "null". "==" with "null" therefore
                // matches it, while "Empty" and "Exists" treat it as present.
                var value = entity[propName]?.ToString() ?? "null";
                if (!CalcConditionValue(operational, value, compareValue))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps an entity name to a JSON path in the check tree. "Hole" gives
        /// "$.OrderItem[*].OrderItemDetail[*].Hole", "OrderItemDetail" gives
        /// "$.OrderItem[*].OrderItemDetail", "Order" gives "$.*", and other names stay top level,
        /// such as "$.OrderExtend".
        /// </summary>
        public virtual string InitEntity(string entityName)
        {
            if (entityName == "Slot" || entityName == "Hole" || entityName == "ItemDetailTransform" || entityName == "ItemDetailInformation" || entityName == "Assembly" || entityName == "PartXml")
            {
                entityName = "OrderItemDetail[*]." + entityName;
                entityName = "OrderItem[*]." + entityName;
            }
            else if (entityName == "OrderItemDetail")
            {
                entityName = "OrderItem[*]." + entityName;
            }
            else if (entityName == "Order")
            {
                entityName = "*";
            }
            return $"$.{entityName}";
        }

        /// <summary>
        /// Finds the detail ids that a matched entity belongs to, by filtering the details on the
        /// entity's Id.
        /// </summary>
        public virtual List<string> GetItemDetailIdPath(Newtonsoft.Json.Linq.JObject checkObj, string entityName, Newtonsoft.Json.Linq.JObject entity)
        {
            string path;
            switch (entityName)
            {
                // Order-level and item-level matches select every detail Id in the whole order.
                case "Order":
                case "OrderExtend":
                case "OrderItem":
                    path = $"$.OrderItem[*].OrderItemDetail[*].Id";
                    break;
                case "OrderItemDetail":
                    return new List<string> { this.GetEntityId(entity) };
                // For example, a transform with Id "t1" gives
                // "$.OrderItem[*].OrderItemDetail[?(@.ItemDetailTransform.Id == 't1')].Id".
                case "ItemDetailTransform":
                case "ItemDetailInformation":
                    var entityId = this.GetEntityId(entity);
                    path = $"$.OrderItem[*].OrderItemDetail[?(@.{entityName}.Id == '{entityId}')].Id";
                    break;
                // Array entities such as Hole with Id "h7" select details whose Hole array holds
                // an element with that Id.
                default:
                    var entityIds = this.GetEntityId(entity);
                    path = $"$.OrderItem[*].OrderItemDetail[?(@.{entityName}[?(@.Id == '{entityIds}')])].Id";
                    break;
            }
            List<string> ids = new List<string>();
            ((Newtonsoft.Json.Linq.JToken)checkObj).SelectTokens(path).ToList().ForEach(delegate (Newtonsoft.Json.Linq.JToken token)
            {
                ids.Add(token.ToString());
            });
            return ids;
        }

        /// <summary>
        /// Returns "" when the object has no Id.
        /// </summary>
        public virtual string GetEntityId(Newtonsoft.Json.Linq.JObject item)
        {
            return item["Id"]?.ToString() ?? "";
        }

        /// <summary>
        /// For each model referenced in models, and for each detail that model selected, reads the
        /// values named in modelValues and turns them into one value, optionally through a
        /// DataTable formula. The result is one entry per barcode, and the first detail per barcode
        /// wins.
        /// </summary>
        public virtual List<IXCheckErrorModelValue> GetModelValue(Newtonsoft.Json.Linq.JObject checkObj, Dictionary<string, List<string>> modelDict, Newtonsoft.Json.Linq.JArray models, Newtonsoft.Json.Linq.JArray modelValues, string modelValueFormula)
        {
            var result = new List<IXCheckErrorModelValue>();
            // models is the rule's array of references. Each element's "value" is a model id from
            // modelDict, and unknown ids are ignored.
            var modelIds = ((Newtonsoft.Json.Linq.JToken)models).SelectTokens("$[*].value").ToList();
            foreach (var modelId in modelIds)
            {
                if (modelDict.ContainsKey(modelId.ToString()))
                {
                    foreach (var itemDetailId in modelDict[modelId.ToString()])
                    {
                        // The JSON path first finds the item that holds the detail, then the
                        // detail within that item.
                        var orderItem = (Newtonsoft.Json.Linq.JObject)((Newtonsoft.Json.Linq.JToken)checkObj).SelectToken("$.OrderItem[?(@.OrderItemDetail[?(@.Id=='" + itemDetailId + "')])]");
                        var itemDetailObj = (Newtonsoft.Json.Linq.JObject)orderItem.SelectToken("$.OrderItemDetail[?(@.Id=='" + itemDetailId + "')]");
                        //获取零件条码
                        var barcode = itemDetailObj["Barcode"]?.ToString() ?? "";

                        //获取左右关联值
                        var values = new List<string>();
                        foreach (Newtonsoft.Json.Linq.JArray modelValue in modelValues)
                        {
                            // Each modelValues entry is an [entity, property] pair. Entries of any
                            // other length add no value of their own.
                            if (modelValue?.Count == 2)
                            {
                                var entityName = modelValue[0].ToString();
                                var propName = modelValue[1].ToString();
                                switch (entityName)
                                {
                                    case "Order":
                                        values.Add(checkObj[propName]?.ToString());
                                        break;
                                    case "OrderExtend":
                                        values.Add(checkObj["OrderExtend"][propName]?.ToString());
                                        break;
                                    case "OrderItem":
                                        values.Add(orderItem[propName]?.ToString());
                                        break;
                                    case "OrderItemDetail":
                                        values.Add(itemDetailObj[propName]?.ToString());
                                        break;
                                    case "ItemDetailTransform":
                                    case "ItemDetailInformation":
                                    case "Assembly":
                                        values.Add(itemDetailObj[entityName][propName]?.ToString());
                                        break;
                                    // Array entities such as Slot or Hole add one value per
                                    // element, so a detail with three holes adds three values
                                    // here.
                                    default:
                                        foreach (var values2 in ((Newtonsoft.Json.Linq.JToken)itemDetailObj).SelectTokens("$." + entityName + "[*]." + propName).ToList())
                                        {
                                            values.Add(values2.ToString());
                                        }
                                        break;
                                }
                            }
                            // A null follows every entry. With pairs on Order and OrderItemDetail,
                            // values become [a, null, b, null], so a formula refers to them as {0}
                            // and {2}.
                            values.Add(null);
                        }

                        // Without value pairs, the single null makes the model's value null, which
                        // "Empty" and "Not Exists" accept.
                        if (modelValues.Count == 0)
                        {
                            values.Add(null);
                        }

                        if (string.IsNullOrEmpty(modelValueFormula))
                        {
                            if (result.FindIndex(x => x.Barcode == barcode) == -1)
                            {
                                result.Add(new IXCheckErrorModelValue
                                {
                                    Barcode = barcode,
                                    Value = values[0]
                                });
                            }
                        }
                        else
                        {
                            var dataTable = new DataTable();
                            // Example: formula "{0}*2" with values ["9", null] gives "9*2", and
                            // DataTable.Compute returns 18, stored as "18". A null argument
                            // formats as empty text. A non-numeric value inserted as-is can make
                            // Compute throw, dropping the rule.
                            var exprStr = string.Format(modelValueFormula, values.ToArray());
                            var val = dataTable.Compute(exprStr, "")?.ToString();
                            if (result.FindIndex(x => x.Barcode == barcode) == -1)
                            {
                                result.Add(new IXCheckErrorModelValue
                                {
                                    Barcode = barcode,
                                    Value = val
                                });
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Finds or creates the result item for the pair "left,right", for example "B1,B2" or "B1,"
        /// when there is no right side. It adds as opers every part of each barcode whose PartType
        /// appears in that side's result list, skipping Ids already listed. A null list adds
        /// nothing for that side.
        /// </summary>
        public static void AddResultItem(IXCheckConditionResult condResult, List<IXCheckModelPartDto> modelPartList, string leftBarcode, List<string> leftResult, string rightBarcode, List<string> rightResult)
        {
            var itemKey = leftBarcode + "," + rightBarcode;
            var item = condResult.Items.FirstOrDefault(x => x.ItemKey == itemKey);
            if (item == null)
            {
                item = new IXCheckConditionResultItem
                {
                    ItemKey = itemKey,
                    LeftBarcode = leftBarcode,
                    RightBarcode = rightBarcode,
                };
                condResult.Items.Add(item);
            }

            if (leftResult != null)
            {
                var currItems = modelPartList.FindAll(x => x.Barcode == leftBarcode && leftResult.IndexOf(x.PartType) != -1 && item.LeftOpers.FirstOrDefault(o => o.Id == x.Id) == null);
                for (var k = 0; k < currItems.Count; k++)
                {
                    var newOper = new IXCheckErrorModelOper();
                    newOper.Id = currItems[k].Id;
                    newOper.Seq = currItems[k].Seq;
                    newOper.PartType = currItems[k].PartType;
                    item.LeftOpers.Add(newOper);
                }
            }

            if (rightResult != null)
            {
                var currItems = modelPartList.FindAll(x => x.Barcode == rightBarcode && rightResult.IndexOf(x.PartType) != -1 && item.RightOpers.FirstOrDefault(o => o.Id == x.Id) == null);
                for (var k = 0; k < currItems.Count; k++)
                {
                    var newOper = new IXCheckErrorModelOper();
                    newOper.Id = currItems[k].Id;
                    newOper.Seq = currItems[k].Seq;
                    newOper.PartType = currItems[k].PartType;
                    item.RightOpers.Add(newOper);
                }
            }
        }

        /// <summary>
        /// Applies a rule operator to two strings and returns false for any unknown operator.
        /// Comparisons go numeric only where both sides parse as doubles in the current culture.
        /// </summary>
        public static bool CalcConditionValue(string condition, string value1, string value2)
        {
            var result = false;

            switch (condition)
            {
                // For example, "01" == "1" is true numerically, while "abc" == "abc" falls back to
                // ordinal string equality.
                case "==":
                    if (double.TryParse(value1, out var v1) && double.TryParse(value2, out var v2))
                    {
                        result = v1 == v2;
                    }
                    else
                    {
                        result = value1 == value2;
                    }
                    break;
                case "!=":
                    if (double.TryParse(value1, out v1) && double.TryParse(value2, out v2))
                    {
                        result = v1 != v2;
                    }
                    else
                    {
                        result = value1 != value2;
                    }
                    break;
                // value2 is a comma list that value1 must not equal. For example, "B" against
                // "A,B,C" is false. Items are not trimmed, so "A, B" holds " B", not "B".
                case "And !=":
                    result = true;
                    foreach (var item in value2.Split(',').ToList())
                    {
                        if (item == value1)
                        {
                            result = false;
                            break;
                        }
                    }
                    break;
                // Ordering operators are false whenever either side fails to parse, for example
                // "abc" > "1".
                case ">":
                    result = double.TryParse(value1, out v1) && double.TryParse(value2, out v2) && v1 > v2;
                    break;
                case ">=":
                    result = double.TryParse(value1, out v1) && double.TryParse(value2, out v2) && v1 >= v2;
                    break;
                case "<":
                    result = double.TryParse(value1, out v1) && double.TryParse(value2, out v2) && v1 < v2;
                    break;
                case "<=":
                    result = double.TryParse(value1, out v1) && double.TryParse(value2, out v2) && v1 <= v2;
                    break;
                case "Empty":
                    result = string.IsNullOrEmpty(value1);
                    break;
                case "Not Empty":
                    result = !string.IsNullOrEmpty(value1);
                    break;
                // IN needs an exact item match in the comma list. A null list acts as "", which
                // matches only an empty value1.
                case "IN":
                    result = (value2 ?? "").Split(',').ToList().IndexOf(value1) != -1;
                    break;
                case "Not IN":
                    result = (value2 ?? "").Split(',').ToList().IndexOf(value1) == -1;
                    break;
                // Like is a substring test. A null value1 makes both Like and Not Like false,
                // because the lifted comparison with null yields false.
                case "Like":
                    result = value1?.IndexOf(value2) > -1;
                    break;
                case "Not Like":
                    result = value1?.IndexOf(value2) == -1;
                    break;
                // Exists and Not Exists test only for null, so an empty string exists.
                case "Exists":
                    result = value1 != null;
                    break;
                case "Not Exists":
                    result = value1 == null;
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Folds condition results through a group tree. A leaf group takes the results of its
        /// conditionIds, and a composite group recurses into "conditionGroup" children. Siblings
        /// are combined by relation: OR merges every pair, AND merges pairs that CompareModel
        /// accepts, and any other relation keeps items with no match. mergeModelType says which
        /// sides to compare and merge and which part types to keep.
        /// </summary>
        public static List<IXCheckConditionResultItem> GetConditionGroupResult(Newtonsoft.Json.Linq.JObject conditionGroup, ConcurrentQueue<IXCheckConditionResult> condResult)
        {
            var result = new List<IXCheckConditionResultItem>();
            // A group without a string relation or an object mergeModelType returns null.
            if (conditionGroup["relation"] == null
                || conditionGroup["relation"].Type != Newtonsoft.Json.Linq.JTokenType.String
                || conditionGroup["mergeModelType"] == null
                ||  conditionGroup["mergeModelType"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
                return null;
            }
            var relation= conditionGroup.Value<string>("relation");
            var mergeModelType = ((Newtonsoft.Json.Linq.JToken)conditionGroup).Value<Newtonsoft.Json.Linq.JObject>("mergeModelType");
            // The side letters are concatenated. For example, compareCurr ["A"] and compareNext
            // ["B"] give "AB", meaning this item's left side is compared with the next list's
            // right side.
            var compareStr = string.Join("", mergeModelType["compareCurr"]) + string.Join("", mergeModelType["compareNext"]);
            var compareOpers = mergeModelType["compareOper"].ToObject<List<string>>();
            var mergeStr = string.Join("", mergeModelType["mergeCurr"]) + string.Join("", mergeModelType["mergeNext"]);
            var mergeOpers = mergeModelType["mergeOper"].ToObject<List<string>>();
            var condResults = new ConcurrentQueue<List<IXCheckConditionResultItem>>();
            // The condition results are taken in the order the ids are listed. An id with no
            // matching condition throws.
            if (conditionGroup["conditionIds"] != null && ((Newtonsoft.Json.Linq.JArray)conditionGroup["conditionIds"]).Count > 0)
            {
                foreach (string id in (Newtonsoft.Json.Linq.JArray)conditionGroup["conditionIds"])
                {
                    var condItems = condResult.FirstOrDefault(x => x.CondtionId == id).Items.ToList();
                    condResults.Enqueue(condItems);
                }
            }
            else
            {
                var currGroups = (Newtonsoft.Json.Linq.JArray)conditionGroup["conditionGroup"];
                for (var i = 0; i < currGroups.Count; i++)
                {
                    var tempResult = GetConditionGroupResult((Newtonsoft.Json.Linq.JObject)currGroups[i], condResult);
                    // Each child's items get the child's index appended to ConditionTree, marking
                    // which branch produced them.
                    tempResult.ForEach(item =>
                    {
                        item.ConditionTree.Add(i);
                    });
                    condResults.Enqueue(tempResult);
                }
            }

            // The first list seeds the result and every later list is folded in. A single list
            // passes through unmerged, and an empty group gives an empty list.
            for (var i = 0; i < condResults.Count; i++)
            {
                if (i == 0)
                    result = condResults.ElementAt(i);
                else
                {
                    var tempList = new List<IXCheckConditionResultItem>();
                    var currList = condResults.ElementAt(i);
                    // OR merges every pair without comparing, so the result grows
                    // multiplicatively. For example, 2 items and 3 items give up to 12 merged
                    // items under ABAB.
                    if (relation == "OR")
                    {
                        //or
                        result.ForEach(a => currList.ForEach(b => tempList.AddRange(MergeModel(mergeStr, mergeOpers, a, b))));
                        result = tempList;
                    }
                    else
                    {
                        // AND merges only pairs for which CompareModel holds. Items with no
                        // partner disappear.
                        result.ForEach(a =>
                        {
                            if (relation == "AND")
                            {
                                currList.ForEach(b =>
                                {
                                    if (CompareModel(compareStr, compareOpers, a, b))
                                        tempList.AddRange(MergeModel(mergeStr, mergeOpers, a, b));
                                });
                            }
                            // cross,这种在结果集的同一条数据中存在。
                            else
                            {
                                // Any other relation keeps each current item that has no matching
                                // item in the next list, merged against null.
                                if(currList.FirstOrDefault(b => CompareModel(compareStr, compareOpers, a, b))== null)
                                {
                                    tempList.AddRange(MergeModel(mergeStr, mergeOpers, a,null)); 
                                }
                            }
                        });
                        result = tempList;
                    }
                }
            }
            // Items whose merged key is "," have neither barcode, for example from merging an
            // empty side, and are removed.
            result?.RemoveAll(x => x.ItemKey == ",");
            return result ?? new List<IXCheckConditionResultItem>();
        }

        /// <summary>
        /// Tells whether two items refer to the same parts. The letters choose which sides are
        /// compared: A is the left side and B the right side, the first letter for aItem and the
        /// second for bItem. The barcodes must match, and CompareOper must agree on those sides'
        /// opers.
        /// </summary>
        public static bool CompareModel(string compareStr, List<string> compareOpers, IXCheckConditionResultItem aItem, IXCheckConditionResultItem bItem)
        {
            switch (compareStr)
            {
                case "ABAB":
                    return aItem.LeftBarcode == bItem.LeftBarcode && aItem.RightBarcode == bItem.RightBarcode && CompareOper(compareOpers, aItem.LeftOpers, bItem.LeftOpers) && CompareOper(compareOpers, aItem.RightOpers, bItem.RightOpers);
                case "AA":
                    return aItem.LeftBarcode == bItem.LeftBarcode && CompareOper(compareOpers, aItem.LeftOpers, bItem.LeftOpers);
                case "BB":
                    return aItem.RightBarcode == bItem.RightBarcode && CompareOper(compareOpers, aItem.RightOpers, bItem.RightOpers);
                case "AB":
                    return aItem.LeftBarcode == bItem.RightBarcode && CompareOper(compareOpers, aItem.LeftOpers, bItem.RightOpers);
                case "BA":
                    return aItem.RightBarcode == bItem.LeftBarcode && CompareOper(compareOpers, aItem.RightOpers, bItem.LeftOpers);
                default:
                    return false;

            }
        }

        /// <summary>
        /// Requires, for every part type listed, at least one oper of that type with the same Id in
        /// both lists. An empty type list returns false, so AND with no compare types drops every
        /// pair.
        /// </summary>
        public static bool CompareOper(List<string> compareOpers, List<IXCheckErrorModelOper> aOpers, List<IXCheckErrorModelOper> bOpers)
        {
            var result = compareOpers.Count > 0;
            foreach (var compareOper in compareOpers)
            {
                result = result && aOpers.FindAll(x => x.PartType == compareOper && bOpers.FindIndex(y => y.PartType == compareOper && x.Id == y.Id) != -1).Count > 0;
                result = result && bOpers.FindAll(x => x.PartType == compareOper && aOpers.FindIndex(y => y.PartType == compareOper && x.Id == y.Id) != -1).Count > 0;
                if (!result)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds merged result items from two items according to the side letters. Opers are
        /// filtered to mergeOpers types. Matching keys or barcodes are fused with MergeOper;
        /// otherwise both items are kept, each filtered. A null bItem comes from the keep-unmatched
        /// relation.
        /// </summary>
        public static List<IXCheckConditionResultItem> MergeModel(string mergeStr, List<string> mergeOpers, IXCheckConditionResultItem aItem, IXCheckConditionResultItem bItem)
        {
            var result = new List<IXCheckConditionResultItem>();
            switch (mergeStr)
            {
                case "ABAB":
                    {
                        var itemKey = aItem.ItemKey;

                        // With the same key, the opers are intersected by Id. For example, left
                        // opers {d1,d2} and {d2} give {d2}.
                        if (itemKey == bItem?.ItemKey)
                        {
                            var tempItem = new IXCheckConditionResultItem();
                            tempItem.ItemKey = aItem.ItemKey;
                            tempItem.LeftBarcode = aItem.LeftBarcode;
                            tempItem.LeftOpers = MergeOper(mergeOpers, aItem.LeftOpers, bItem.LeftOpers);
                            tempItem.RightBarcode = aItem.RightBarcode;
                            tempItem.RightOpers = MergeOper(mergeOpers, aItem.RightOpers, bItem.RightOpers);
                            result.Add(tempItem);
                        }
                        else
                        {
                            // With different keys, both items stay as separate results, each
                            // keeping only mergeOpers types.
                            var tempItem = new IXCheckConditionResultItem();
                            tempItem.ItemKey = aItem.ItemKey;
                            tempItem.LeftBarcode = aItem.LeftBarcode;
                            tempItem.LeftOpers = aItem.LeftOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                            tempItem.RightBarcode = aItem.RightBarcode;
                            tempItem.RightOpers = aItem.RightOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                            result.Add(tempItem);
                            if (bItem != null)
                            {
                                var tempItem2 = new IXCheckConditionResultItem();
                                tempItem2.ItemKey = bItem.ItemKey;
                                tempItem2.LeftBarcode = bItem.LeftBarcode;
                                tempItem2.LeftOpers = bItem.LeftOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                                tempItem2.RightBarcode = bItem.RightBarcode;
                                tempItem2.RightOpers = bItem.RightOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                                result.Add(tempItem2);
                            }
                        }
                    }
                    break;
                // AA results are keyed by left barcode alone, such as "B1,", so they later
                // collapse per barcode.
                case "AA":
                    {
                        var leftBarcode = aItem.LeftBarcode;

                        if (leftBarcode == bItem?.LeftBarcode)
                        {
                            var tempItem = new IXCheckConditionResultItem();
                            tempItem.ItemKey = aItem.LeftBarcode + ",";
                            tempItem.LeftBarcode = aItem.LeftBarcode;
                            tempItem.LeftOpers = MergeOper(mergeOpers, aItem.LeftOpers, bItem.LeftOpers);
                            result.Add(tempItem);
                        }
                        else
                        {
                            var tempItem = new IXCheckConditionResultItem();
                            tempItem.ItemKey = aItem.LeftBarcode + ",";
                            tempItem.LeftBarcode = aItem.LeftBarcode;
                            tempItem.LeftOpers = aItem.LeftOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                            result.Add(tempItem);
                            if (bItem != null)
                            {
                                var tempItem2 = new IXCheckConditionResultItem();
                                tempItem2.ItemKey = bItem.LeftBarcode + ",";
                                tempItem2.LeftBarcode = bItem.LeftBarcode;
                                tempItem2.LeftOpers = bItem.LeftOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                                result.Add(tempItem2);
                            }
                        }
                    }
                    break;
                // BB keeps only the right side. Its key is the right barcode plus ",", and
                // LeftBarcode stays unset.
                case "BB":
                    {
                        var rightBarcode = aItem.RightBarcode;

                        if (rightBarcode == bItem?.RightBarcode)
                        {

                            var tempItem = new IXCheckConditionResultItem();
                            tempItem.ItemKey = aItem.RightBarcode + ",";
                            tempItem.RightBarcode = aItem.RightBarcode;
                            tempItem.RightOpers = MergeOper(mergeOpers, aItem.RightOpers, bItem.RightOpers);
                            result.Add(tempItem);
                        }
                        else
                        {
                            var tempItem = new IXCheckConditionResultItem();
                            tempItem.ItemKey = aItem.RightBarcode + ",";
                            tempItem.RightBarcode = aItem.RightBarcode;
                            tempItem.RightOpers = aItem.RightOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                            result.Add(tempItem);
                            if (bItem != null)
                            {
                                var tempItem2 = new IXCheckConditionResultItem();
                                tempItem2.ItemKey = bItem.RightBarcode + ",";
                                tempItem2.RightBarcode = bItem.RightBarcode;
                                tempItem2.RightOpers = bItem.RightOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                                result.Add(tempItem2);
                            }
                        }
                    }
                    break;
                // AB joins aItem's left side with bItem's right side. Without bItem the right side
                // is "" and the key becomes "B1,".
                case "AB":
                    {
                        var tempItem = new IXCheckConditionResultItem();
                        tempItem.ItemKey = aItem.LeftBarcode + "," + (bItem?.RightBarcode ?? "");
                        tempItem.LeftBarcode = aItem.LeftBarcode;
                        tempItem.LeftOpers = aItem.LeftOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                        tempItem.RightBarcode = (bItem?.RightBarcode ?? "");
                        tempItem.RightOpers = (bItem?.RightOpers ?? new List<IXCheckErrorModelOper>()).FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                        result.Add(tempItem);
                    }
                    break;
                // BA flips sides: aItem's right becomes the new left and bItem's left becomes the
                // new right.
                case "BA":
                    {
                        var tempItem = new IXCheckConditionResultItem();
                        tempItem.ItemKey = aItem.RightBarcode + "," + (bItem?.LeftBarcode ?? "");
                        tempItem.LeftBarcode = aItem.RightBarcode;
                        tempItem.LeftOpers = aItem.RightOpers.FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                        tempItem.RightBarcode = (bItem?.LeftBarcode ?? "");
                        tempItem.RightOpers = (bItem?.LeftOpers ?? new List<IXCheckErrorModelOper>()).FindAll(x => mergeOpers.IndexOf(x.PartType) != -1);
                        result.Add(tempItem);
                    }
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Keeps aList's opers whose type is allowed and whose Id also appears in bList.
        /// </summary>
        public static List<IXCheckErrorModelOper> MergeOper(List<string> mergeOpers, List<IXCheckErrorModelOper> aList, List<IXCheckErrorModelOper> bList)
        {
            return aList.FindAll(a => mergeOpers.IndexOf(a.PartType) != -1 && bList.FindIndex(b => a.Id == b.Id) != -1);
        }
        #endregion

        #region 辅助方法

        /// <summary>
        /// Returns 0 when the text does not parse as a float in the current culture.
        /// </summary>
        public float StrToFloat(string value)
        {
            float.TryParse(value, out var result);
            return result;
        }

        /// <summary>
        /// Reads a float attribute and returns 0 when the value does not parse.
        /// </summary>
        public virtual float AttrToFloat(XElement element, string attr)
        {
            float.TryParse(element.Attribute(attr).Value, out var result);
            return result;
        }
        #endregion
    }
}
