/*
 * Turns one design model into XML line items for an order file: one line per edge goes into the
 * door list, and profile-based lines go into the builder list. AddLineModels first derives two
 * flag labels and the original ID that later lines reuse. It then writes the edge lines. Next it
 * either expands the model's sub-models by category (door profile, screen, decoration strip, a
 * single-code sub-model, or a delegated AddSubModels call) or hands the whole model to
 * AddLineModelsNextModels. Finally it writes one line per profile segment. The num attribute of
 * each line built here is the target list's current child count plus one, so lines must be added
 * in the order they are built, and the assembly remark string is threaded by ref through the
 * AddParameters calls.
 */
using ELTATO.DataTransform.Models;
using ELTATO.DataTransform.Interfaces;
using Fentavan.Utility.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility.Data;
using pelvoVan.Application.Services.Extensions;

namespace ELTATO.DataTransform.Services
{
	public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis
	{
        /// <summary>
        /// Appends XML line items for model to doorList and builderList and returns nothing. seq is
        /// the model's sequence number: it is written as SEQ, written plus one as a three-digit
        /// BOM_Ref3 when _versions contains "BOM", and combined with a sub-model or segment counter
        /// to form composite SEQ values. prodcatids must hold a key for model.prodCatId.ToString()
        /// whenever the model has edges. parentIDs decides whether the model's id is echoed as
        /// HMG_NREV_Ref1. resource may be null, in which case no vinyl lines are produced.
        /// </summary>
        private void AddLineModels(XElement doorList, XElement builderList, ParamModel model, int seq,
            Dictionary<string, string> prodcatids, DesignData designData, List<AssemblyModelsItem> assemblyModelsItemList, bool isGroup, Resource resource, List<string> parentIDs)
        {

            // The two label strings stay empty unless the model's flags set them. Later branches
            // treat them differently: an empty needQuotation means the entry is left out, while an
            // empty nonReviewComponent means the same label is appended formatted with true.
            string nonReviewComponent = string.Empty;
            string needQuotation = string.Empty;
            string originalId = string.Empty;
            // originalId is filled only when model.id appears in parentIDs. Each HMG_NREV_Ref1
            // entry below is written only when originalId is non-empty.
            if (parentIDs.Contains(model.id))
            {
                originalId = model.id;
            }
            // The label is built only when the flag is present and false. A null or true flag
            // leaves it empty, and the builder lines then carry the same label formatted with true
            // instead. A false flag yields the label formatted with false.
            if (model.nonReviewComponent.HasValue)
            {
                if (!model.nonReviewComponent.Value)
                {
                    nonReviewComponent = "公司自定义构件:{0}".FormatWith(model.nonReviewComponent.Value);
                }
            }

            // needQuotation gets text only for a flag that is present and true. A null or false
            // flag leaves it empty, and the lines omit the entry.
            if (model.needQuotation.HasValue)
            {
                if (model.needQuotation.Value == true)
                {
                    needQuotation = "需报价:{0}".FormatWith(model.needQuotation.Value);
                }
            }
            // Edge lines go to doorList, not builderList. There is one line item per entry in
            // model.edges. They share the model's code, name, position and rotation, and their
            // pvlist entries differ only in the edge length.
            if (model.edges != null && model.edges.Count > 0)
            {
                for (int i = 0; i < model.edges.Count; i++)
                {
                    var door = new XElement(DataTransform2XMLArr.elemlineitem);
                    // num is the number of child nodes already in doorList plus one. With 3
                    // existing children the first edge line gets 4. Because that line is added
                    // before the next iteration, the second edge line gets 5.
                    door.Add(new XAttribute(DataTransform2XMLArr.atnum, doorList.Nodes().Count() + 1));
                    door.Add(new XElement(DataTransform2XMLArr.elemcode, model.modelBrandGoodCode));
                    door.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                    var modelOption = new List<string>();
                    // The product number and standard entries are optional and appear only when
                    // the model has them. The order of entries in modelOption is the order in
                    // which they appear in the joined pvlist text.
                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                    {
                        modelOption.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                    }

                    if (model.standard != null)
                    {
                        modelOption.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                    }
                    // Permission-dependent key/value entries for the model are appended according
                    // to _versions, ahead of the fixed category and code entries.
                    modelOption.AddKeyValueByPermission(_versions, model);
                    //增加参数
                    modelOption.Add("品类ID:{0}".FormatWith(prodcatids[model.prodCatId.ToString()]));
                    // The raw prodCatId is written here as well, after the mapped category value,
                    // so both forms reach the pvlist.
                    modelOption.Add("BrandGood编码:{0}".FormatWith(model.prodCatId.ToString()));
                    modelOption.Add("品牌商品名:{0}".FormatWith(model.modelBrandGoodName));
                    modelOption.Add("品牌商品编码:{0}".FormatWith(model.modelBrandGoodCode));
                    modelOption.Add("花色名:{0}".FormatWith(model.textureName));
                    // Only this entry changes between iterations: it takes the length of the i-th
                    // edge.
                    modelOption.Add("线长度:{0}".FormatWith(model.edges[i].length));
                    // Four fixed constants from DataTransform2XMLArr follow. Each is appended as a
                    // whole entry with no value part.
                    modelOption.Add(DataTransform2XMLArr.pvlinetype);
                    modelOption.Add(DataTransform2XMLArr.door);
                    modelOption.Add(DataTransform2XMLArr.pvniche);
                    modelOption.Add(DataTransform2XMLArr.pvfullniche);
                    // The type name is looked up from the numeric category id by
                    // JsonViewModel.GetTypeName.
                    modelOption.Add("工艺类型:{0}".FormatWith(JsonViewModel.GetTypeName(model.prodCatId)));
                    // Each rotation entry is one component of absRotation passed through GetDegree
                    // and concatenated directly after its prefix constant; no separator is added
                    // here.
                    modelOption.Add(DataTransform2XMLArr.pvrotate + GetDegree(model.absRotation.x));
                    modelOption.Add(DataTransform2XMLArr.pvbeta + GetDegree(model.absRotation.y));
                    modelOption.Add(DataTransform2XMLArr.pvalpha + GetDegree(model.absRotation.z));
                    // BOX_X, BOX_Y and BOX_Z carry absPosition unchanged, the same values written
                    // to the bbp element below.
                    modelOption.Add("BOX_X:{0}".FormatWith(model.absPosition.x));
                    modelOption.Add("BOX_Y:{0}".FormatWith(model.absPosition.y));
                    modelOption.Add("BOX_Z:{0}".FormatWith(model.absPosition.z));
                    // The option list is joined into one string with the separator constant.
                    // Unlike the builder lines, this element is never rewritten, because nothing
                    // is appended to modelOption after this point.
                    door.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, modelOption.ToArray())));
                    door.Add(new XElement(DataTransform2XMLArr.productname, model.modelName));
                    door.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, model.textureName));
                    // Dimensions are the three boxSize components joined with the space constant,
                    // in x, y, z order.
                    door.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space,
                        model.boxSize.x, model.boxSize.y, model.boxSize.z)));
                    // These four elements are added empty. The edge line still has the remark,
                    // export flag, nc and label flag elements that the builder lines either fill
                    // or also leave empty.
                    door.Add(new XElement(DataTransform2XMLArr.elemsbomremark));
                    door.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                    door.Add(new XElement(DataTransform2XMLArr.elemnc));
                    door.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                    // bbp repeats absPosition and bbprot repeats the GetDegree rotations, matching
                    // the BOX and rotation entries in the pvlist.
                    door.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space,
                        model.absPosition.x, model.absPosition.y, model.absPosition.z)));
                    door.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space,
                    GetDegree(model.absRotation.x), GetDegree(model.absRotation.y), GetDegree(model.absRotation.z))));
                    // Adding the line inside the loop keeps the num count right for the next edge.
                    doorList.Add(door);
                }
            }
            // This string is declared once for the whole call and passed by ref to every
            // AddParameters call below. Each following elemsbomremark element receives whatever
            // value the most recent call left. A line built later in this call can therefore carry
            // a remark set during an earlier line's call.
            string assemblyModelsItemString = string.Empty;
            //如果自身存在profiles ，再独立增加一行
            //门纱，装饰条只存在sub_model 里
            if (model.prodCatId == 502 || model.prodCatId == 2063 || model.prodCatId == 928 || model.prodCatId == 2064)
            {
                // profiles must be non-empty and subModels must be non-null. An empty subModels
                // list still enters this branch: it adds the vinyl line if applicable, then loops
                // zero times.
                if (model.profiles != null && model.profiles.Count > 0 && model.subModels != null)
                {
                    // isVinyl records whether the resource offers a vinyl profile. It is settled
                    // before any sub line is built and later switches the door-profile sub lines
                    // to a composite SEQ.
                    var isVinyl = false;
                    if (resource != null)
                    {
                        // The vinyl test looks at resource.profiles, while the code comes from
                        // model.profiles. If the resource has a vinyl profile but the model does
                        // not, isVinyl is still true yet no vinyl line is written.
                        if (resource.profiles.Where(x => x.type == Profiles.vinyl).ToList().Count > 0)
                        {
                            isVinyl = true;
                            // code is the first vinyl-type brandGoodCode in the model's profiles.
                            // It is null when there is none, and then the line is skipped.
                            var code = model.profiles.Where(x => x.type == Profiles.vinyl).Select(x=>x.brandGoodCode).FirstOrDefault();
                            if (code != null)
                            {
                                var line = new XElement(DataTransform2XMLArr.elemlineitem);
                                // num counts builderList children. Vinyl, sub-model and segment
                                // lines therefore share one running number sequence in that list.
                                line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                                // For categories 2063 and 2064 the vinyl code gets the -SUBMODEL
                                // suffix; for 502 and 928 it gets -1.
                                if(model.prodCatId==2063 || model.prodCatId == 2064)
                                {
                                    line.Add(new XElement(DataTransform2XMLArr.elemcode, code + "-SUBMODEL"));
                                }
                                else
                                {
                                    line.Add(new XElement(DataTransform2XMLArr.elemcode, code + "-1"));
                                }
                                line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                                var option = new List<string>();
                                if (!string.IsNullOrEmpty(model.modelProductNumber))
                                {
                                    option.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                                }
                                if (model.standard != null)
                                {
                                    option.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                                }
                                // needQuotation is appended only when set. nonReviewComponent
                                // falls back to the label formatted with true when empty, so that
                                // entry is present in both cases.
                                if (!needQuotation.IsNullOrEmpty())
                                {
                                    option.Add(needQuotation);
                                }
                                if (!nonReviewComponent.IsNullOrEmpty())
                                {
                                    option.Add(nonReviewComponent);
                                }
                                else
                                {
                                    option.Add("公司自定义构件:{0}".FormatWith(true));
                                }
                                // The customer size entries here use the model's customSize. The
                                // sub-model lines below use each sub's own customSize instead.
                                option.Add("客户宽度：{0}".FormatWith(model.customSize.x));
                                option.Add("客户高度：{0}".FormatWith(model.customSize.y));
                                option.Add("客户深度：{0}".FormatWith(model.customSize.z));
                                // seq is written as plain text. BOM_Ref3 is seq+1 padded to three
                                // digits: seq 4 gives 005, and seq 999 gives 1000.
                                option.Add("SEQ:{0}".FormatWith(seq.ToString()));
                                if (_versions.Contains("BOM"))
                                {
                                    option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                                }
                                option.Add("ModelID:{0}".FormatWith(model.id));
                                if (!string.IsNullOrEmpty(originalId))
                                {
                                    option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                                }
                                // After the identity entries come the permission keys, then the
                                // model's own parameters, then the assembly parameters. The last
                                // call may update assemblyModelsItemString, which is why the
                                // remark element is added only after it.
                                option.AddKeyValueByPermission(_versions, model);
                                AddParameters(option, model.parameters);
                                AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq, ref assemblyModelsItemString, isGroup);
                                // The pvlist element is written now and rebuilt at the end,
                                // because the bbp and bbprot fallbacks below append more entries
                                // to option.
                                line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                                line.Add(new XElement(DataTransform2XMLArr.productname, model.modelName));
                                line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, model.textureName));
                                line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, model.boxSize.x, model.boxSize.y, model.boxSize.z)));
                                line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                                line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                                line.Add(new XElement(DataTransform2XMLArr.elemnc));
                                line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                                // When the model's parameters hold a profileoption value, it is
                                // copied verbatim into bbp. Otherwise bbp is the space constant
                                // joined around three empty strings, which is two separators and
                                // nothing else.
                                var subOption = model.parameters.Where(x => x.key == DataTransform2XMLArr.profileoption).Select(x => x.value).FirstOrDefault();
                                if (!subOption.IsNullOrEmpty())
                                {
                                    line.Add(new XElement(DataTransform2XMLArr.elembbp, subOption));
                                }
                                else
                                {
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                }
                                // The same rule applies to the profilerot value and the bbprot
                                // element.
                                var subRot = model.parameters.Where(x => x.key == DataTransform2XMLArr.profilerot).Select(x => x.value).FirstOrDefault();
                                if (!subRot.IsNullOrEmpty())
                                {
                                    line.Add(new XElement(DataTransform2XMLArr.elembbprot, subRot));
                                }
                                else
                                {
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                }
                                // Setting Value replaces the element's text with the final option
                                // list. This picks up every entry appended after the first write.
                                line.Element(DataTransform2XMLArr.elempvlist).Value = string.Join(DataTransform2XMLArr.separator, option.ToArray());
                                builderList.Add(line);
                            }
                        }
                    }
                    // subModelCount is the zero-based position of the current sub in
                    // model.subModels. It is combined with seq to form composite SEQ values, and
                    // it rises for every sub, including subs that produce no line.
                    var subModelCount = 0;
                    foreach (var sub in model.subModels)
                    {
                        // Subs in these five categories become door-profile lines using the first
                        // door-type code in model.profiles. If the model has no such profile, the
                        // sub adds no line of its own, but its nested sub-models are still
                        // processed.
                        if (sub.prodCatId == 2061 || sub.prodCatId == 2062 || sub.prodCatId == 2325
                            || sub.prodCatId == 2382 || sub.prodCatId == 2343)
                        {
                            var profile = model.profiles.Where(x => x.type == Profiles.door)
                                .Select(x => x.brandGoodCode).FirstOrDefault();
                            if (profile != null)
                            {
                                // A 2382 sub is written only through AddProfileSegments, with one
                                // call for its segment list. With no segments it produces no line
                                // here.
                                if(sub.prodCatId==2382)
                                {
                                    if(sub.profileSegments!=null && sub.profileSegments.Count > 0)//百叶笼屉线条拆成多段
                                    {
                                        // AddProfileSegments receives both the plain seq and the
                                        // composite of seq and subModelCount, along with the
                                        // -SUBMODEL code, the parent model and the label strings.
                                        AddProfileSegments(seq, DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, subModelCount), sub, builderList, profile + "-SUBMODEL", assemblyModelsItemList, isGroup, model, originalId, needQuotation, nonReviewComponent);
                                    }                                 
                                }
                                else
                                {
                                    var line = new XElement(DataTransform2XMLArr.elemlineitem);
                                    line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                                    // For the other four categories the door profile code is used
                                    // as is, without a suffix.
                                    line.Add(new XElement(DataTransform2XMLArr.elemcode, profile));
                                    line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                                    var option = new List<string>();
                                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                                    {
                                        option.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                                    }
                                    if (model.standard != null)
                                    {
                                        option.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                                    }
                                    if (needQuotation.IsNullOrEmpty() == false)
                                    {
                                        option.Add(needQuotation);
                                    }
                                    if (nonReviewComponent.IsNullOrEmpty() == false)
                                    {
                                        option.Add(nonReviewComponent);
                                    }                                
                                    else
                                    {
                                        option.Add("公司自定义构件:{0}".FormatWith(true));
                                    }
                                    // Customer sizes come from the sub, while the product number,
                                    // standard and flag labels come from the parent model.
                                    option.Add("客户宽度：{0}".FormatWith(sub.customSize.x));
                                    option.Add("客户高度：{0}".FormatWith(sub.customSize.y));
                                    option.Add("客户深度：{0}".FormatWith(sub.customSize.z));
                                    // With a vinyl resource, the SEQ entry is the composite of seq
                                    // and the sub's position; without one it is plain seq.
                                    // BOM_Ref3 is seq+1 in both cases, so the sub's position never
                                    // reaches it.
                                    if (isVinyl == true)
                                    {
                                        option.Add("SEQ:{0}".FormatWith(DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, subModelCount)));
                                        if (_versions.Contains("BOM"))
                                        {
                                            option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                                        }
                                    }
                                    else
                                    {
                                        option.Add("SEQ:{0}".FormatWith(seq.ToString()));
                                        if (_versions.Contains("BOM"))
                                        {
                                            option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                                        }
                                    }
                                    // Subs of a 2063 or 2064 parent get the IsSubModel marker.
                                    // Subs of a 502 or 928 parent get IsMain paired with the no
                                    // constant.
                                    if (model.prodCatId == 2063 || model.prodCatId == 2064)
                                    {
                                        option.Add(DataTransform2XMLArr.IsSubModel);
                                    }
                                    else
                                    {
                                        option.Add(DataTransform2XMLArr.IsMain + ":" + DataTransform2XMLArr.no);
                                    }
                                    if (!string.IsNullOrEmpty(originalId))
                                    {
                                        option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                                    }
                                    // Permission keys are appended twice: first for the model and
                                    // sub pair, then for the model alone.
                                    option.AddKeyValueByPermission(_versions, model, sub);
                                    option.AddKeyValueByPermission(_versions, model);
                                    // ModelID is the parent model's id, not the sub's. The sub's
                                    // parameters follow, then the assembly parameters.
                                    option.Add("ModelID:{0}".FormatWith(model.id));
                                    AddParameters(option, sub.parameters);
                                    AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq, ref assemblyModelsItemString, isGroup);
                                    line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                                    line.Add(new XElement(DataTransform2XMLArr.productname, model.modelName));
                                    line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, model.textureName));
                                    // Dimensions use the sub's boxSize, while the product name and
                                    // texture stay the parent model's.
                                    line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, sub.boxSize.x, sub.boxSize.y, sub.boxSize.z)));
                                    line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                                    line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                                    line.Add(new XElement(DataTransform2XMLArr.elemnc));
                                    line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                                    // A profileoption value on the sub is split with the space
                                    // constant, and its first three parts become the suboption,
                                    // modoption and rotoption entries. A present value must
                                    // therefore split into at least three parts. The raw value is
                                    // also copied into bbp.
                                    var subOption = sub.parameters.Where(x => x.key == DataTransform2XMLArr.profileoption).Select(x => x.value).FirstOrDefault();
                                    if (!subOption.IsNullOrEmpty())
                                    {
                                        option.Add(DataTransform2XMLArr.pvlinesuboption + ":" + subOption.Split(DataTransform2XMLArr.space, false)[0]);
                                        option.Add(DataTransform2XMLArr.pvlinemodoption + ":" + subOption.Split(DataTransform2XMLArr.space, false)[1]);
                                        option.Add(DataTransform2XMLArr.pvlinerotoption + ":" + subOption.Split(DataTransform2XMLArr.space, false)[2]);
                                        line.Add(new XElement(DataTransform2XMLArr.elembbp, subOption));
                                    }
                                    else
                                    {
                                        option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                        option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                        option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                        line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                    }
                                    // profilerot is split the same way. Its three parts feed the
                                    // rotate, beta and alpha entries, and the raw value goes to
                                    // bbprot. Without it, zero option entries are added and bbprot
                                    // holds only separators.
                                    var subRot = sub.parameters.Where(x => x.key == DataTransform2XMLArr.profilerot).Select(x => x.value).FirstOrDefault();
                                    if (!subRot.IsNullOrEmpty())
                                    {
                                        option.Add(DataTransform2XMLArr.pvrotate + subRot.Split(DataTransform2XMLArr.space, false)[0]);
                                        option.Add(DataTransform2XMLArr.pvbeta + subRot.Split(DataTransform2XMLArr.space, false)[1]);
                                        option.Add(DataTransform2XMLArr.pvalpha + subRot.Split(DataTransform2XMLArr.space, false)[2]);
                                        line.Add(new XElement(DataTransform2XMLArr.elembbprot, subRot));
                                    }
                                    else
                                    {
                                        option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                        option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                        option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                        line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                    }
                                    // The pvlist is rebuilt from option so that the entries
                                    // appended by the option and rotation handling above are
                                    // included.
                                    line.Element(DataTransform2XMLArr.elempvlist).Value = string.Join(DataTransform2XMLArr.separator, option.ToArray());
                                    builderList.Add(line);
                                }
                            }
                        }
                        else if (sub.parameters.Where(x => x.key == DataTransform2XMLArr.doorscreen).Select(x => x.value).FirstOrDefault() != null)
                        {
                            var screenCode = model.profiles.Where(x => x.type == Profiles.screen)
                                .Select(x => x.brandGoodCode).FirstOrDefault();
                            if (screenCode != null)
                            {
                                // A screen with segments goes through AddProfileSegments; a screen
                                // without them gets one line built here.
                                if (sub.profileSegments != null && sub.profileSegments.Count > 0)
                                {
                                    AddProfileSegments(seq, DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, subModelCount), sub, builderList, screenCode + DataTransform2XMLArr.screensuffix, assemblyModelsItemList, isGroup, model, originalId, needQuotation, nonReviewComponent);
                                }
                                else
                                {
                                    var line = new XElement(DataTransform2XMLArr.elemlineitem);
                                    line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                                    line.Add(new XElement(DataTransform2XMLArr.elemcode, screenCode + DataTransform2XMLArr.screensuffix));
                                    line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                                    var option = new List<string>();
                                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                                    {
                                        option.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                                    }
                                    if (model.standard != null)
                                    {
                                        option.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                                    }
                                    if (needQuotation.IsNullOrEmpty() == false)
                                    {
                                        option.Add(needQuotation);
                                    }
                                    if (nonReviewComponent.IsNullOrEmpty() == false)
                                    {
                                        option.Add(nonReviewComponent);
                                    }
                                    else
                                    {
                                        option.Add("公司自定义构件:{0}".FormatWith(true));
                                    }
                                    option.Add("客户宽度：{0}".FormatWith(sub.customSize.x));
                                    option.Add("客户高度：{0}".FormatWith(sub.customSize.y));
                                    option.Add("客户深度：{0}".FormatWith(sub.customSize.z));
                                    option.Add("SEQ:{0}".FormatWith(seq.ToString()));
                                    if (_versions.Contains("BOM"))
                                    {
                                        option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                                    }
                                    if (!string.IsNullOrEmpty(originalId))
                                    {
                                        option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                                    }
                                    option.AddKeyValueByPermission(_versions, model);
                                    AddParameters(option, sub.parameters);
                                    AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq, ref assemblyModelsItemString, isGroup);
                                    // The screen line has fixed zero option entries and
                                    // separator-only bbp and bbprot, because no profileoption or
                                    // profilerot lookup is done in this branch.
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    // Here ModelID is added after all the parameters, which places
                                    // it at the end of the pvlist, unlike the door-profile line.
                                    option.Add("ModelID:{0}".FormatWith(model.id));
                                    line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                                    // Product name and texture come from the sub here, whereas the
                                    // door-profile line uses the parent model's.
                                    line.Add(new XElement(DataTransform2XMLArr.productname, sub.modelName));
                                    line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, sub.textureName));
                                    line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, sub.boxSize.x, sub.boxSize.y, sub.boxSize.z)));
                                    line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                                    line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                                    line.Add(new XElement(DataTransform2XMLArr.elemnc));
                                    line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                    builderList.Add(line);
                                }
                            }
                        }
                        else if (sub.parameters.Where(x => x.key == DataTransform2XMLArr.decorationstrip).Select(x => x.value).FirstOrDefault() != null)
                        {
                            var decorationCode = model.profiles.Where(x => x.type == Profiles.decoration)
                                .Select(x => x.brandGoodCode).FirstOrDefault();
                            if (decorationCode != null)
                            {
                                if (sub.profileSegments != null && sub.profileSegments.Count > 0)
                                {
                                    // Segmented decoration strips go through AddProfileSegments
                                    // with the unsuffixed code.
                                    AddProfileSegments(seq, DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, subModelCount), sub, builderList, decorationCode, assemblyModelsItemList, isGroup, model, originalId, needQuotation, nonReviewComponent);
                                }
                                else
                                {
                                    var line = new XElement(DataTransform2XMLArr.elemlineitem);
                                    line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                                    line.Add(new XElement(DataTransform2XMLArr.elemcode, decorationCode));
                                    line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                                    var option = new List<string>();
                                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                                    {
                                        option.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                                    }
                                    if (model.standard != null)
                                    {
                                        option.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                                    }
                                    if (needQuotation.IsNullOrEmpty() == false)
                                    {
                                        option.Add(needQuotation);
                                    }
                                    if (nonReviewComponent.IsNullOrEmpty() == false)
                                    {
                                        option.Add(nonReviewComponent);
                                    }
                                    else
                                    {
                                        option.Add("公司自定义构件:{0}".FormatWith(true));
                                    }
                                    option.Add("客户宽度：{0}".FormatWith(sub.customSize.x));
                                    option.Add("客户高度：{0}".FormatWith(sub.customSize.y));
                                    option.Add("客户深度：{0}".FormatWith(sub.customSize.z));
                                    option.Add("SEQ:{0}".FormatWith(seq.ToString()));
                                    if (_versions.Contains("BOM"))
                                    {
                                        option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                                    }
                                    AddParameters(option, sub.parameters);
                                    AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq, ref assemblyModelsItemString, isGroup);
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    // In this branch HMG_NREV_Ref1 and the permission keys come
                                    // after the zero option entries. The pvlist order therefore
                                    // differs from the screen line's, where they precede the
                                    // parameters.
                                    if (!string.IsNullOrEmpty(originalId))
                                    {
                                        option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                                    }
                                    option.AddKeyValueByPermission(_versions, model);
                                    option.Add("ModelID:{0}".FormatWith(model.id));
                                    line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                                    line.Add(new XElement(DataTransform2XMLArr.productname, sub.modelName));
                                    line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, sub.textureName));
                                    line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, sub.boxSize.x, sub.boxSize.y, sub.boxSize.z)));
                                    line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                                    line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                                    line.Add(new XElement(DataTransform2XMLArr.elemnc));
                                    line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                    builderList.Add(line);
                                }
                            }
                        }
                        else
                        {
                            // Every remaining sub lands here. roomId is read from the model's
                            // constParameters entry whose key is the roomId constant. roomName
                            // comes from the design room whose roomId equals model.roomId. Each
                            // stays empty or null when nothing matches.
                            var roomId = string.Empty;
                            string roomName = null;
                            if (model.constParameters != null)
                            {
                                var parameter = model.constParameters.Where(p => p.key == DataTransform2XMLArr.roomId).FirstOrDefault();
                                if(parameter!=null)
                                {
                                    roomId = parameter.value;
                                }
                            }
                            if (designData.roomDataList != null)
                            {
                                var room = designData.roomDataList.Where(r => r.roomId == model.roomId).FirstOrDefault();
                                if (room != null)
                                {
                                    roomName = room.name;
                                }
                            }
                            if (model.nonReviewComponent != null)
                            {
                                if (!model.nonReviewComponent.Value)
                                {
                                    nonReviewComponent = "公司自定义构件:{0}".FormatWith(model.nonReviewComponent.Value);
                                }
                            }
                            if (model.needQuotation != null)
                            {
                                if (model.needQuotation.Value == true)
                                {
                                    needQuotation = "需报价:{0}".FormatWith(model.needQuotation.Value);
                                }
                            }                       
                            // A 2553 sub with its own modelBrandGoodCode becomes a line described
                            // by the sub itself. Every other sub in this branch goes to
                            // AddSubModels.
                            var subCode = sub.modelBrandGoodCode;
                            if (subCode != null && sub.prodCatId == 2553)
                            {
                                var line = new XElement(DataTransform2XMLArr.elemlineitem);
                                line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                                line.Add(new XElement(DataTransform2XMLArr.elemcode, subCode));
                                line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                                var option = new List<string>();
                                if (!string.IsNullOrEmpty(sub.modelProductNumber))
                                {
                                    option.Add("产品型号:{0}".FormatWith(sub.modelProductNumber));
                                }
                                if (needQuotation.IsNullOrEmpty() == false)
                                {
                                    option.Add(needQuotation);
                                }
                                if (nonReviewComponent.IsNullOrEmpty() == false)
                                {
                                    option.Add(nonReviewComponent);
                                }
                                else
                                {
                                    option.Add("公司自定义构件:{0}".FormatWith(true));
                                }
                                option.Add("客户宽度：{0}".FormatWith(sub.customSize.x));
                                option.Add("客户高度：{0}".FormatWith(sub.customSize.y));
                                option.Add("客户深度：{0}".FormatWith(sub.customSize.z));
                                // SEQ here is always the composite of seq and the sub's position,
                                // regardless of isVinyl.
                                option.Add("SEQ:{0}".FormatWith(DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, subModelCount)));
                                if (_versions.Contains("BOM"))
                                {
                                    option.Add("BOM_Ref3:{0}".FormatWith((seq+1).ToString("000")));
                                }
                                // ModelID is the sub's id, not the parent's.
                                option.Add("ModelID:{0}".FormatWith(sub.id));
                                if (!string.IsNullOrEmpty(originalId))
                                {
                                    option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                                }
                                // Permission keys are taken from the sub only.
                                option.AddKeyValueByPermission(_versions, sub);
                                AddParameters(option, sub.parameters);
                                AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq, ref assemblyModelsItemString, isGroup);
                                line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                                line.Add(new XElement(DataTransform2XMLArr.productname, sub.modelName));
                                line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, sub.textureName));
                                line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, sub.boxSize.x, sub.boxSize.y, sub.boxSize.z)));
                                line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                                line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                                line.Add(new XElement(DataTransform2XMLArr.elemnc));
                                line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                                // profileoption and profilerot on the sub are copied raw into bbp
                                // and bbprot, with no split into option entries. When a value is
                                // absent, the element holds only separators and zero option
                                // entries are appended.
                                var subOption = sub.parameters.Where(x => x.key == DataTransform2XMLArr.profileoption).Select(x => x.value).FirstOrDefault();
                                if (!subOption.IsNullOrEmpty())
                                {
                                    line.Add(new XElement(DataTransform2XMLArr.elembbp, subOption));
                                }
                                else
                                {
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                }
                                var subRot = sub.parameters.Where(x => x.key == DataTransform2XMLArr.profilerot).Select(x => x.value).FirstOrDefault();
                                if (!subRot.IsNullOrEmpty())
                                {
                                    line.Add(new XElement(DataTransform2XMLArr.elembbprot, subRot));
                                }
                                else
                                {
                                    option.Add(DataTransform2XMLArr.pvlinesuboption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinemodoption + ":{0}".FormatWith(0));
                                    option.Add(DataTransform2XMLArr.pvlinerotoption + ":{0}".FormatWith(0));
                                    line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space, "", "", "")));
                                }
                                // The pvlist is rebuilt so that it includes the entries appended
                                // by the fallbacks.
                                line.Element(DataTransform2XMLArr.elempvlist).Value = string.Join(DataTransform2XMLArr.separator, option.ToArray());
                                builderList.Add(line);
                            }
                            else
                            {
                         
                                // AddSubModels gets the parent's id, name, room id, box size,
                                // remark, installation code and product number. It also gets the
                                // constParameters room id, the looked-up room name, the composite
                                // SEQ for this sub, the label strings and GetDoorParameter(model).
                                // Several arguments are passed as string.Empty.
                                AddSubModels(
                       builderList,
                       sub,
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
                       DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, subModelCount),
                       string.Empty,
                       string.Empty,
                       model.installationCode,
                       roomId,
                       isGroup,
                       string.Empty,
                       resource,
                       nonReviewComponent,
                       needQuotation,
                       model.modelProductNumber,
                       string.Empty,
                       string.Empty,
                       GetDoorParameter(model),
                       originalId,
                       model);
                            }
                        }
                        // The counter is incremented after the sub's own line and before its
                        // nested subs, so every sub advances it, whichever branch it took.
                        subModelCount++;
                        // The nested subs of any sub, whatever branch that sub took, are passed
                        // one by one to AddSubModels.
                        if (sub.subModels != null)
                        {
                            // roomId and roomName are declared inside the fallback branch and are
                            // out of scope here, so the same lookups are repeated into new
                            // variables.
                            var subroomId = string.Empty;
                            string subRoomName = null;
                            if (model.constParameters != null)
                            {
                                var subParameter = model.constParameters.Where(p => p.key == DataTransform2XMLArr.roomId).FirstOrDefault();
                                if (subParameter != null)
                                {
                                    subroomId = subParameter.value;
                                }
                            }
                            if (designData.roomDataList != null)
                            {
                                var subRoom = designData.roomDataList.Where(r => r.roomId == model.roomId).FirstOrDefault();
                                if (subRoom != null)
                                {
                                    subRoomName = subRoom.name;
                                }
                            }
                            if (model.nonReviewComponent.HasValue)
                            {
                                if (!model.nonReviewComponent.Value)
                                {
                                    nonReviewComponent = "公司自定义构件:{0}".FormatWith(model.nonReviewComponent.Value);
                                }
                            }
                            if (model.needQuotation.HasValue)
                            {
                                if (model.needQuotation.Value == true)
                                {
                                    needQuotation = "需报价:{0}".FormatWith(model.needQuotation.Value);
                                }
                            }
                            //二级构件
                            for (var i = 0; i < sub.subModels.Count; i++)
                            {
                                // The composite SEQ for a nested sub uses i, its index within
                                // sub.subModels, which restarts at 0 for each sub. Door parameters
                                // come from GetDoorParameter(sub) rather than from the model. For
                                // example, with seq 3 the second nested sub of any sub gets the
                                // composite of 3 and 1.
                                AddSubModels(
                        builderList,
                        sub.subModels[i],
                        assemblyModelsItemList,
                        model.id,
                        model.modelName,
                        string.Empty,
                        seq,
                        model.roomId,
                        subRoomName,
                        model.boxSize,
                        model.remark,
                        string.Empty,
                        DataTransform2XMLArr.unioncustomizethree.FormatWith(seq, i),
                        string.Empty,
                        string.Empty,
                        model.installationCode,
                        subroomId,
                        isGroup,
                        string.Empty,
                        resource,
                        nonReviewComponent,
                        needQuotation,
                        model.modelProductNumber,
                        string.Empty,
                        string.Empty,
                        GetDoorParameter(sub),
                        originalId,
                        model);
                            }
                        }
                    }
                }
                else
                {
                    // A model in one of the four categories that lacks profiles or sub-models is
                    // handled like any other category.
                    AddLineModelsNextModels(builderList, model, seq, designData, assemblyModelsItemList, isGroup, resource, originalId);
                }
            }
            else
            {
                // All other categories are handed to AddLineModelsNextModels with the builder
                // list, seq, design data and originalId.
                AddLineModelsNextModels(builderList, model, seq,
                    designData, assemblyModelsItemList, isGroup, resource, originalId);
            }

            // Independently of the branches above, a model with at least one profile segment and a
            // non-empty first profile code gets one builder line per segment. Each uses
            // model.profiles.First().brandGoodCode, which is not filtered by profile type.
            if ( model.profileSegments != null && model.profileSegments.Count > 0 && model.profiles != null && model.profiles.Count > 0 
                && !string.IsNullOrEmpty(model.profiles.First().brandGoodCode))
            {
                // The room name for these lines comes from roomDataList by model.roomId. With no
                // match it stays empty, and elemroomname is written empty.
                var lineRoomName = string.Empty;
                if (designData.roomDataList != null)
                {
                    var lineRoom = designData.roomDataList.Where(r => r.roomId == model.roomId).FirstOrDefault();
                    if (lineRoom != null)
                    {
                        lineRoomName = lineRoom.name;
                    }
                }
                // isVinyl is evaluated again here, in its own scope. When the resource has a vinyl
                // profile, one extra line with the first profile code plus -1 is written before
                // the segments, and the segment lines switch to a composite SEQ.
                var isVinyl = false;
                if (resource != null)
                {
                    if (resource.profiles.Where(x => x.type == Profiles.vinyl).ToList().Count > 0)
                    {
                        isVinyl = true;
                        var line = new XElement(DataTransform2XMLArr.elemlineitem);
                        line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                        line.Add(new XElement(DataTransform2XMLArr.elemcode, model.profiles.First().brandGoodCode + "-1" ));
                        line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                        var option = new List<string>();
                        if (!string.IsNullOrEmpty(model.modelProductNumber))
                        {
                            option.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                        }
                        if (model.standard != null)
                        {
                            option.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                        }
     
                        if (needQuotation.IsNullOrEmpty() == false)
                        {
                            option.Add(needQuotation);
                        }                       
                        if (nonReviewComponent.IsNullOrEmpty() == false)
                        {
                            option.Add(nonReviewComponent);
                        }
                        else
                        {
                            option.Add("公司自定义构件:{0}".FormatWith(true));
                        }
                        option.Add("客户宽度：{0}".FormatWith(model.customSize.x));
                        option.Add("客户高度：{0}".FormatWith(model.customSize.y));
                        option.Add("客户深度：{0}".FormatWith(model.customSize.z));
                        // SEQ is seq as given, and BOM_Ref3 is seq+1 padded to three digits.
                        option.Add("SEQ:{0}".FormatWith(seq));
                        if (_versions.Contains("BOM"))
                        {
                            option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                        }
                        if (!string.IsNullOrEmpty(originalId))
                        {
                            option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                        }
                        option.AddKeyValueByPermission(_versions, model);
                        AddParameters(option, model.parameters);
                        //百叶吊顶插入异形参数
                        if (JsonViewModel.GetLines.ContainsKey(model.prodCatId.ToString()) && !string.IsNullOrEmpty(model.textureCustomCode))
                        {
                            option.Add("MAT_CODE:{0}".FormatWith(model.textureCustomCode));
                        }
                        // The display-texture entry uses the elemdisplaytexture constant as its
                        // key and the model's baseTexture as its value.
                        option.Add(DataTransform2XMLArr.elemdisplaytexture + ":{0}".FormatWith(model.baseTexture));
                        option.Add("ModelID:{0}".FormatWith(model.id));
                        AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq , ref assemblyModelsItemString, isGroup);
                        // The rotation and BOX entries use the whole model's absRotation and
                        // absPosition, the same values written to bbp and bbprot below.
                        option.Add(DataTransform2XMLArr.pvrotate + GetDegree(model.absRotation.x));
                        option.Add(DataTransform2XMLArr.pvbeta + GetDegree(model.absRotation.y));
                        option.Add(DataTransform2XMLArr.pvalpha + GetDegree(model.absRotation.z));
                        option.Add("BOX_X:{0}".FormatWith(model.absPosition.x));
                        option.Add("BOX_Y:{0}".FormatWith(model.absPosition.y));
                        option.Add("BOX_Z:{0}".FormatWith(model.absPosition.z));
                        line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                        line.Add(new XElement(DataTransform2XMLArr.productname, model.modelName));
                        line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, model.textureName));
                        line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, model.boxSize.x, model.boxSize.y, model.boxSize.z)));
                        line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                        // Unlike the sub-model lines, the lines from this block carry room id and
                        // room name elements.
                        line.Add(new XElement(DataTransform2XMLArr.elemroomid, model.roomId));
                        line.Add(new XElement(DataTransform2XMLArr.elemroomname, lineRoomName));
                        line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                        line.Add(new XElement(DataTransform2XMLArr.elemnc));
                        line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                        line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space,model.absPosition.x,model.absPosition.y,model.absPosition.z)));
                        line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space,
                            GetDegree(model.absRotation.x), GetDegree(model.absRotation.y), GetDegree(model.absRotation.z))));
                        builderList.Add(line);
                    }
                }
                //多段线条插入
                var segmentCount = 0;
                foreach (var segment in model.profileSegments)
                {
                    var line = new XElement(DataTransform2XMLArr.elemlineitem);
                    line.Add(new XAttribute(DataTransform2XMLArr.atnum, builderList.Nodes().Count() + 1));
                    // Every segment line uses the first profile's code, with no suffix.
                    line.Add(new XElement(DataTransform2XMLArr.elemcode, model.profiles.First().brandGoodCode));
                    line.Add(new XElement(DataTransform2XMLArr.elemcoeff, 1));
                    var option = new List<string>();
                    if (!string.IsNullOrEmpty(model.modelProductNumber))
                    {
                        option.Add("产品型号:{0}".FormatWith(model.modelProductNumber));
                    }
                    if (model.standard != null)
                    {
                        option.Add("标准/非标：{0}".FormatWith(model.standard.Value));
                    }
                    // The cut-length entry appears only for a positive lengthWithDeduction; zero
                    // or negative values omit it. The customer width is always the segment's
                    // lengthWithAllowance.
                    if (segment.lengthWithDeduction > 0)
                    {
                        option.Add("切割长度：{0}".FormatWith(segment.lengthWithDeduction));
                    }
                    option.Add("客户宽度：{0}".FormatWith(segment.lengthWithAllowance));
                    // For categories 2366 to 2372, height and depth come from the model's
                    // customSize. For other categories, height is the segment width and depth is
                    // the first profiledepth parameter value as stored.
                    if (model.prodCatId == 2366 || model.prodCatId == 2367||model.prodCatId == 2368||model.prodCatId == 2369
                        || model.prodCatId == 2370 || model.prodCatId == 2371 || model.prodCatId == 2372)
                    {
                        option.Add("客户高度：{0}".FormatWith(model.customSize.y));
                        option.Add("客户深度：{0}".FormatWith(model.customSize.z));
                    }
                    else
                    {
                        option.Add("客户高度：{0}".FormatWith(segment.width));
                        option.Add("客户深度：{0}".FormatWith(model.parameters.Where(x=>x.key==DataTransform2XMLArr.profiledepth).Select(x=>x.value).FirstOrDefault()));
                    }
                    // With a vinyl resource, SEQ is the multipletabs composite of seq and the
                    // segment index; for example, seq 2 and the third segment combine 2 and 2.
                    // Otherwise SEQ is plain seq.
                    if (isVinyl == true)
                    {
                        option.Add("SEQ:{0}".FormatWith(DataTransform2XMLArr.multipletabs.FormatWith(seq, segmentCount)));
                    }
                    else
                    {
                        option.Add("SEQ:{0}".FormatWith(seq));
                    }
                    if (_versions.Contains("BOM"))
                    {
                        option.Add("BOM_Ref3:{0}".FormatWith((seq + 1).ToString("000")));
                    }
                    if (!string.IsNullOrEmpty(originalId))
                    {
                        option.Add("HMG_NREV_Ref1:{0}".FormatWith(originalId));
                    }
                    // Permission keys and the flag labels follow the identity entries. The
                    // nonReviewComponent entry falls back to the label formatted with true when
                    // empty.
                    option.AddKeyValueByPermission(_versions, model);
                    if (!needQuotation.IsNullOrEmpty())
                        {
                        option.Add(needQuotation);
                    }
                    if (!nonReviewComponent.IsNullOrEmpty())
                    {
                        option.Add(nonReviewComponent);
                    }
                    else
                    {
                        option.Add("公司自定义构件:{0}".FormatWith(true));
                    }
                    AddParameters(option, model.parameters);
                    // Corner cut degrees are always written, but the cut types only when the
                    // segment has them.
                    option.Add("StartCornerCutDegree:{0}".FormatWith(segment.startCornerCutDegree));
                    option.Add("EndCornerCutDegree:{0}".FormatWith(segment.endCornerCutDegree));
                    if (segment.startCornerCutType != null)
                    {
                        option.Add("StartCornerCutType:{0}".FormatWith(segment.startCornerCutType.Value));
                    }
                    if (segment.endCornerCutType != null)
                    {
                        option.Add("EndCornerCutType:{0}".FormatWith(segment.endCornerCutType.Value));
                    }
                    //百叶吊顶插入异形参数
                    if (JsonViewModel.GetLines.ContainsKey(model.prodCatId.ToString()) && !string.IsNullOrEmpty(model.textureCustomCode))
                    {
                        option.Add("MAT_CODE:{0}".FormatWith(model.textureCustomCode));
                    }
                    option.Add(DataTransform2XMLArr.elemdisplaytexture + ":{0}".FormatWith(model.baseTexture));
                    option.Add("ModelID:{0}".FormatWith(model.id));
                    // Assembly parameters are added after ModelID and may update
                    // assemblyModelsItemString before the remark element is written.
                    AddParameters(option, assemblyModelsItemList, model.id, model.modelName, seq, ref assemblyModelsItemString, isGroup);
                    line.Add(new XElement(DataTransform2XMLArr.elempvlist, string.Join(DataTransform2XMLArr.separator, option.ToArray())));
                    line.Add(new XElement(DataTransform2XMLArr.productname, model.modelName));
                    line.Add(new XElement(DataTransform2XMLArr.elemtextureentryvolume, model.textureName));
                    line.Add(new XElement(DataTransform2XMLArr.elemdimensions, string.Join(DataTransform2XMLArr.space, model.boxSize.x, model.boxSize.y, model.boxSize.z)));
                    line.Add(new XElement(DataTransform2XMLArr.elemsbomremark, assemblyModelsItemString));
                    line.Add(new XElement(DataTransform2XMLArr.elemroomid, model.roomId));
                    line.Add(new XElement(DataTransform2XMLArr.elemroomname, lineRoomName));
                    line.Add(new XElement(DataTransform2XMLArr.elemillusexportflag));
                    line.Add(new XElement(DataTransform2XMLArr.elemnc));
                    line.Add(new XElement(DataTransform2XMLArr.elemprelabledisplayflag));
                    // For categories 2366 to 2372, the position is the segment start shifted by
                    // half the model's customSize.y along an axis chosen by the model's z rotation
                    // degree, with z lowered by customSize.z. Other categories use the segment
                    // start and the model centre minus half the profile depth.
                    if (model.prodCatId == 2366 || model.prodCatId == 2367 || model.prodCatId == 2368 || model.prodCatId == 2369
                        || model.prodCatId == 2370 || model.prodCatId == 2371 || model.prodCatId == 2372)
                    {
                        // y1 and z1 are the model's customer height and depth, used as the offsets
                        // below.
                        var y1 = model.customSize.y;
                        var z1 = model.customSize.z;
                        // A segment with any non-zero y rotation keeps its start x and y and the
                        // unreduced segment height, bypassing the z-rotation cases.
                        if (Math.Abs(segment.rotateAngle.y) > 0)
                        {
                            option.Add("BOX_X:{0}".FormatWith(segment.start.x));
                            option.Add("BOX_Y:{0}".FormatWith(segment.start.y));
                            option.Add("BOX_Z:{0}".FormatWith(segment.height));                        
                            line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x,segment.start.y,segment.height)));
                        }
                        else if(model.absRotationDegree.z >= -100 && model.absRotationDegree.z <= -80)
                        {
                            // A z rotation near -90 (from -100 to -80 inclusive) shifts x by minus
                            // half of y1. For example, start x 1000, y1 40, height 2400 and z1 30
                            // give BOX_X 980 and BOX_Z 2370.
                            option.Add("BOX_X:{0}".FormatWith(segment.start.x - y1/2));
                            option.Add("BOX_Y:{0}".FormatWith(segment.start.y));
                            option.Add("BOX_Z:{0}".FormatWith(segment.height - z1));
                            line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x-y1/2, segment.start.y, segment.height - z1)));
                        }                  
                        else if (model.absRotationDegree.z >= 80 && model.absRotationDegree.z <= 100)
                        {
                            // A z rotation near +90 (80 to 100 inclusive) shifts x by plus half of
                            // y1, so a start x of 1000 with y1 40 becomes 1020.
                            option.Add("BOX_X:{0}".FormatWith(segment.start.x + y1/2));
                            option.Add("BOX_Y:{0}".FormatWith(segment.start.y));
                            option.Add("BOX_Z:{0}".FormatWith(segment.height - z1));
                            line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x + y1 / 2, segment.start.y, segment.height - z1)));
                        }                   
                        else if (model.absRotationDegree.z >= 170 && model.absRotationDegree.z <= 190)
                        {
                            // A z rotation near 180 (170 to 190 inclusive) shifts y by plus half
                            // of y1.
                            option.Add("BOX_X:{0}".FormatWith(segment.start.x));
                            option.Add("BOX_Y:{0}".FormatWith(segment.start.y + y1 / 2));
                            option.Add("BOX_Z:{0}".FormatWith(segment.height - z1));
                            line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x, segment.start.y+y1/2, segment.height - z1)));
                        }
                        else if (model.absRotationDegree.z >= -10 && model.absRotationDegree.z <= 10)
                        {
                            // A z rotation near 0 (from -10 to 10 inclusive) shifts y by minus
                            // half of y1.
                            option.Add("BOX_X:{0}".FormatWith(segment.start.x));
                            option.Add("BOX_Y:{0}".FormatWith(segment.start.y - y1 / 2));
                            option.Add("BOX_Z:{0}".FormatWith(segment.height - z1));
                            line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x,segment.start.y-y1/2, segment.height - z1)));
                        }
                        else
                        {
                            // Any other z degree, such as 45 or -180, keeps the start x and y and
                            // only lowers z by z1.
                            option.Add("BOX_X:{0}".FormatWith(segment.start.x));
                            option.Add("BOX_Y:{0}".FormatWith(segment.start.y));
                            option.Add("BOX_Z:{0}".FormatWith(segment.height - z1 ));
                            line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x,
                           segment.start.y, segment.height - z1)));
                        }
                    }
                    else
                    {
                        // For other categories, BOX_Z is model.center.z minus half the profile
                        // depth converted by FormatHelper.FormatDouble. For example, a centre z of
                        // 2500 with a depth converting to 60 gives 2470.
                        option.Add("BOX_X:{0}".FormatWith(segment.start.x));
                        option.Add("BOX_Y:{0}".FormatWith(segment.start.y));
                        option.Add("BOX_Z:{0}".FormatWith(model.center.z - FormatHelper.FormatDouble(model.parameters.Where(x=>x.key==DataTransform2XMLArr.profiledepth).Select(x=>x.value).FirstOrDefault()) / 2));
                        line.Add(new XElement(DataTransform2XMLArr.elembbp, string.Join(DataTransform2XMLArr.space, segment.start.x,
                           segment.start.y, model.center.z - FormatHelper.FormatDouble(model.parameters.Where(x => x.key == DataTransform2XMLArr.profiledepth).Select(x => x.value).FirstOrDefault()) / 2)));
                    }
                    // Categories 2366 to 2372 need at least one sub-model, because the first sub's
                    // rotateDegree feeds the rotation. With an empty list the method throws before
                    // this line is added.
                    if(model.prodCatId == 2366 || model.prodCatId == 2367 || model.prodCatId == 2368 || model.prodCatId == 2369
                        || model.prodCatId == 2370 || model.prodCatId == 2371 || model.prodCatId == 2372)
                    {
                        if(! model.subModels.Any())
                        {
                            throw new Exception("角线配件数据异常");
                        }
                        // Each angle is the model's absRotationDegree plus the segment's
                        // rotateAngle plus the first sub's rotateDegree, with 90 taken off the x
                        // sum. For example, x values of 0, 0 and 90 give a rotate entry of 0.
                        option.Add(DataTransform2XMLArr.pvrotate + (model.absRotationDegree.x + segment.rotateAngle.x+model.subModels[0].rotateDegree.x-90).ToString());
                        option.Add(DataTransform2XMLArr.pvbeta + (model.absRotationDegree.y + segment.rotateAngle.y + model.subModels[0].rotateDegree.y).ToString());
                        option.Add(DataTransform2XMLArr.pvalpha + (model.absRotationDegree.z + segment.rotateAngle.z + model.subModels[0].rotateDegree.z).ToString());
                        line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space, 
                            (model.absRotationDegree.x + segment.rotateAngle.x + model.subModels[0].rotateDegree.x-90).ToString(),
                            (model.absRotationDegree.y + segment.rotateAngle.y + model.subModels[0].rotateDegree.y).ToString(), 
                            (model.absRotationDegree.z + segment.rotateAngle.z + model.subModels[0].rotateDegree.z).ToString())));
                    }               
                    else
                    {
                        // Other categories keep the model's x and y rotations through GetDegree.
                        // For z they use the segment's own angle when rotateAngle is set, and
                        // otherwise fall back to the model's z rotation.
                        option.Add(DataTransform2XMLArr.pvrotate + GetDegree(model.absRotation.x));
                        option.Add(DataTransform2XMLArr.pvbeta + GetDegree(model.absRotation.y));
                        option.Add(DataTransform2XMLArr.pvalpha + (segment.rotateAngle != null ? segment.rotateAngle.z.ToString() : GetDegree(model.absRotation.z)));
                        line.Add(new XElement(DataTransform2XMLArr.elembbprot, string.Join(DataTransform2XMLArr.space,
                            GetDegree(model.absRotation.x), GetDegree(model.absRotation.y),
                            segment.rotateAngle != null ? segment.rotateAngle.z.ToString()
                            : GetDegree(model.absRotation.z))));
                    }
                    // The pvlist is rebuilt so that the BOX and rotation entries appended after
                    // the first write are included.
                    line.Element(DataTransform2XMLArr.elempvlist).Value = string.Join(DataTransform2XMLArr.separator, option.ToArray());
                    builderList.Add(line);
                    // The index is incremented after the line is added, and it feeds only the
                    // vinyl SEQ.
                    segmentCount++;
                }

            }
        }
    }
}
