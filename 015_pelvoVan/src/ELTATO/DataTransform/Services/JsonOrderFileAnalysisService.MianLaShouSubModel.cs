/*
 * Turns one sub-model into a "builder" XML element. AddMianLaShouDingChengSubModel collects
 * "digit:key=value;" entries from the model, from context passed in by the caller and from the
 * parameter lists. It converts rotations with GetDegree and adds brush-pattern numbers found by
 * the recursive GetBrushMaterialBgId, then writes geometry and room fields. Numbering relies on
 * shared state: typeid comes from the number of children builderList already has, and generated
 * brand names use the _doorId and _ymmcId counters, which go up each time they are used. The
 * element is only added to builderList when AddParameters reports true for model.parameters.
 */
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Models;
using Fentavan.Utility;
using Fentavan.Utility.Extensions;
using Newtonsoft.Json;
using pelvoVan.Application.Services.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ELTATO.DataTransform.Services
{
    public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis
    {
        /// <summary>
        /// Adds "digit:PVar_F{i}={number};" for each front brush id and "digit:PVar_B{i}={number};"
        /// for each bottom id that matches a pattern in resource.patterns, where i is the id's
        /// position in its array. It walks every sub-model, then recurses into its children, adding
        /// to the same list. Example: brushMaterialBgId ["a","b"] with only "b" matching a pattern
        /// whose number is 7 adds just PVar_F1=7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GetBrushMaterialBgId(List<string> pvarString, List<SubModels> subModels, Resource resource)
        {
            // With no patterns nothing can match, so the whole tree walk is skipped.
            if (resource.patterns == null || resource.patterns == null || resource.patterns.Count == 0)
            {
                return;
            }

            if (subModels != null)
            {
                foreach (SubModels model in subModels)
                {
                    if (model.brushMaterialBgId != null)
                    {
                        for (int i = 0; i < model.brushMaterialBgId.Length; i++)
                        {
                            // An id with no matching pattern is skipped and leaves a gap in the
                            // PVar numbering, because later ids keep their own index.
                            if (resource.patterns.Where(t => t.id == model.brushMaterialBgId[i]).Any())
                            {
                                pvarString.Add("digit:{0}={1};".FormatWith("PVar_F" + i.ToString(), resource.patterns.Where(t => t.id == model.brushMaterialBgId[i]).Select(t => t.number).FirstOrDefault()));
                            }
                        }
                    }

                    if (model.bottomBrushMaterialBgId != null)
                    {
                        for (int i = 0; i < model.bottomBrushMaterialBgId.Length; i++)
                        {
                            if (resource.patterns.Where(t => t.id == model.bottomBrushMaterialBgId[i]).Any())
                            {
                                pvarString.Add("digit:{0}={1};".FormatWith("PVar_B" + i.ToString(), resource.patterns.Where(t => t.id == model.bottomBrushMaterialBgId[i]).Select(t => t.number).FirstOrDefault()));
                            }
                        }
                    }

                    // Each nested level restarts i at 0, so a child's keys are named the same way
                    // as its parent's.
                    GetBrushMaterialBgId(pvarString, model.subModels, resource);
                }

            }
        }


        /// <summary>
        /// Converts radians to degrees using 3.1415926 for pi and formats the result with two
        /// decimals in the current culture; for example, 1.5707963 gives "90.00".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetDegree(double n)
        {
            double pai = 3.1415926;
            return string.Format("{0:0.00}", n * 180 / pai);
        }




        /// <summary>
        /// 添加面拉手顶层子模型
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddMianLaShouDingChengSubModel(XElement builderList, SubModels model, List<AssemblyModelsItem> assemblyModelsItemList, string parentId, string parentModelName,
            string parentModelBrandGoodName, int seq, string roomId, string roomName, BoxSize boxSize, string artRemark, string partRemark,
            string rowId, string parentDoorHole, string parentDoorHoleSize, string installationCode, string oneCabinetCombine, bool isGroup, string parentDoorSize,
            Resource resource, string nonReviewComponent, string needQuotation, string parentModelNumber, string gt_customCode, string gt_modelNumber, string parentGTID, ParamModel paramModel)
        {
            var builder = new XElement("builder");
            // Uses the current child count, so the first builder gets 1 and each builder that is
            // added raises the next number; a builder that is not added leaves its number free for
            // the next call.
            builder.Add(new XAttribute("typeid", builderList.Nodes().Count() + 1));//builder的序号

            builder.Add(new XElement("builderKey", model.modelBrandGoodCode + "-A"));//builder的Key
            builder.Add(new XElement("templateID", "1"));//模版ID
            // Collects the "digit:key=value;" entries that are joined into the alDigits element.
            List<string> alDigits = new List<string>();
            alDigits.Add(string.Format("digit:xLength={0};", boxSize.x));//宽度：长度（X轴）
            alDigits.Add(string.Format("digit:yLength={0};", boxSize.y));//深度：长度（Y轴）
            alDigits.Add(string.Format("digit:zHeight={0};", boxSize.z));//高度（Z轴）
            alDigits.Add(string.Format("digit:artNumber={0};", rowId));//所属板件行号
            if (_versions.Contains("HasSeq"))
            {
                // seq is zero-based, and "00#" pads to at least three digits, so seq 4 becomes
                // "005" and seq 1233 becomes "1234".
                alDigits.Add(string.Format("digit:Seq={0};", (seq + 1).ToString("00#")));//序号 
            }

            alDigits.AddKeyValueByPermission(_versions, model);

            if (paramModel.standard.HasValue)
            {
                alDigits.Add(string.Format("digit:Standard={0};", paramModel.standard.Value));
            }

            // An entry passed in by the caller is used as is. Otherwise only an explicit false on
            // the model writes False, and a missing or true flag writes True.
            if (!string.IsNullOrEmpty(nonReviewComponent))
            {
                alDigits.Add(nonReviewComponent);
            }
            else if (model.nonReviewComponent.HasValue && !model.nonReviewComponent.Value)
            {
                nonReviewComponent = string.Format("digit:nonReviewComponent={0};", model.nonReviewComponent.Value);
                alDigits.Add(nonReviewComponent);
            }
            else
            {
                alDigits.Add(string.Format("digit:nonReviewComponent={0};", true));
            }

            // An entry passed in by the caller is used as is. Otherwise the entry is written only
            // when the model flag is true; false or missing adds nothing.
            if (!string.IsNullOrEmpty(needQuotation))
            {
                alDigits.Add(needQuotation);
            }
            else if (model.needQuotation.HasValue)
            {
                if (model.needQuotation.Value == true)
                {
                    needQuotation = string.Format("digit:needQuotation={0};", model.needQuotation.Value);
                    alDigits.Add(needQuotation);
                }
            }

            if (model.isEdited.HasValue)
            {
                alDigits.Add(string.Format("digit:isSizeEdited={0};", model.isEdited.Value));
                if (model.isEdited.Value == true)
                {
                    // The original size is recorded only for edited models; y is the depth and z
                    // is the height, matching the yLength and zHeight entries above.
                    alDigits.Add(string.Format("digit:originalWidth={0};", model.size.x));
                    alDigits.Add(string.Format("digit:originalHeight={0};", model.size.z));
                    alDigits.Add(string.Format("digit:originalDepth={0};", model.size.y));
                }
            }


            if (model.pathNotRectangle.HasValue)
            {

                // Both flags must be present for any of the three entries; isArgon is true only
                // when the model has holes and a non-rectangular path.
                if (model.holeExist.HasValue)
                {
                    alDigits.Add(string.Format("digit:isNotRectangle={0};", model.pathNotRectangle.Value));
                    //是否打孔
                    alDigits.Add(string.Format("digit:isHole={0};", model.holeExist.Value));
                    //hole：打孔（true） 氩弧：hole && isNotRectangle ：true
                    alDigits.Add(string.Format("digit:isArgon={0};", model.holeExist.Value && model.pathNotRectangle.Value));
                }
            }



            if (!string.IsNullOrEmpty(artRemark))
            {
                alDigits.Add(string.Format("digit:artRemark={0};", artRemark));
            }

            // The model's own remark takes precedence over the one passed down.
            if (!string.IsNullOrEmpty(model.remark))
            {
                partRemark = model.remark;
                alDigits.Add(string.Format("digit:partRemark={0};", model.remark));
            }
            else if (!string.IsNullOrEmpty(partRemark))
            {
                alDigits.Add(string.Format("digit:partRemark={0};", partRemark));
            }

            if (!string.IsNullOrEmpty(oneCabinetCombine))
            {
                alDigits.Add(string.Format("digit:oneCabinetCombine={0};", oneCabinetCombine));
            }
            // Same precedence: the model's product number comes first, then the one passed down.
            if (!string.IsNullOrEmpty(model.modelProductNumber))
            {
                parentModelNumber = model.modelProductNumber;
                alDigits.Add(string.Format("digit:modelProductNumber={0};", model.modelProductNumber));
            }
            else if (!string.IsNullOrEmpty(parentModelNumber))
            {
                alDigits.Add(string.Format("digit:modelProductNumber={0};", parentModelNumber));
            }

            if (!string.IsNullOrEmpty(gt_customCode))
            {
                alDigits.Add("digit:GT_customCode={0};".FormatWith(gt_customCode));
            }
            if (!string.IsNullOrEmpty(gt_modelNumber))
            {
                alDigits.Add("digit:GT_modelNumber={0};".FormatWith(gt_modelNumber));
            }
            if (!string.IsNullOrEmpty(parentGTID))
            {
                alDigits.Add("digit:GT_cabParam_primeProdModelID={0};".FormatWith(parentGTID));
            }

            alDigits.AddKeyValueByPermission(_versions, model);


            //加参数
            var ignore = AddParameters(alDigits, model.parameters);
            AddParameters(alDigits, model.constParameters);
            AddParameters(alDigits, model.ignoreParameters);

            // Starts empty and is passed by ref so the overload below can supply the text for the
            // alString element.
            string alString = string.Empty;
            AddParameters(alDigits, assemblyModelsItemList, parentId, parentModelName, seq, ref alString, isGroup);

            // When no name is passed down, categories 708 and 498 get a generated name made of
            // modelBrandGoodName, "-A" and a counter field that is raised before use; for example,
            // name "K" with _doorId at 2 gives "K-A3". The counters keep their value across calls
            // and still go up if the builder is dropped later.
            if (model.prodCatId == 708 && string.IsNullOrEmpty(parentModelBrandGoodName))
            {
                parentModelBrandGoodName = model.modelBrandGoodName + "-A" + (++_doorId);
                alDigits.Add("digit:MODEL_BRAND_GOOD_NAME={0};".FormatWith(parentModelBrandGoodName));
            }
            else if (model.prodCatId == 498 && string.IsNullOrEmpty(parentModelBrandGoodName))
            {
                parentModelBrandGoodName = model.modelBrandGoodName + "-A" + (++_ymmcId);
                alDigits.Add("digit:MODEL_BRAND_GOOD_NAME={0};".FormatWith(parentModelBrandGoodName));
            }
            else if (!string.IsNullOrEmpty(parentModelBrandGoodName))
            {
                alDigits.Add("digit:MODEL_BRAND_GOOD_NAME={0};".FormatWith(parentModelBrandGoodName));
            }

            // For category 708 with no parent size, the model's own size is used as x*y*z, each
            // rounded to a whole number with at least two digits; for example, 600, 18 and 720
            // give "600*18*720".
            if (model.prodCatId == 708 && string.IsNullOrEmpty(parentDoorSize))
            {
                parentDoorSize = string.Format("{0}*{1}*{2}", model.size.x.ToString("00"), model.size.y.ToString("00"), model.size.z.ToString("00"));
            }

            // Both entries are written when either value is present, so one of them may carry an
            // empty value.
            if (!string.IsNullOrEmpty(parentDoorHole) || !string.IsNullOrEmpty(parentDoorHoleSize))
            {
                alDigits.Add("digit:PARENT_PROD_SEQUENCE={0};".FormatWith(parentDoorHole));
                alDigits.Add("digit:PARENT_DOOR_HOLE={0};".FormatWith(parentDoorHoleSize));
            }

            if (!string.IsNullOrEmpty(parentDoorSize))
            {
                alDigits.Add("digit:PARENT_DOOR_SIZE={0};".FormatWith(parentDoorSize));
            }

            alDigits.Add("digit:ROOM_NAME={0};".FormatWith(roomName));

            if (!string.IsNullOrEmpty(installationCode))
            {
                alDigits.Add("digit:INSTALLATION_CODE={0};".FormatWith(installationCode));
            }
            alDigits.Add("digit:kitDesignPrimeID={0};".FormatWith(paramModel.id));
            //交互值
            alDigits.Add("digit:_Rotx={0}".FormatWith(GetDegree(model.absRotation.x)));
            // These rotation entries, like the position entries below, have no trailing semicolon;
            // the join below puts the separator after each.
            alDigits.Add("digit:_Roty={0}".FormatWith(GetDegree(model.absRotation.y)));
            alDigits.Add("digit:_Rotz={0}".FormatWith(GetDegree(model.absRotation.z)));
            // Positions are written as raw values, while rotations go through GetDegree first.
            alDigits.Add("digit:_PosX={0}".FormatWith(model.absPosition.x));
            alDigits.Add("digit:_PosY={0}".FormatWith(model.absPosition.y));
            alDigits.Add("digit:_PosZ={0}".FormatWith(model.absPosition.z));

            // Only this model's children are scanned, so brush ids on the model itself add no PVar
            // entries.
            GetBrushMaterialBgId(alDigits, model.subModels, resource);

            // Every collected entry, including the PVar entries, goes into one string joined with
            // ";".
            builder.Add(new XElement("alDigits", string.Join(";", alDigits.ToArray())));//需要进加工计算处理的变量
            builder.Add(new XElement("modelName", model.modelName));//UG模型文件
            builder.Add(new XElement("textureName", model.textureName));//贴图文件
            // The stretch values come from model.boxSize, while the xLength, yLength and zHeight
            // entries come from the boxSize argument.
            builder.Add(new XElement("stretch", string.Join(";", model.boxSize.x, model.boxSize.y, model.boxSize.z)));//拉伸比例
            builder.Add(new XElement("alString", alString));//字符参数

            builder.Add(new XElement("roomid", roomId));//房间Key
            builder.Add(new XElement("roomname", roomName));//房间名称
            builder.Add(new XElement("orgmodelblockid"));//所占孔位
            builder.Add(new XElement("modelinthewall"));//墙体孔
            builder.Add(new XElement("compositionposition"));//合成坐标

            builder.Add(new XElement("baseentitypts", string.Join(";", model.absPosition.x, model.absPosition.y, model.absPosition.z)));//部件的坐标
            // Uses the same degree strings as the _Rot entries, so both places show the same
            // rotation.
            builder.Add(new XElement("baseentityori", string.Join(";", GetDegree(model.absRotation.x), GetDegree(model.absRotation.y), GetDegree(model.absRotation.z))));//部件的旋转角度

            // When AddParameters returned false for model.parameters, the builder is built but
            // dropped.
            if (ignore) //是否需要增加板件
            {
                builderList.Add(builder);
            }
        }

    }
}
