/*
 * Builds one XML order entry for a top-level model and then passes its sub-models on to the
 * per-sub-model builders. AddFirstLayerSubModels gathers the room name and several flags. It then
 * fills a list of parameter strings from the model's fields and from the three AddParameters
 * overloads, and joins that list with "|" into one child element of the entry. The entry is
 * appended to builderList only when the check on the model's own parameters passes. Sub-models are
 * processed whether or not the entry was added, and they receive the same seq, room and flag
 * values that were computed here.
 */
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Models;
using ELTATO.Register;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using pelvoVan.Application.Services.Extensions;
using pelvoVan.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace ELTATO.DataTransform.Services
{
    public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis
    {
        /// <summary>
        /// Writes at most one entry for the model itself into builderList, then delegates every
        /// sub-model. The sequence attribute comes from builderList's current node count, so the
        /// order of calls across models decides the numbering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddFirstLayerSubModels(XElement builderList, ParamModel model, List<AssemblyModelsItem> assemblyModelsItemList, int seq, DesignData designData, bool isGroup, Resource resource, List<string> parentIDs)
        {
            // Stays empty unless a constant parameter named cabinetdarkhandle is found below. It
            // is passed to both the door-panel call and the sub-model loop.
            string installationCode1 = string.Empty;

            // Stays null when there is no room list or no room matches. string.Format then renders
            // it as empty text, and the room element gets no content.
            string roomName = null;
            if (designData.roomDataList != null)
            {
                // If several rooms share the id, the first one wins.
                var roomData = designData.roomDataList.Where(room => room.id == model.roomId).FirstOrDefault();
                if (roomData != null)
                {
                    roomName = roomData.name;
                }
            }
            string isEditedParent = string.Empty;
            string isInstall = string.Empty;
            string isRequiredStdCodeParent = string.Empty;

            // Holds the model's own id only when the caller listed it in parentIDs. It is emitted
            // later only when non-empty.
            if (parentIDs.Contains(model.id))
            {
                isRequiredStdCodeParent = model.id;
            }
            // isEditedParent is filled only when nonReviewComponent is explicitly false. Otherwise
            // sub-models receive an empty string.
            if (model.nonReviewComponent != null)
            {
                if (!model.nonReviewComponent.Value)
                {
                    isEditedParent = string.Format(XString.HXY.Value, model.nonReviewComponent.Value);
                }
            }

            #region
            // Without modelBrandGoodCode no entry is built for this model, but the sub-model
            // processing after this block still runs.
            if (!string.IsNullOrEmpty(model.modelBrandGoodCode))
            {

                XElement buildOrder = new XElement(XString.DWH.Value);
                // Numbering is one more than the child nodes already in builderList. For example,
                // with three nodes present this entry gets 4, and with an empty list it gets 1.
                buildOrder.Add(new XAttribute(XString.HXb.Value, builderList.Nodes().Count() + 1));
                buildOrder.Add(new XElement(XString.   HXk.Value, model.modelBrandGoodCode));
                buildOrder.Add(new XElement(XString.   HXr.Value, 1));
                List<string> pvarString = new List<string>();
                pvarString.Add(string.Format(XString.IXD.Value, model.boxSize.x));
                pvarString.Add(string.Format(XString.IXK.Value, model.boxSize.y));
                pvarString.Add(string.Format(XString.IXR.Value, model.boxSize.z));
                pvarString.Add(string.Format(XString.  FXG.Value, seq.ToString()));
                //判断软件版本号，处理方系+1.
                if (_versions.Contains(XString.  BXL.Value))
                {
                    // Added only when _versions contains the given value. It carries seq + 1
                    // rendered with a format string, so seq 5 is written as the formatted 6.
                    pvarString.Add(string.Format(XString.  CXD.Value, (seq + 1).ToString(XString.  DXP.Value)));
                }
                if (model.standard != null)
                {
                    pvarString.Add(string.Format(XString. JXH.Value, model.standard.Value));
                }
                // A false value reuses the string built earlier. A true or missing value both
                // produce the same format filled with true, so null is treated like true.
                if (model.nonReviewComponent != null)
                {
                    if (!model.nonReviewComponent.Value)
                    {
                        pvarString.Add(isEditedParent);
                    }
                    else
                    {
                        pvarString.Add(string.Format(XString.HXY.Value, true));
                    }
                }
                else
                {
                    pvarString.Add(string.Format(XString.HXY.Value, true));
                }
                // isInstall is set only for a true needQuotation and is otherwise handed on empty.
                if (model.needQuotation != null)
                {
                    if (model.needQuotation.Value)
                    {
                        isInstall = string.Format(XString.KXP.Value, model.needQuotation.Value);
                        pvarString.Add(isInstall);
                    }
                }
                // The isEdited flag is written whenever present. The three size values follow only
                // when it is true.
                if (model.isEdited != null)
                {
                    pvarString.Add(string.Format(XString.  AXc.Value, model.isEdited.Value));
                    if (model.isEdited.Value == true)
                    {
                        pvarString.Add(string.Format(XString.PXb.Value, model.size.x));
                        pvarString.Add(string.Format(XString.PXk.Value, model.size.y));
                        pvarString.Add(string.Format(XString.PXr.Value, model.size.z));
                    }
                }
                if (!string.IsNullOrEmpty(model.remark))
                {
                    pvarString.Add(string.Format(XString.  RXr.Value, model.remark));
                }
                if (!string.IsNullOrEmpty(model.modelProductNumber))
                {
                    pvarString.Add(string.Format(XString.HXI.Value, model.modelProductNumber));
                }
                string attachString = string.Empty;
                // Only this result, for model.parameters, gates the entry at the end of the block.
                // The constParameters and ignoreParameters calls still append their strings, but
                // they do not affect inclusion.
                var declareCutAtFinished = AddParameters(pvarString, model.parameters);
                AddParameters(pvarString, model.constParameters);
                AddParameters(pvarString, model.ignoreParameters);
                // Fills attachString through ref. That value is written as its own element further
                // down.
                AddParameters(pvarString, assemblyModelsItemList, model.id, model.modelName, seq, ref attachString, isGroup);
                // Written even when roomName is null, which yields an empty value.
                pvarString.Add(string.Format(XString.FXi.Value, XString.  EXI.Value, roomName));
                if (!string.IsNullOrEmpty(model.installationCode))
                {
                    pvarString.Add(string.Format(XString.FXi.Value, XString.JXI.Value, model.installationCode));
                }
                GetBrushMaterialBgId(pvarString, model.subModels, resource);
                if (!string.IsNullOrEmpty(model.customCode))
                {
                    pvarString.Add(string.Format(XString.FXi.Value, XString.  MXr.Value, model.customCode));
                }
                if (!string.IsNullOrEmpty(model.modelNumber))
                {
                    pvarString.Add(string.Format(XString.FXi.Value, XString.  PXR.Value, model.modelNumber));
                }
                if (!string.IsNullOrEmpty(isRequiredStdCodeParent))
                {
                    pvarString.Add(string.Format(XString.FXi.Value, XString.PXl.Value, isRequiredStdCodeParent));
                }
                pvarString.AddKeyValueByPermission(_versions, model);
                //增加一个参数标记零件配套
                pvarString.Add(string.Format(XString.FXi.Value, XString.  JXX.Value, model.id));

                // Rotation strings are built by concatenating the degree text onto a prefix.
                // Position strings use format strings.
                pvarString.Add(XString.  KXC.Value + GetDegree(model.absRotation.x));
                pvarString.Add(XString.  KXH.Value + GetDegree(model.absRotation.y));
                pvarString.Add(XString.  KXX.Value + GetDegree(model.absRotation.z));
                pvarString.Add(string.Format(XString. LXF.Value, model.absPosition.x));
                pvarString.Add(string.Format(XString. MXJ.Value, model.absPosition.y));
                pvarString.Add(string.Format(XString. NXL.Value, model.absPosition.z));

                // The order of the Add calls above is the order of the fields in this "|"-joined
                // value.
                buildOrder.Add(new XElement(XString. OXL.Value, string.Join(@"|", pvarString.ToArray())));
                buildOrder.Add(new XElement(XString. PXa.Value, model.modelName));
                buildOrder.Add(new XElement(XString. PXn.Value, model.textureName));
                // The three box dimensions are joined with the same separator that is used for
                // position and rotation below.
                buildOrder.Add(new XElement(XString. PXP.Value, string.Join(XString. QXL.Value, new object[] { model.boxSize.x, model.boxSize.y, model.boxSize.z })));
                buildOrder.Add(new XElement(XString. RXe.Value, attachString));
                buildOrder.Add(new XElement(XString. RXD.Value, model.roomId));
                buildOrder.Add(new XElement(XString. RXW.Value, roomName));
                // These three elements are written without content.
                buildOrder.Add(new XElement(XString. RXo.Value));
                buildOrder.Add(new XElement(XString. RXO.Value));
                buildOrder.Add(new XElement(XString. RXk.Value));
                buildOrder.Add(new XElement(XString. RWy.Value, string.Join(XString. QXL.Value, new object[] { model.absPosition.x, model.absPosition.y, model.absPosition.z })));
                buildOrder.Add(new XElement(XString. RWQ.Value, string.Join(XString. QXL.Value, new string[] { GetDegree(model.absRotation.x), GetDegree(model.absRotation.y), GetDegree(model.absRotation.z) })));
                // When a required parameter failed the check, the entry is discarded. Its sequence
                // number is not consumed, because the count is taken from builderList only when
                // the next entry is built.
                if (declareCutAtFinished)
                {
                    builderList.Add(buildOrder);
                }
            }
            #endregion
            // The dark-handle value is read before the door-panel call, so that call and the loop
            // below both receive it as installationCode1.
            if (model.constParameters != null)
            {
                // The comparison lowercases the name, so any casing matches. The first match
                // supplies the value.
                var customPara = model.constParameters.Where(obj => "cabinetdarkhandle".Equals(obj.name.ToLower())).FirstOrDefault();
                if (customPara != null)
                {
                    installationCode1 = customPara.value;
                }
            }
            #region 门板
            // Requires at least one sub-model and prodCatId 2171. Only the first sub-model goes to
            // this call, and the loop below processes that same sub-model again through
            // AddSubModels.
            if (model.prodCatId == 2171 && model.subModels != null && model.subModels.Count > 0)
            {
                // The code string passed here is formatted from seq alone. The loop below formats
                // it from seq and the sub-model index.
                AddMianLaShouDingChengSubModel(builderList, model.subModels[0], assemblyModelsItemList, model.id, model.modelName, string.Empty, seq, model.roomId, roomName, model.boxSize, 
                    model.remark, string.Empty, XString.  SXT.Value.FormatWith(seq), string.Empty, string.Empty, model.installationCode, installationCode1, isGroup, string.Empty, resource, isEditedParent, isInstall, model.modelProductNumber, model.customCode, model.modelNumber,isRequiredStdCodeParent, model);
            }
            #endregion
            if (model.subModels != null)
            {

                for (int i = 0; i < model.subModels.Count; i++)
                {
                    // Each sub-model gets a code formatted from seq and its index i. For example,
                    // seq 3 and i 1 yield the format applied to (3, 1). GetDoorParameter(model) is
                    // also passed.
                    AddSubModels(builderList, model.subModels[i], assemblyModelsItemList, model.id, model.modelName, string.Empty, seq, model.roomId, roomName, model.boxSize,
                        model.remark, string.Empty, XString.  UXU.Value.FormatWith(seq, i), string.Empty, string.Empty, model.installationCode, installationCode1, isGroup, string.Empty, resource, isEditedParent, isInstall, model.modelProductNumber, model.customCode, model.modelNumber, GetDoorParameter(model),isRequiredStdCodeParent, model);

                }
            }
        }

        /// <summary>
        /// Returns the FormatInteger conversion of the first parameter whose lowercased name equals
        /// the key. Returns 0 when the list is null or nothing matches, so callers cannot tell a
        /// missing parameter from a zero value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int AddParameters(List<ConstParametersItem> parameters)
        {
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Count; i++)
                {
                    if (parameters[i].name.ToLower() == XString.  VXe.Value)
                    {
                        return parameters[i].value.FormatInteger();
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// Decides whether the model belongs to an assembly and appends the matching naming
        /// strings. It reports the product name back through the ref parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddParameters(List<string> pvarString, List<AssemblyModelsItem> assemblyModelsItemList, string id, string modelName, int seq, ref string productName, bool isGroup)
        {
            //判断零件是组件及分割组 还是单体。
            bool isSubProduct = false;
            string itemCode = string.Empty;
            if (assemblyModelsItemList != null)
            {
                //判断其是组合还是分割组
                int num = 0;
                // num counts assembly items as they are visited, while j indexes ids within one
                // item. The two feed different strings below.
                foreach (var assemblyModelsItem in assemblyModelsItemList)
                {
                    for (int j = 0; j < assemblyModelsItem.paramModelIds.Count; j++)
                    {
                        // There is no break, so a model matched in several places appends one set
                        // of strings per match. productName and itemCode end up holding the last
                        // match. For example, a match at item 2, position 0 sets productName to
                        // name + separator + 2, while the string appended here uses 0 formatted.
                        if (assemblyModelsItem.paramModelIds[j].Contains(id))
                        {
                            isSubProduct = true;
                            productName = assemblyModelsItem.name + XString.  WXk.Value + num;
                            pvarString.Add(string.Format(XString.FXi.Value, XString.  XXi.Value, assemblyModelsItem.name + XString.  WXk.Value + j.ToString(XString.XXj.Value)));
                            // The item-code parameter is optional. The first one whose lowercased
                            // name matches is used, and nothing is added when its value is empty.
                            var itemCodeString = assemblyModelsItem.parameters.Where(obj => XString.injiancode.Value.Equals(obj.name.ToLower())).FirstOrDefault()?.value;
                            if (!StringExtensions.IsNullOrEmpty(itemCodeString))
                            {
                                pvarString.Add(string.Format(XString.FXi.Value, XString.XXm.Value, itemCodeString));
                            }
                            itemCode = assemblyModelsItem.id;
                        }
                    }
                    num++;
                }
            }
            // Outside any assembly, a group gets an empty productName. A single model gets
            // modelName + separator + seq, and the appended string uses seq formatted with a
            // format string.
            if (!isSubProduct)
            {
                //单件组
                if (isGroup)
                {
                    productName = "";
                }
                else
                {
                    productName = modelName + XString.  WXk.Value + seq;
                }
                pvarString.Add(string.Format(XString.FXi.Value, XString.  XXi.Value, modelName + XString.  WXk.Value + seq.ToString(XString.XXj.Value)));
            }
            else
            {
                // Inside an assembly, this writes the id of the last matching assembly item.
                pvarString.Add(string.Format(XString.FXi.Value, XString.  jXe.Value, itemCode));
            }
            // Appended in both cases, always from modelName and the unformatted seq.
            pvarString.Add(string.Format(XString.FXi.Value, XString.  kXa.Value, modelName + XString.  WXk.Value + seq));
        }
        /// <summary>
        /// Appends one or more strings per parameter. Returns false as soon as one of three
        /// required parameters is invalid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool AddParameters(List<string> pvarString, List<ConstParametersItem> parameters)
        {
            if (parameters != null)
            {//对于门内部横向分割线特殊处理
                for (int i = 0; i < parameters.Count; i++)
                {
                    var item = parameters[i];
                    if (!string.IsNullOrEmpty(item.name))
                    {
                        // The value must split on commas into exactly two parts, such as
                        // "600,300", which yields two strings. Any other count adds nothing.
                        if (item.name.ToLower() == XString.  lXR.Value)
                        {
                            var strValue = item.value.Split(',');
                            if (strValue.Length == 2)
                            {
                                pvarString.Add(string.Format(XString.  mXe.Value, strValue[0]));
                                pvarString.Add(string.Format(XString.  mXh.Value, strValue[1]));
                            }
                        }
                        else if (item.name.ToLower() == XString.  nXe.Value)
                        {
                            string str = item.value;
                            int k = 0;
                            string suffix = string.Empty;
                            // Long values are cut into 80-character pieces. A 170-character value
                            // yields pieces of 80, 80 and 10, named name, name1 and name2. An
                            // empty value adds nothing.
                            while (str.Length > 0)
                            {
                                suffix = k == 0 ? string.Empty : k.ToString();
                                if (str.Length > 80)
                                {
                                    pvarString.Add(string.Format(XString.FXi.Value, item.name + suffix, str.Substring(0, 80)));
                                    str = str.Substring(80);
                                }
                                else
                                {
                                    pvarString.Add(string.Format(XString.FXi.Value, item.name + suffix, str));
                                    str = string.Empty;
                                }
                                k++;
                            }
                        }
                        else if (item.name.ToLower() == XString.  QXJ.Value || item.name.ToLower() == XString.  TXe.Value || item.name.ToLower() == XString.  VXL.Value)
                        {
                            // Rejects a value that is empty, equal to the given constant, or at
                            // most 0 after casting to float. The early return leaves the strings
                            // already added in the list and skips the remaining parameters.
                            if (item.value == XString.VXm.Value || (!StringExtensions.IsNullOrEmpty(item.value) && item.value.CastTo<float>() <= 0) || StringExtensions.IsNullOrEmpty(item.value))
                            {
                                return false;
                            }
                            else
                            {
                                pvarString.Add(string.Format(XString.FXi.Value, item.name, item.value));
                            }
                        }
                        else
                        {
                            // Any other named parameter is written as a name/value pair through
                            // the same format.
                            pvarString.Add(string.Format(XString.FXi.Value, item.name, item.value));
                        }
                    }
                    else
                    {
                        // A parameter without a name aborts the whole call with an exception
                        // rather than being skipped.
                        throw new Exception(XString.  ZXR.Value);
                    }
                }
            }
            // Reached when the list is null or every parameter passed. The caller then adds the
            // entry.
            return true;
        }
    }
}
