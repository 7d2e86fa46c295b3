/*
 * Flattens one node of a nested SubModels tree, and then all of its descendants, into Build
 * elements appended to builderList. Each Build carries an article number, a semicolon-joined
 * string of key=value part entries and a set of Ident display fields. Nodes with a
 * modelBrandGoodCode produce output: type 4 nodes emit a repeated group of builds, and other nodes
 * emit one build that is kept only when the parameter pass over model.parameters returns true.
 * Nodes without a code emit nothing but refine context such as remarks, review and quotation
 * flags, door naming, door size and hole data, and the recursion hands that context down to their
 * children. The instance counters _doorId and _ymmcId and the _versions set are shared across all
 * calls.
 */
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Models;
using ELTATO.Register;
using Fentavan.Utility.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.IO.Compression;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using pelvoVan.Application.Services.Extensions;

namespace ELTATO.DataTransform.Services
{
    /// <summary>
    /// 分析JSON订单文件的服务
    /// </summary>
    public partial class JsonOrderFileAnalysisService:IOrderFileAnalysis
    {
        /// <summary>
        /// Context strings are passed by value, so any value reassigned here (partRemark,
        /// nonReviewComponent, needQuotation, parentModelNumber, parentModelBrandGoodName,
        /// parentDoorSize, parentDoorHole and its size) reaches only this node's descendants, never
        /// its siblings or the caller. The seq index and boxSize stay fixed for the whole subtree,
        /// while rowId and parentKeys are rebuilt for each child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddSubModels(XElement builderList, SubModels model, List<AssemblyModelsItem> assemblyModelsItemList, string parentId, string parentModelName, string parentModelBrandGoodName, int seq, string roomId, string roomName, BoxSize boxSize, string artRemark, string partRemark, string rowId, string parentDoorHole, string parentDoorHoleSize, string installationCode, string oneCabinetCombine, bool isGroup, string parentDoorSize, Resource resource, string nonReviewComponent, string needQuotation, string parentModelNumber, string gt_CustomCode, string gt_modelNumber, Dictionary<string, string> parentKeys,string parentGTID,ParamModel paramModel)
        {
            // Only coded nodes become Build elements; the else branch at the end handles grouping
            // nodes that just pass context downward.
            if (!string.IsNullOrEmpty(model.modelBrandGoodCode))
            {
                #region 添加新部件
                if (model.modelTypeId == 4) //添加新部件，用于特殊的动态部件
                {
                    // The parameter pass over model.parameters returns how many copies of this
                    // dynamic part to emit; with zero or fewer the loop body never runs, yet the
                    // children below are still visited.
                    var repeatTimes = AddParameters(model.parameters);
                    for (int i = 0; i < repeatTimes; i++)
                    {
                        var builder = new XElement("Build");
                        // Id is one more than the nodes already under builderList; each copy is
                        // appended at the end of its iteration, so repeated copies get consecutive
                        // Ids, e.g. 7, 8 and 9 when six nodes exist.
                        builder.Add(new XAttribute("Id", builderList.Nodes().Count() + 1));
                        builder.Add(new XElement("ArticleNumber", model.modelBrandGoodCode));
                        builder.Add(new XElement("Multiplicity", 1));

                        var part = new List<string>();
                        // Each zero default is added only when model.parameters has no entry with
                        // that id, so dynamic parts without an explicit size still carry all three
                        // size keys.
                        if (!model.parameters.Any(o => o.parameterId == "PARA_Length"))
                        {
                            part.Add("PARA_Length=0");//为了分组，必填参数
                        }
                        if (!model.parameters.Any(o => o.parameterId == "PARA_Width"))
                        {
                            part.Add("PARA_Width=0");//为了分组，必填参数
                        }
                        if (!model.parameters.Any(o => o.parameterId == "PARA_Thickness"))
                        {
                            part.Add("PARA_Thickness=0");//为了分组，必填参数
                        }

                        if (!string.IsNullOrEmpty(model.textureCustomCode))
                        {
                            part.Add("PARA_TextureCode=" + model.textureCustomCode);//纹理转编码，可以规定部件显示什么纹理
                        }

                        if (!string.IsNullOrEmpty(model.textureBrandGoodCode))
                        {
                            part.Add("PARA_TextureNumber=" + model.textureBrandGoodCode);//纹理货号，可以规定部件显示什么纹理
                        }
                        // A node's own product number replaces the inherited one, and the
                        // reassignment also reaches its children through the recursive call.
                        if (!string.IsNullOrEmpty(model.modelProductNumber))
                        {
                            parentModelNumber = model.modelProductNumber;
                            part.Add(string.Format("PROCESSING_PartNumber={0}", model.modelProductNumber));
                        }
                        else if (!string.IsNullOrEmpty(parentModelNumber))
                        {
                            part.Add(string.Format("PROCESSING_PartNumber={0}", parentModelNumber));
                        }
                        // In this branch only the inherited review entry is used verbatim; the
                        // node's own nonReviewComponent is not consulted, and without an inherited
                        // entry the part gets PARA_CheckFlag=True, since formatting a bool yields
                        // True.
                        if (!string.IsNullOrEmpty(nonReviewComponent))
                        {
                            part.Add(nonReviewComponent);
                        }
                        else
                        {
                            part.Add(string.Format("PARA_CheckFlag={0}", true));
                        }

                        if (!string.IsNullOrEmpty(needQuotation))
                        {
                            part.Add(needQuotation);
                        }

                        part.Add(string.Format("PARA_TextureOriginType={0}", model.baseTexture));
                        if (!string.IsNullOrEmpty(installationCode))
                        {
                            part.Add(string.Format("{0}{1}", PVListString.Part, installationCode));
                        }

                        // PACKAGE_Index is written only when paramModel.standard has a value; the
                        // single-build branch follows the same rule.
                        if (paramModel.standard != null)
                        {
                            part.Add(string.Format("PACKAGE_Index={0}", paramModel.standard.Value));
                        }

                        // parts starts empty and is filled through the ref argument of the
                        // assembly overload, then written to Ident3; explicit parameters, ignored
                        // parameters and assembly data are appended in that order.
                        var parts = string.Empty;
                        AddParameters(part, model.parameters);
                        AddParameters(part, model.ignoreParameters);
                        AddParameters(part, assemblyModelsItemList, parentId, parentModelName, seq, ref parts, isGroup);
                        // The custom code is written under both KeyValue and KeyValue2 here, while
                        // the single-build branch writes only KeyValue2.
                        if (!model.customCode.IsNullOrEmpty())
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue, model.customCode));
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue2, model.customCode));
                        }
                        if (!model.modelNumber.IsNullOrEmpty())
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue0, model.modelNumber));
                        }
                        // The gt codes and parentGTID pass unchanged through the whole recursion,
                        // so every coded part in the subtree carries the same values.
                        if (!gt_CustomCode.IsNullOrEmpty())
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue5, gt_CustomCode));
                        }
                        if (!gt_modelNumber.IsNullOrEmpty())
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue3, gt_modelNumber));
                        }

                        if (!string.IsNullOrEmpty(parentGTID))
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue12, parentGTID));
                        }

                        part.AddKeyValueByPermission(_versions, model);
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue1, paramModel.id));
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue10, roomName));
                        // rowId records the node's path in the tree, e.g. 3_1_0 for the first
                        // child of the second child of row 3.
                        part.Add(string.Format("PARA_LengthOrdered={0}", rowId));
                        if (_versions.Contains(VersionString.eVivo))
                        {
                            // Only for the eVivo version: seq is zero-based and padded to five
                            // digits, so seq 4 gives 00005; every node in the subtree shares the
                            // same value.
                            part.Add(string.Format("PARA_FuncIndex={0}", (seq + 1).ToString("00000")));
                        }
                        // Rotation goes through GetDegree while position is written unchanged; the
                        // same values are repeated in Ident10 and Ident11 below.
                        part.Add("PARA_AbsoluteRotationX=" + GetDegree(model.absRotation.x));
                        part.Add("PARA_AbsoluteRotationY=" + GetDegree(model.absRotation.y));
                        part.Add("PARA_AbsoluteRotationZ=" + GetDegree(model.absRotation.z));
                        part.Add(string.Format("PARA_AbsolutePositionX={0}", model.absPosition.x));
                        part.Add(string.Format("PARA_AbsolutePositionY={0}", model.absPosition.y));
                        part.Add(string.Format("PARA_AbsolutePositionZ={0}", model.absPosition.z));

                        // All entries are joined with semicolons into one Parts string in
                        // insertion order, e.g. PARA_Length=0;PARA_Width=0;PARA_Thickness=0;...
                        builder.Add(new XElement("Parts", string.Join(";", part.ToArray())));
                        builder.Add(new XElement("Ident", model.modelName));//新的识别标识 对应boss中系统总览表的名字
                        builder.Add(new XElement("Ident1", model.textureName));//部件纹理名字 对应boss中系统总览表的颜色
                        builder.Add(new XElement("Ident2", string.Join("x", model.boxSize.x, model.boxSize.y, model.boxSize.z)));//盒子尺寸 带括号 对应boss中系统总览表的下单尺寸
                        builder.Add(new XElement("Ident3", parts));//板件 对应boss中系统总览表的板件
                                                                   //这些都是pp列表里面的数据在这里重复的空着 是为了标记boss页面的格式化

                        builder.Add(new XElement("Ident5", roomId));
                        builder.Add(new XElement("Ident6", roomName));
                        builder.Add(new XElement("Ident7"));
                        builder.Add(new XElement("Ident8"));
                        builder.Add(new XElement("Ident9"));
                        // Position is joined with x, e.g. (100, 0, 720) becomes 100x0x720.
                        builder.Add(new XElement("Ident10", string.Join("x", model.absPosition.x, model.absPosition.y, model.absPosition.z)));
                        builder.Add(new XElement("Ident11", string.Join("x", GetDegree(model.absRotation.x), GetDegree(model.absRotation.y), GetDegree(model.absRotation.z))));
                        builderList.Add(builder);
                    }


                }
                else
                {
                    // Same Id rule as above, but this element is appended only when addPart is
                    // true at the end, so a dropped build leaves its Id for the next one.
                    var builder = new XElement("Build");
                    builder.Add(new XAttribute("Id", builderList.Nodes().Count() + 1));
                    builder.Add(new XElement("ArticleNumber", model.modelBrandGoodCode));
                    builder.Add(new XElement("Multiplicity", 1));
                    var part = new List<string>();

                    // Size defaults come from the boxSize argument, which is handed unchanged to
                    // every descendant, not from the node itself.
                    part.Add(string.Format("PARA_Length={0}", boxSize.x));
                    part.Add(string.Format("PARA_Width={0}", boxSize.y));
                    part.Add(string.Format("PARA_Thickness={0}", boxSize.z));
                    part.Add(string.Format("PARA_LengthOrdered={0}", rowId));
                    if (_versions.Contains(VersionString.eVivo))
                    {
                        part.Add(string.Format("PARA_FuncIndex={0}", (seq + 1).ToString("00000")));
                    }

                    if (paramModel.standard != null)
                    {
                        part.Add(string.Format("PACKAGE_Index={0}", paramModel.standard.Value));
                    }

                    if (!string.IsNullOrEmpty(nonReviewComponent)) //车间添加的部件审核方为车间
                    {
                        part.Add(nonReviewComponent);
                    }
                    else
                    {
                        // An explicit false on the node becomes PARA_CheckFlag=False and is stored
                        // in nonReviewComponent, so descendants inherit the same flag; null or
                        // true falls back to True for this part only.
                        if (model.nonReviewComponent != null && model.nonReviewComponent.Value == false)
                        {
                            nonReviewComponent = string.Format("PARA_CheckFlag={0}", model.nonReviewComponent.Value);
                            part.Add(nonReviewComponent);
                        }
                        else //用于自动核档的工具
                        {
                            part.Add(string.Format("PARA_CheckFlag={0}", true));
                        }

                    }

                    // An inherited quotation entry wins; otherwise only an explicit true is
                    // recorded, becoming PARA_NeedQuotation=True and passed down to children.
                    if (!string.IsNullOrEmpty(needQuotation))//需要报价的鉴定部件
                    {
                        part.Add(needQuotation);
                    }
                    else if (model.needQuotation != null && model.needQuotation.Value == true)
                    {
                        needQuotation = string.Format("PARA_NeedQuotation={0}", model.needQuotation.Value);
                        part.Add(needQuotation);
                    }
                    if (model.isEdited != null)
                    {
                        part.Add(string.Format("PARA_Edited={0}", model.isEdited.Value));
                        // When the node is marked edited, its own size is appended after the box
                        // size entries, so the Parts string then holds both sets of PARA_Length,
                        // PARA_Width and PARA_Thickness entries.
                        if (model.isEdited.Value)
                        {
                            part.Add(string.Format("PARA_Length={0}", model.size.x));
                            part.Add(string.Format("PARA_Width={0}", model.size.y));
                            part.Add(string.Format("PARA_Thickness={0}", model.size.z));
                        }
                    }

                    // The three entries need both flags to be set; if either is null, none is
                    // written. OpenPart is true only when the outline is non-rectangular and a
                    // hole exists.
                    if (model.pathNotRectangle != null && model.holeExist != null)
                    {
                        part.Add(string.Format("PARA_PathNotRectangle={0}", model.pathNotRectangle.Value));
                        part.Add(string.Format("PARA_PathHasHole={0}", model.holeExist.Value));
                        part.Add(string.Format("PARA_OpenPart={0}", model.holeExist.Value && model.pathNotRectangle.Value));//openPart 是用来查询的
                    }
                    // artRemark is never reassigned, so every coded node in the subtree repeats
                    // the same furniture remark.
                    if (!artRemark.IsNullOrEmpty())
                    {
                        part.Add(string.Format("FurnitureRemark={0}", artRemark));
                    }
                    // A node remark overrides the inherited one and also becomes the remark for
                    // its children.
                    if (!model.remark.IsNullOrEmpty())
                    {
                        partRemark = model.remark;
                        part.Add(string.Format("PartRemark={0}", model.remark));
                    }
                    else if (!string.IsNullOrEmpty(partRemark))
                    {
                        part.Add(string.Format("PartRemark={0}", partRemark));
                    }

                    // oneCabinetCombine passes unchanged to children, so every coded node in the
                    // subtree repeats it.
                    if (!string.IsNullOrEmpty(oneCabinetCombine))
                    {
                        part.Add(string.Format("OneCabinetCombine={0}", oneCabinetCombine));
                    }
                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                    {
                        parentModelNumber = model.modelProductNumber;
                        part.Add(string.Format("PROCESSING_PartNumber={0}", model.modelProductNumber));
                    }
                    else if (!string.IsNullOrEmpty(parentModelNumber))
                    {
                        part.Add(string.Format("PROCESSING_PartNumber={0}", parentModelNumber));
                    }

                    // The result of this call, addPart, decides at the end whether this build is
                    // appended to builderList at all.
                    var addPart = AddParameters(part, model.parameters);

                    AddParameters(part, model.constParameters);//为了特殊部件需求标记

                    AddParameters(part, model.ignoreParameters);

                    var parts = string.Empty;
                    AddParameters(part, assemblyModelsItemList, parentId, parentModelName, seq, ref parts, isGroup);

                    // Categories 708 and 498 start a new door name when none is inherited, each
                    // using its own counter; e.g. name A with _doorId at 0 yields A线下分柜1. Once
                    // set, the name is written under DoorNumber and shared by all descendants.
                    if (model.prodCatId == 708 && string.IsNullOrEmpty(parentModelBrandGoodName))
                    {
                        parentModelBrandGoodName = model.modelBrandGoodName + "线下分柜" + (++_doorId);
                        part.Add(string.Format("{0}{1}", PVListString.DoorNumber, parentModelBrandGoodName));
                    }
                    else if (model.prodCatId == 498 && string.IsNullOrEmpty(parentModelBrandGoodName))
                    {
                        parentModelBrandGoodName = model.modelBrandGoodName + "线下分柜" + (++_ymmcId);
                        part.Add(string.Format("{0}{1}", PVListString.DoorNumber, parentModelBrandGoodName));
                    }
                    else if (!string.IsNullOrEmpty(parentModelBrandGoodName)) //用于关联门板
                    {
                        part.Add(string.Format("{0}{1}", PVListString.DoorNumber, parentModelBrandGoodName));
                    }
                    //店铺有特殊衣柜自定义的需求，品类是708
                    if (model.prodCatId == 708 && string.IsNullOrEmpty(parentDoorSize))
                    {
                        // InvariantCulture keeps a dot as decimal separator, so a size of (450.5,
                        // 18, 2000) always gives 450.5x18x2000; only the first 708 node in a
                        // branch sets it.
                        parentDoorSize = string.Format("{0}x{1}x{2}", model.size.x.ToString(CultureInfo.InvariantCulture), model.size.y.ToString(CultureInfo.InvariantCulture), model.size.z.ToString(CultureInfo.InvariantCulture));
                    }

                    // Both hole entries are written together even when only one value is known, so
                    // one of them may be empty.
                    if (!string.IsNullOrEmpty(parentDoorHole) || !string.IsNullOrEmpty(parentDoorHoleSize))
                    {
                        part.Add(string.Format("{0}{1}", PVListString.DoorHole, parentDoorHole));
                        part.Add(string.Format("{0}{1}", PVListString.DoorHoleSize, parentDoorHoleSize));
                    }
                    if (!string.IsNullOrEmpty(parentDoorSize))
                    {
                        part.Add(string.Format("{0}{1}", PVListString.DoorSize, parentDoorSize));
                    }
                    // The room name is written both as KeyValue10 here and as Ident6 below.
                    part.Add(string.Format("{0}{1}", PVListString.KeyValue10, roomName));
                    if (!string.IsNullOrEmpty(installationCode))
                    {
                        part.Add(string.Format("{0}{1}", PVListString.Part, installationCode));
                    }

                    if (!model.customCode.IsNullOrEmpty())
                    {
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue2, model.customCode));
                    }

                    if (!model.modelNumber.IsNullOrEmpty())
                    {
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue0, model.modelNumber));
                    }
                    if (!gt_CustomCode.IsNullOrEmpty())
                    {
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue5, gt_CustomCode));
                    }
                    if (!gt_modelNumber.IsNullOrEmpty())
                    {
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue3, gt_modelNumber));
                    }

                    // parentKeys comes from GetDoorParameter on the direct parent; a missing key
                    // adds nothing.
                    if (model.prodCatId == 441 || model.prodCatId == 971) //镜子or 电视柜
                    {
                        var top = string.Empty;
                        var bottom = string.Empty;
                        if (parentKeys.TryGetValue(PVListString.KeyValue6, out top))
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue6, top));
                        }
                        if (parentKeys.TryGetValue(PVListString.KeyValue8, out bottom))
                        {
                            part.Add(string.Format("{0}{1}", PVListString.KeyValue8, bottom));
                        }
                    }

                    // These categories tag the part with SharedValue.Id, under KeyValue7 or
                    // KeyValue14 respectively.
                    if (model.prodCatId == 2063 || model.prodCatId == 2064) //衣柜
                    {
                        part.Add(PVListString.KeyValue7 + SharedValue.Id);
                    }
                    else if (model.prodCatId == 502 || model.prodCatId == 928)//衣帽柜
                    {
                        part.Add(PVListString.KeyValue14 + SharedValue.Id);
                    }

                    if (!string.IsNullOrEmpty(parentGTID))
                    {
                        part.Add(string.Format("{0}{1}", PVListString.KeyValue12, parentGTID));
                    }

                    part.AddKeyValueByPermission(_versions, model);
                    part.Add(string.Format("{0}{1}", PVListString.KeyValue1, paramModel.id));
                    part.Add("PARA_AbsoluteRotationX=" + GetDegree(model.absRotation.x));
                    part.Add("PARA_AbsoluteRotationY=" + GetDegree(model.absRotation.y));
                    part.Add("PARA_AbsoluteRotationZ=" + GetDegree(model.absRotation.z));
                    part.Add(string.Format("PARA_AbsolutePositionX={0}", model.absPosition.x));
                    part.Add(string.Format("PARA_AbsolutePositionY={0}", model.absPosition.y));
                    part.Add(string.Format("PARA_AbsolutePositionZ={0}", model.absPosition.z));
                    // GetBrushMaterialBgId receives the part list together with this node's
                    // children and the resource, and runs after every other entry, so anything it
                    // adds comes last.
                    GetBrushMaterialBgId(part,model.subModels, resource);

                    builder.Add(new XElement("Parts", string.Join(";", part.ToArray())));
                    builder.Add(new XElement("Ident", model.modelName));//新的识别标识 对应boss中系统总览表的名字
                    builder.Add(new XElement("Ident1", model.textureName));//部件纹理名字 对应boss中系统总览表的颜色
                    builder.Add(new XElement("Ident2", string.Join("x", model.boxSize.x, model.boxSize.y, model.boxSize.z)));//盒子尺寸 带括号 对应boss中系统总览表的下单尺寸
                    builder.Add(new XElement("Ident3", parts));//板件 对应boss中系统总览表的板件
                                                               //这些都是pp列表里面的数据在这里重复的空着 是为了标记boss页面的格式化

                    builder.Add(new XElement("Ident5", roomId));
                    builder.Add(new XElement("Ident6", roomName));
                    builder.Add(new XElement("Ident7"));
                    builder.Add(new XElement("Ident8"));
                    builder.Add(new XElement("Ident9"));
                    builder.Add(new XElement("Ident10", string.Join("x", model.absPosition.x, model.absPosition.y, model.absPosition.z)));
                    builder.Add(new XElement("Ident11", string.Join("x", GetDegree(model.absRotation.x), GetDegree(model.absRotation.y), GetDegree(model.absRotation.z))));
                    // A false addPart drops only this node's build; its children are still visited
                    // below.
                    if (addPart)
                    {
                        builderList.Add(builder);
                    }
                }
                #endregion
            }
            else
            {
                // Uncoded nodes set the same door name and door size context as coded ones but
                // emit no entry, so these values surface only in coded descendants.
                if (model.prodCatId == 708 && string.IsNullOrEmpty(parentModelBrandGoodName))
                {
                    parentModelBrandGoodName = model.modelBrandGoodName + "线下分柜" + (++_doorId);
                }
                else if (model.prodCatId == 498 && string.IsNullOrEmpty(parentModelBrandGoodName))
                {
                    parentModelBrandGoodName = model.modelBrandGoodName + "线下分柜" + (++_ymmcId);
                }
                //店铺有特殊衣柜自定义的需求，品类是708
                if (model.prodCatId == 708 && string.IsNullOrEmpty(parentDoorSize))
                {
                    parentDoorSize = string.Format("{0}x{1}x{2}", model.size.x.ToString(CultureInfo.InvariantCulture), model.size.y.ToString(CultureInfo.InvariantCulture), model.size.z.ToString(CultureInfo.InvariantCulture));
                }

                if (!string.IsNullOrEmpty(model.remark))
                {
                    partRemark = model.remark;
                }

                // These flags are stored as ready-made key=value strings and later added verbatim
                // by coded descendants.
                if (model.nonReviewComponent != null && model.nonReviewComponent.Value == false)
                {
                    nonReviewComponent = string.Format("PARA_CheckFlag={0}", model.nonReviewComponent.Value);
                }
                if (model.needQuotation != null && model.needQuotation.Value == true)
                {
                    needQuotation = string.Format("PARA_NeedQuotation={0}", model.needQuotation.Value);
                }

                if (!string.IsNullOrEmpty(model.modelProductNumber))
                {
                    parentModelNumber = model.modelProductNumber;
                }

                // A hole part names the hole after its model name plus rowId, e.g. Hole and 3_1
                // give Hole3_1, and records its size; coded descendants then emit DoorHole and
                // DoorHoleSize.
                if (model.prodCatId == 797)//797开孔件
                {
                    parentDoorHole = model.modelName + rowId;
                    parentDoorHoleSize = string.Format("{0}x{1}x{2}", model.size.x.ToString(CultureInfo.InvariantCulture), model.size.y.ToString(CultureInfo.InvariantCulture), model.size.z.ToString(CultureInfo.InvariantCulture));
                }
            }

            // Children are visited in list order after this node's own build, so their Ids follow
            // the parent's.
            if (model.subModels != null)
            {
                for (var i = 0; i < model.subModels.Count; i++)
                {
                    // Each child gets rowId extended by its index, the node's own installationCode
                    // when set or else the inherited one, and door keys derived from this node;
                    // all other context passes through as updated above.
                    AddSubModels(builderList, model.subModels[i], assemblyModelsItemList, parentId, parentModelName, parentModelBrandGoodName, seq, roomId, roomName, boxSize, artRemark, partRemark, string.Format("{0}_{1}", rowId, i), parentDoorHole, parentDoorHoleSize, model.installationCode.IsNullOrEmpty() ? installationCode : model.installationCode, oneCabinetCombine, isGroup, parentDoorSize, resource, nonReviewComponent, needQuotation, parentModelNumber, gt_CustomCode, gt_modelNumber, GetDoorParameter(model), parentGTID, paramModel);
                }
            }
        }
    }
}
