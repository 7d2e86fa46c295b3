/*
 * Turns one model's child models into MOBILEARCHITECTMODEL XML elements and appends them to a door
 * list, two levels deep. A child is converted only when its category id is a key in the category
 * dictionary, and the same check is applied to that child's own children. Each element's
 * OrderPositionNo is read from the live node count of the door list. A parent is therefore
 * appended before its children so that the numbers run on in order. Each child element also
 * carries the parent's following number as a reference, which ties the two levels together.
 */
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Models;
using ELTATO.DataTransform.ViewModels;
using ELTATO.Register;
using Fentavan.Utility.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Ionic.Zip;

namespace ELTATO.DataTransform.Services
{
    public partial class JsonOrderFileAnalysisService : IOrderFileAnalysis
    {

        /// <summary>
        /// Adds elements to doorList in place and returns nothing. The outer model supplies the
        /// position and rotation written into every INSTANCEDEFINITION. Each child supplies its own
        /// size, centre point and rotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddDoorModels(XElement doorList, SubModels model, Dictionary<string, string> prodcatids)
        {
            // A model with no children adds nothing.
            if (model.subModels != null)
            {
                foreach (var item in model.subModels)
                {
                    // Children whose category id is missing from the dictionary are skipped, and
                    // so are all of their own children.
                    if (prodcatids.ContainsKey(item.prodCatId.ToString()))
                    {
                        // Equals the number the first matching grandchild will get. With 3 nodes
                        // already in doorList, this element gets 4, fronto is 5, and the first
                        // matching grandchild gets 5. Every grandchild under this item carries
                        // MOTIFARTICLEREFERENCENUMBER=5.
                        var fronto = doorList.Nodes().Count() + 2;
                        var doorModel = new XElement("MOBILEARCHITECTMODEL");
                        // Numbering counts every child node of doorList, so it holds only while
                        // doorList contains nothing but these elements.
                        doorModel.Add(new XAttribute("OrderPositionNo", doorList.Nodes().Count() + 1));
                        doorModel.Add(new XElement("ARTICLENR", item.modelBrandGoodCode));
                        doorModel.Add(new XElement("QUANTITY", 1));
                        List<string> tavParameters = new List<string>();
                        // The dictionary value becomes BASECATEGORY and the key itself becomes
                        // SUBCATEGORY.
                        tavParameters.Add($"BASECATEGORY={prodcatids[item.prodCatId.ToString()]}");
                        tavParameters.Add($"SUBCATEGORY={item.prodCatId.ToString()}");
                        tavParameters.Add($"ARTICLENAME={item.modelBrandGoodName}");
                        tavParameters.Add($"ARTICLENUMBER={item.modelBrandGoodCode}");
                        tavParameters.Add($"IMAGENAME={item.textureName}");
                        // Parameters are copied in list order. A list holding both INNERWIDTH and
                        // WIDTH yields two WIDTH entries. Any other parameter name is dropped.
                        for (int i = 0; i < item.parameters.Count; i++)
                        {
                            if (item.parameters[i].name == "INNERWIDTH" || item.parameters[i].name == "WIDTH")
                            {
                                tavParameters.Add($"WIDTH={item.parameters[i].value}");
                            }
                            if (item.parameters[i].name == "INNERHEIGHT" || item.parameters[i].name == "HEIGHT")
                            {
                                tavParameters.Add($"HEIGHT={item.parameters[i].value}");
                            }
                            if (item.parameters[i].name == "INNERDEPTH" || item.parameters[i].name == "DEPTH")
                            {
                                tavParameters.Add($"DEPTH={item.parameters[i].value}");
                            }
                        }
                        // Left empty for a first-level element. Only second-level elements fill
                        // it, with fronto.
                        tavParameters.Add($"MOTIFARTICLEREFERENCENUMBER=");
                        tavParameters.Add($"EXTERNALSYSTEMSREFERENCENUMBER=");

                        tavParameters.Add($"PARENTREFERENCENUMBER={JsonViewModel.GetTypeName(item.prodCatId)}");
                        // These pose values come from the outer model rather than from item, so
                        // every element built in one call shares them.
                        tavParameters.Add($"HPOS={GetDegree(model.absRotation.x)}");
                        tavParameters.Add($"VPOS={GetDegree(model.absRotation.y)}");
                        tavParameters.Add($"TPOS={GetDegree(model.absRotation.z)}");
                        tavParameters.Add($"CENTRALCOORDINATEPOSX={model.absPosition.x}");

                        tavParameters.Add($"CENTRALCOORDINATEPOSY={model.absPosition.y}");
                        tavParameters.Add($"CENTRALCOORDINATEPOSZ={model.absPosition.z}");
                        // Joined as key=value pairs separated by "|", for example
                        // "BASECATEGORY=A|SUBCATEGORY=B|...".
                        doorModel.Add(new XElement("INSTANCEDEFINITION", string.Join("|", tavParameters.ToArray())));

                        doorModel.Add(new XElement("MODELNAME", item.modelName));
                        doorModel.Add(new XElement("MODELPARAMETERS", item.textureName));
                        // Box size is written as "x|y|z" in that order.
                        doorModel.Add(new XElement("MODELELEMENTSIZE", string.Join("|", new object[] { item.boxSize.x, item.boxSize.y, item.boxSize.z })));
                        // These four elements are written empty.
                        doorModel.Add(new XElement("BEVELINGPATTERNNAME"));
                        doorModel.Add(new XElement("BEVELLINGPARAMETERS"));
                        doorModel.Add(new XElement("MODELELEMENTPOSITION"));
                        doorModel.Add(new XElement("MODELELEMENTROTATION"));
                        // The item's own absolute position and rotation go here, unlike the outer
                        // model's pose in INSTANCEDEFINITION.
                        doorModel.Add(new XElement("MODELELEMENTCENTREPOINT", string.Join("|", new object[] { item.absPosition.x, item.absPosition.y, item.absPosition.z })));
                        doorModel.Add(new XElement("MODELELEMENTCENTREROTATION", string.Join("|", new object[] { GetDegree(item.absRotation.x),
                          GetDegree(item.absRotation.y),
                          GetDegree(item.absRotation.z)})));
                        // Must come before the grandchildren are built. Otherwise their
                        // OrderPositionNo values and fronto would not follow this element's
                        // number.
                        doorList.Add(doorModel);

                        // Throws with the category id when a matching item has no children. The
                        // element is already in doorList at that point, so doorList keeps it after
                        // the exception.
                        if (item.subModels == null) throw new Exception("请确认模型,板材应该为枝繁层组合 : {0} ".FormatWith(item.prodCatId));


                        if (item.subModels != null)
                        {
                            foreach (var tavItem in item.subModels)
                            {
                                // Only this second level is visited. Children of tavItem are never
                                // converted.
                                if (prodcatids.ContainsKey(tavItem.prodCatId.ToString()))
                                {
                                    doorModel = new XElement("MOBILEARCHITECTMODEL");
                                    // Counts the parent and any grandchildren already added. With
                                    // the parent at 4, the grandchildren get 5, 6 and so on.
                                    doorModel.Add(new XAttribute("OrderPositionNo", doorList.Nodes().Count() + 1));
                                    doorModel.Add(new XElement("ARTICLENR", tavItem.modelBrandGoodCode));
                                    doorModel.Add(new XElement("QUANTITY", 1));
                                    // A fresh list is needed because the previous one was already
                                    // joined into the parent's INSTANCEDEFINITION.
                                    tavParameters = new List<string>();
                                    tavParameters.Add($"BASECATEGORY={prodcatids[tavItem.prodCatId.ToString()]}");
                                    tavParameters.Add($"SUBCATEGORY={tavItem.prodCatId.ToString()}");
                                    tavParameters.Add($"ARTICLENAME={tavItem.modelBrandGoodName}");
                                    tavParameters.Add($"ARTICLENUMBER={tavItem.modelBrandGoodCode}");
                                    tavParameters.Add($"IMAGENAME={tavItem.textureName}");
                                    for (int i = 0; i < tavItem.parameters.Count; i++)
                                    {
                                        if (tavItem.parameters[i].name == "INNERWIDTH" || tavItem.parameters[i].name == "WIDTH")
                                        {
                                            tavParameters.Add($"WIDTH={tavItem.parameters[i].value}");
                                        }
                                        if (tavItem.parameters[i].name == "INNERHEIGHT" || tavItem.parameters[i].name == "HEIGHT")
                                        {
                                            tavParameters.Add($"HEIGHT={tavItem.parameters[i].value}");
                                        }
                                        if (tavItem.parameters[i].name == "INNERDEPTH" || tavItem.parameters[i].name == "DEPTH")
                                        {
                                            tavParameters.Add($"DEPTH={tavItem.parameters[i].value}");
                                        }
                                    }
                                    // Points each grandchild at fronto, the number computed before
                                    // its parent was appended.
                                    tavParameters.Add($"MOTIFARTICLEREFERENCENUMBER={fronto}");
                                    tavParameters.Add($"EXTERNALSYSTEMSREFERENCENUMBER=");
                                    // The type name comes from the grandchild's own category id.
                                    tavParameters.Add($"PARENTREFERENCENUMBER={JsonViewModel.GetTypeName(tavItem.prodCatId)}");
                                    // Still the outer model's pose, not the parent item's or
                                    // tavItem's.
                                    tavParameters.Add($"HPOS={GetDegree(model.absRotation.x)}");
                                    tavParameters.Add($"VPOS={GetDegree(model.absRotation.y)}");
                                    tavParameters.Add($"TPOS={GetDegree(model.absRotation.z)}");
                                    tavParameters.Add($"CENTRALCOORDINATEPOSX={model.absPosition.x}");
                                    tavParameters.Add($"CENTRALCOORDINATEPOSY={model.absPosition.y}");
                                    tavParameters.Add($"CENTRALCOORDINATEPOSZ={model.absPosition.z}");
                                    doorModel.Add(new XElement("INSTANCEDEFINITION", string.Join("|", tavParameters.ToArray())));
                                    doorModel.Add(new XElement("MODELNAME", tavItem.modelName));
                                    doorModel.Add(new XElement("MODELPARAMETERS", tavItem.textureName));
                                    doorModel.Add(new XElement("MODELELEMENTSIZE", string.Join("|", new object[] { tavItem.boxSize.x, tavItem.boxSize.y, tavItem.boxSize.z })));
                                    doorModel.Add(new XElement("BEVELINGPATTERNNAME"));
                                    doorModel.Add(new XElement("BEVELLINGPARAMETERS"));
                                    doorModel.Add(new XElement("MODELELEMENTPOSITION"));
                                    doorModel.Add(new XElement("MODELELEMENTROTATION"));
                                    doorModel.Add(new XElement("MODELELEMENTCENTREPOINT", string.Join("|", new object[] { tavItem.absPosition.x, tavItem.absPosition.y, tavItem.absPosition.z })));
                                    // Same "x|y|z" layout as the parent's centre rotation, built
                                    // from tavItem's own absolute rotation.
                                    doorModel.Add(new XElement("MODELELEMENTCENTREROTATION", string.Join("|", new string[] { GetDegree(tavItem.absRotation.x), GetDegree(tavItem.absRotation.y),
                              GetDegree(tavItem.absRotation.z)})));
                                    // Appended right after its siblings. Grandchildren of one
                                    // parent therefore sit together, before the next first-level
                                    // item.
                                    doorList.Add(doorModel);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
