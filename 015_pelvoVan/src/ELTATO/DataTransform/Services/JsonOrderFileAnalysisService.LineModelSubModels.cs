/*
 * Turns a cabinet model's profile sub-models into XML. AddLineModelsNextModels collects context
 * shared by all of a model's sub-models: an action value, the room name, and two flag strings. It
 * then passes them, with a label per sub-model, to AddSubModels. The two GetDoorParameter
 * overloads build door-type and hinge values for two product categories. Values found in
 * parameters win over those found in ignoreParameters. AddProfileSegments appends one "piece"
 * element per profile segment and packs its data into a pipe-joined key=value string; the
 * _versions field decides whether optimizer and permission keys are added.
 */
#region Using directives

using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Models;
using Fentavan.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using pelvoVan.Application.Services.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using ELTATO.DataTransform.ViewModels;
#endregion

namespace ELTATO.DataTransform.Services
{
    /// <summary>
    /// JSON生成XML
    /// </summary>
    public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis
    {
        /// <summary>
        /// Produces no output unless the model has sub-models. Every value worked out here is the
        /// same for each sub-model; only the label and the sub-model itself change from one call to
        /// the next.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddLineModelsNextModels(XElement builderList, ParamModel model, int seq, DesignData designData, List<AssemblyModelsItem> assemblyModelsItemList, bool isGroup, Resource resource,string parentGTID)
        {
            if (model.subModels != null)
            {
                //action=replace;需要删除旧型材
                string action = string.Empty;

                // Stays null when the design has no room list or no room's roomId matches the
                // model's.
                string roomName = null;

                //拼接字符串qualified
                string nonReviewComponentString = string.Empty;
                string needQuotationString = string.Empty;

                //设置yb是否自主颜色
                if (model.constParameters != null)
                {
                    // The action is the value of the first constant parameter named
                    // ChangeBackEdgeColor. It stays empty when there is no such parameter or the
                    // model has no constant parameters.
                    var paramCustomIsAutonomousColor
                        = model.constParameters.Where(e => e.name == PVListConstString.Param_ChangeBackEdgeColor).FirstOrDefault();
                    if (paramCustomIsAutonomousColor != null)
                    {
                        action = paramCustomIsAutonomousColor.value;
                    }
                }

                //设置房间名称
                if (designData.roomDataList != null)
                {
                    // Only the first room with a matching roomId is used; later duplicates are
                    // ignored.
                    var roomData
                        = designData.roomDataList.Where(e => e.roomId == model.roomId).FirstOrDefault();
                    if (roomData != null)
                    {
                        roomName = roomData.name;
                    }
                }

                // A null flag leaves the string empty, and so does true. Only an explicit false
                // produces "nonReviewComponent=False", since bool formats as False.
                if (model.nonReviewComponent != null)//只有非评审件才进行判断拼接字符串  
                {
                    if (model.nonReviewComponent == false)
                        nonReviewComponentString = string.Format("nonReviewComponent={0}", model.nonReviewComponent);
                }


                // The opposite of the flag above: only an explicit true yields
                // "needQuotation=True"; null or false leaves the string empty.
                if (model.needQuotation != null)//只有需要报价时才拼接字符串  
                {
                    if (model.needQuotation == true)
                        needQuotationString = string.Format("needQuotation={0}", model.needQuotation);
                }

                //子模型
                for (int i = 0; i < model.subModels.Count; i++)
                {
                    // Each call gets a label built from seq and the loop index i, so sub-models of
                    // one model are told apart by i. Door parameters come from the parent
                    // ParamModel overload and are recomputed on each pass with the same result.
                    this.AddSubModels(
                        builderList,
                        model.subModels[i],
                        assemblyModelsItemList,
                        model.id,
                        model.modelName,
                        string.Empty,
                        seq,
                        model.roomId,
                        roomName,
                        model.boxSize,
                        model.remark,
                        string.Empty,
                        "-系统型材{0}-{1}".FormatWith(seq, i),
                        string.Empty,
                        string.Empty,
                        model.installationCode,
                        action,
                        isGroup,
                        string.Empty,
                        resource,
                        //评审件和报价 
                        nonReviewComponentString,
                        needQuotationString,
                        model.modelProductNumber,
                        string.Empty,
                        string.Empty,
                        this.GetDoorParameter(model),
                        parentGTID,
                        model
                        );
                }
            }
        }

        /// <summary>
        /// 获取门应为门板门框标识
        /// </summary>
        /// <param name="paramModel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, string> GetDoorParameter(ParamModel paramModel)
        {
            // Returned empty for any category other than 498 or 1043, and when the brand good code
            // is null or empty. Callers get a dictionary, never null.
            var dictionary = new Dictionary<string, string>();
            if (paramModel.prodCatId == 498 || paramModel.prodCatId == 1043)
            {
                if (!paramModel.modelBrandGoodCode.IsNullOrEmpty())
                {
                    if (paramModel.parameters != null)
                    {
                        // Only the first parameter with each name counts. Because the dictionary
                        // is new and the two keys differ, these Add calls cannot hit a duplicate
                        // key.
                        var param = paramModel.parameters.Where(entity => entity.name == "P_35COMPONENT").FirstOrDefault();
                        if (param != null)
                        {
                            dictionary.Add("EdatDoorType", param.value);
                        }
                        var param35HINGE = paramModel.parameters.Where(entity => entity.name == "P_35HINGE").FirstOrDefault();
                        if (param35HINGE != null)
                        {
                            dictionary.Add("PREHINGETYPE", param35HINGE.value);
                        }
                    }
                    if (paramModel.ignoreParameters != null)
                    {
                        // ignoreParameters only fill keys still missing. The ContainsKey checks
                        // stop Add from throwing when both lists carry the same name. Example:
                        // P_35COMPONENT in both lists keeps the parameters value.
                        var param = paramModel.ignoreParameters.Where(entity => entity.name == "P_35COMPONENT").FirstOrDefault();
                        if (param != null && !dictionary.ContainsKey("EdatDoorType"))
                        {
                            dictionary.Add("EdatDoorType", param.value);
                        }
                        var param35HINGE = paramModel.ignoreParameters.Where(entity => entity.name == "P_35HINGE").FirstOrDefault();
                        if (param35HINGE != null && !dictionary.ContainsKey("PREHINGETYPE"))
                        {
                            dictionary.Add("PREHINGETYPE", param35HINGE.value);
                        }
                    }
                }
            }
            return dictionary;
        }
        /// <summary>
        /// 获取门应为门板门框标识
        /// </summary>
        /// <param name="paramModel"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, string> GetDoorParameter(SubModels paramModel)
        {
            // Same lookup as the ParamModel overload, applied to a sub-model; the two need to
            // change together so they keep giving the same keys.
            var dictionary = new Dictionary<string, string>();
            if (paramModel.prodCatId == 498 || paramModel.prodCatId == 1043)
            {
                if (!paramModel.modelBrandGoodCode.IsNullOrEmpty())
                {
                    if (paramModel.parameters != null)
                    {
                        var param = paramModel.parameters.Where(entity => entity.name == "P_35COMPONENT").FirstOrDefault();
                        if (param != null)
                        {
                            dictionary.Add("EdatDoorType", param.value);
                        }
                        var param35HINGE = paramModel.parameters.Where(entity => entity.name == "P_35HINGE").FirstOrDefault();
                        if (param35HINGE != null)
                        {
                            dictionary.Add("PREHINGETYPE", param35HINGE.value);
                        }
                    }
                    if (paramModel.ignoreParameters != null)
                    {
                        var param = paramModel.ignoreParameters.Where(entity => entity.name == "P_35COMPONENT").FirstOrDefault();
                        if (param != null && !dictionary.ContainsKey("EdatDoorType"))
                        {
                            dictionary.Add("EdatDoorType", param.value);
                        }
                        var param35HINGE = paramModel.ignoreParameters.Where(entity => entity.name == "P_35HINGE").FirstOrDefault();
                        if (param35HINGE != null && !dictionary.ContainsKey("PREHINGETYPE"))
                        {
                            dictionary.Add("PREHINGETYPE", param35HINGE.value);
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// 附加型材段及参数
        /// </summary>
        /// <param name="seq">13套</param>
        /// <param name="rowId">型材所在柜体位置8</param>
        /// <param name="model">型型材数据字段</param>
        /// <param name="builderList">Xml数据结构</param>
        /// <param name="brandGoodCode"></param>
        /// <param name="assemblyModelsItemList"></param>
        /// <param name="isGroup"></param>
        /// <param name="paramModel"></param>
        /// <param name="parentGTID"></param>
        /// <param name="needQuotation"></param>
        /// <param name="nonReviewComponent"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddProfileSegments(
            int seq,
            string rowId,
            SubModels model,
            XElement builderList,
            string brandGoodCode,
            List<AssemblyModelsItem> assemblyModelsItemList,
            bool isGroup,
            ParamModel paramModel, string parentGTID,
            string needQuotation,
            string nonReviewComponent)
        {
            // Incremented once per segment, but never read by the output; the sort attribute is
            // computed separately.
            var sort = 0;
            // Passed by ref to the assembly AddParameters overload inside the loop. The value
            // written into each piece's gType element is whatever that call last left, starting
            // from empty.
            string gType = string.Empty;
            //gtid
            if (model.profileSegments != null && model.profileSegments.Count > 0)
            {
                // Emits nothing when profileSegments is null or empty; otherwise one piece per
                // segment, in list order.
                foreach (var entityProfileSeg in model.profileSegments)
                {
                    XElement builderListPiece = new XElement("piece");
                    // Numbering continues from the child nodes builderList already holds. For
                    // example, 4 existing nodes give sort 5. This works because each piece is
                    // added to builderList before the next one is counted.
                    builderListPiece.Add(new XAttribute("sort", builderList.Nodes().Count() + 1));
                    builderListPiece.Add(new XElement("goodsCode", brandGoodCode));
                    //数量
                    builderListPiece.Add(new XElement("quantity", 1));
                    List<string> subModelParamKeyValue = new List<string>();
                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                    {
                        subModelParamKeyValue.Add(String.Format("{0}={1}", "productNumber", model.modelProductNumber));//型材对应的款式编号
                    }
                    // The standard value comes from the parent cabinet model, not from the
                    // sub-model.
                    if (paramModel.standard.HasValue)
                    {
                        subModelParamKeyValue.Add($"standard={paramModel.standard.Value}");
                    }
                    // The deduction length is written only when positive. P_30LEN below is always
                    // written.
                    if (entityProfileSeg.lengthWithDeduction > 0)
                    {
                        subModelParamKeyValue.Add($"P_65CORR_L={entityProfileSeg.lengthWithDeduction}");
                    }
                    subModelParamKeyValue.Add(String.Format("P_30LEN={0}", entityProfileSeg.lengthWithAllowance));
                    subModelParamKeyValue.Add(String.Format("P_40WIDTH={0}", entityProfileSeg.width));
                    // Yields "materialNumber=" with nothing after it when no parameter matches,
                    // because formatting a null value gives an empty string. model.parameters must
                    // not be null, or the LINQ call throws.
                    subModelParamKeyValue.Add(String.Format("materialNumber={0}", model.parameters.Where(e => e.name == PVListConstString.Key_MaterialNo).Select(e => e.value).FirstOrDefault()));
                    subModelParamKeyValue.Add(String.Format("rowId={0}", rowId));
                    // Added only when _versions contains "optimizer". It is seq plus one as two
                    // digits; for example, seq 4 gives "05".
                    if (_versions.Contains("optimizer"))
                    {
                        subModelParamKeyValue.Add(String.Format("optimizerSeq={0}", (seq + 1).ToString("00")));
                    }

                    //手动添加参数赋值到新的对象，通过property获取最新值
                    AddParameters(subModelParamKeyValue, model.parameters);
                    // Category 700 also copies its ignored parameters into the string; other
                    // categories skip them.
                    if (model.prodCatId == 700)//新增封边机产品类型 iData标识
                    {
                        AddParameters(subModelParamKeyValue, model.ignoreParameters);//ignore参数
                    }
                    //起始切角角度
                    subModelParamKeyValue.Add(String.Format("P_60BEV_ANGL_START={0}", entityProfileSeg.startCornerCutDegree));
                    //结束切角角度
                    subModelParamKeyValue.Add(String.Format("P_62BEV_ANGL_END={0}", entityProfileSeg.endCornerCutDegree));
                    //起始切角类型
                    if (entityProfileSeg.startCornerCutType != null)
                    {
                        subModelParamKeyValue.Add(String.Format("P_61BEV_TYP_START={0}", entityProfileSeg.startCornerCutType.Value));
                    }
                    //结束切角类型
                    if (entityProfileSeg.endCornerCutType != null)
                    {
                        subModelParamKeyValue.Add(String.Format("P_63BEV_TYP_END={0}", entityProfileSeg.endCornerCutType.Value));
                    }

                    //门板型材贴皮纠正
                    if (JsonViewModel.GetLines.ContainsKey(model.prodCatId.ToString()) && !string.IsNullOrEmpty(model.textureCustomCode))
                    {
                        subModelParamKeyValue.Add(String.Format("commonname={0}", model.textureCustomCode));
                    }
                    subModelParamKeyValue.Add(String.Format("colourNo={0}", model.baseTexture));
                    subModelParamKeyValue.Add(String.Format("{0}={1}", "AssemblyID", paramModel.id));//型材所属柜体的数据的ID
                    // This overload receives the cabinet's id, name, seq and isGroup and may
                    // update gType through ref. It runs before gType is written below.
                    AddParameters(
                        subModelParamKeyValue
                        , assemblyModelsItemList
                        , paramModel.id
                        , paramModel.modelName
                        , seq
                        , ref gType
                        , isGroup);
                    // A null rotateAngle aborts the whole build with an exception naming the brand
                    // good code. The check must stay before the ANGL_ and tvModelPrefix lines,
                    // which read rotateAngle.
                    if (entityProfileSeg.rotateAngle == null)
                    {
                        throw new Exception("型材数据丢失：{0}的rotateAngle等于null".FormatWith(brandGoodCode));
                    }
                    //增加X、Y、Z轴的参数
                    subModelParamKeyValue.Add(String.Format("ANGL_X={0}", entityProfileSeg.rotateAngle.x));
                    subModelParamKeyValue.Add(String.Format("ANGL_Y={0}", entityProfileSeg.rotateAngle.y));
                    subModelParamKeyValue.Add(String.Format("ANGL_Z={0}", entityProfileSeg.rotateAngle.z));

                    // Only the x and y of the segment's start point are written as positions. The
                    // third coordinate written later is the P_70THICK value, not start.z.
                    subModelParamKeyValue.Add(String.Format("XPos={0}", entityProfileSeg.start.x));
                    subModelParamKeyValue.Add(String.Format("YPos={0}", entityProfileSeg.start.y));
                    // The thickness is taken from the first P_70THICK parameter and formatted
                    // through FormatHelper.FormatDouble. The same lookup is repeated for
                    // tvStartPtAndEndPtXYZ_of_ptStart.
                    subModelParamKeyValue.Add(String.Format("P_70THICK={0}", Fentavan.Utility.Data.FormatHelper.FormatDouble(model.parameters.Where(e => e.name == PVListConstString.Key_P70THICK).Select(e => e.value).FirstOrDefault())));
                    if (!string.IsNullOrEmpty(parentGTID))
                    {
                        subModelParamKeyValue.Add(string.Format("{0}={1}", PVListString.ParentGTID, parentGTID));
                    }
                    //将Needquotation和qualify拼接到属性值当中特殊字符串当中
                    subModelParamKeyValue.AddKeyValueByPermission(_versions, model);
                    // All collected pairs become one string, for example
                    // "productNumber=A1|P_30LEN=500|P_40WIDTH=20|...". Any value that itself
                    // contains "|" is not escaped.
                    builderListPiece.Add(new XElement("subgoodsCodeParam", string.Join("|", subModelParamKeyValue.ToArray())));
                    builderListPiece.Add(new XElement("profileName", model.modelName));
                    builderListPiece.Add(new XElement("textureName", model.textureName));
                    // Box size is written as "x,y,z" using the sub-model's boxSize.
                    builderListPiece.Add(new XElement("box_Size", string.Join(",", new object[] { model.boxSize.x, model.boxSize.y, model.boxSize.z })));
                    builderListPiece.Add(new XElement("gType", gType));
                    //模型型材的开始方向
                    builderListPiece.Add(new XElement("start_cornercut_Angle"));
                    //模型型材的结束方向
                    builderListPiece.Add(new XElement("end_cornercut_Angle"));
                    //模型型材的两端的方向
                    builderListPiece.Add(new XElement("ptStart_and_End_corner_cut_Angle"));
                    // Written as "start.x,start.y,thickness", using the same thickness formatting
                    // as P_70THICK.
                    builderListPiece.Add(new XElement("tvStartPtAndEndPtXYZ_of_ptStart"
                        , string.Join(",", new object[] { entityProfileSeg.start.x, entityProfileSeg.start.y, FormatHelper.FormatDouble(model.parameters.Where(e => e.name == PVListConstString.Key_P70THICK).Select(e => e.value).FirstOrDefault()) })));
                    builderListPiece.Add(new XElement("tvModelPrefix"
                        , string.Join(",", new object[] { entityProfileSeg.rotateAngle.x, entityProfileSeg.rotateAngle.y, entityProfileSeg.rotateAngle.z })));
                    // Appended only after the piece is fully built. The next segment's sort count
                    // therefore includes it.
                    builderList.Add(builderListPiece);
                    sort++;
                }
            }
        }
    }
}
