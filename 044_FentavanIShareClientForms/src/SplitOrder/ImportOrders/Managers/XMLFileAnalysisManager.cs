/*
 * Offers two helpers for order import, registered as transient through ABP. ConvertXmlToJson turns
 * a "key:=value|key:=value" string into a dictionary and serializes it to JSON with the injected
 * serializer. ReducePartXmlLength prunes a pxmPart object graph in place: it nulls several
 * sections and keeps only whitelisted operations and attributes. The same instance it was given is
 * then returned.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Xml.Serialization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Fentavan.Drawing;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public class XMLFileAnalysisManager : ITransientDependency
    {
        private readonly IJsonSerializer _jsonSerializer;

        public XMLFileAnalysisManager(IJsonSerializer jsonSerializer)
        {
            _jsonSerializer = jsonSerializer;
        }

        public string ConvertXmlToJson(string parameterString, out IDictionary<string, object> keys)
        {
            // keys is always a fresh non-null dictionary; on null or empty input it stays empty
            // and "" is returned rather than "{}".
            keys = new ExpandoObject();
            if (parameterString.IsNullOrEmpty())
            {
                return String.Empty;
            }

            var keyValues = parameterString.Split("|");
            if (keyValues.Length > 0)
            {
                foreach (var keyValue in keyValues)
                {
                    // e.g. "a:=1|b:=2|a:=3|c" gives {"a":"1","b":"2"}: the first duplicate wins, a
                    // segment without ":=" is dropped, and text after a second ":=" is ignored.
                    var kv = keyValue.Split(":=");
                    if (!keys.ContainsKey(kv[0]))
                    {
                        if (kv.Length > 1)
                        {
                            keys.Add(kv[0], kv[1]);
                        }
                    }
                }
            }

            // Every value is serialized as a JSON string, since each was stored as a string.
            return _jsonSerializer.Serialize(keys);
        }

        /// <summary>
        /// Mutates and returns the argument; a null part is returned as null, and a non-null part
        /// must have a non-null description.
        /// </summary>
        public pxmPart ReducePartXmlLength(pxmPart part)
        {
            if (part != null)
            {
                #region 删除无用标签

                part.description.workgroups = null;
                #region 加工文件属性
                if (part.description.attributes!=null)
                {
                    var attributes = part.description.attributes.ToList();
                    // Of the file attributes, only the one named "name" is kept.
                    attributes.RemoveAll(x => x.name != "name");
                    part.description.attributes = attributes.ToArray();
                }
                #endregion
                part.description.bottom = null;
                part.manufacturing = null;
                #region 加工程序
                if (part.programs!=null)
                {
                    if (part.programs.program!=null)
                    {
                        part.programs.program.zerooffset = null;
                        part.programs.program.frame = null;
                        part.programs.program.rect = null;
                        if (part.programs.program.operation!=null&&part.programs.program.operation.Length>0)
                        {
                            var operations = part.programs.program.operation.ToList();
                            // Only mill, pocket rect, pocket circ, groove and drill operations are
                            // kept.
                            operations.RemoveAll(x => x.type != "mill" && x.type != "pocket rect" && x.type != "pocket circ" && x.type != "groove" && x.type != "drill");
                            if (!operations.Any())
                            {
                                // If none match, the first original operation is kept so the array
                                // is never empty; its type matches none of the branches below, so
                                // its attributes stay intact.
                                operations.Add(part.programs.program.operation[0]);
                            }

                            for (int i = 0; i < operations.Count; i++)
                            {
                                if (operations[i].attributes != null && operations[i].attributes.Any())
                                {
                                    var attributes = operations[i].attributes.ToList();

                                    if (operations[i].type=="mill")
                                    {
                                        // When no "milltype" attribute exists, millType is null
                                        // and the else branch keeps nothing but "milltype"
                                        // entries, which removes every attribute.
                                        var millType = attributes.Where(x => x.name == "milltype")
                                            .FirstOrDefault();
                                        if (millType?.value == "rabbet" || millType?.value == "inside closed" || millType?.value == "inside open" || millType?.value == "format")
                                        {
                                            // Profile-style mills (rabbet, inside closed, inside
                                            // open, format) keep the geometry attributes; any
                                            // other mill keeps only its milltype.
                                            attributes.RemoveAll(x=>x.name!="profile" && x.name!="rabbetwidth" &&
                                                                    x.name != "depth" && x.name != "toolside" && x.name != "uid" && x.name != "milltype");
                                        }
                                        else
                                        {
                                            attributes.RemoveAll(x => x.name != "milltype");
                                        }

                                        operations[i].attributes = attributes.ToArray();
                                    }
                                    else if (operations[i].type=="pocket circ")
                                    {
                                        var attrs = attributes.ToList();
                                        // Pocket circ and drill keep the same base set (profile,
                                        // diameter, depth, radius, uid); pocket rect adds length
                                        // and width, and groove adds length, width, imode and
                                        // tool.
                                        attrs.RemoveAll(x=>x.name!="profile" && x.name != "diameter" &&
                                                           x.name != "depth" && x.name != "radius" && x.name != "uid");
                                        operations[i].attributes = attrs.ToArray();
                                    }
                                    else if (operations[i].type=="pocket rect")
                                    {
                                        var attrs = attributes.ToList();
                                        attrs.RemoveAll(x=>x.name!="profile" && x.name != "diameter" &&
                                                                    x.name != "depth" && x.name != "radius" && x.name != "uid" && x.name!="length" && x.name!="width");
                                        operations[i].attributes = attrs.ToArray();
                                    }
                                    else if (operations[i].type=="drill")
                                    {
                                        var attrs = attributes.ToList();
                                        attrs.RemoveAll(x=>
                                            x.name != "profile" && x.name != "diameter" &&
                                            x.name != "depth"&&x.name!="radius"&&x.name!="uid");
                                        operations[i].attributes = attrs.ToArray();
                                    }
                                    else if (operations[i].type=="groove")
                                    {
                                        var attrs = attributes.ToList();
                                        attrs.RemoveAll(x => x.name != "profile" && x.name != "diameter" &&
                                                             x.name != "depth" && x.name != "radius" && x.name != "uid"&&x.name!="length" && x.name!="width"&&x.name!="imode"&&x.name!="tool");
                                        operations[i].attributes = attrs.ToArray();
                                    }
                                }
                            }

                            // The filtered list replaces the original operation array on the part.
                            part.programs.program.operation = operations.ToArray();
                        }
                    }
                }
                #endregion
                
                #endregion
                
            }

            return part;
        }
    }
}
