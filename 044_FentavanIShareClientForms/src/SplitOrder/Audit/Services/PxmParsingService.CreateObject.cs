/*
 * Builds one OptObject from a dynamic machining operation and the part that owns it. Text
 * attributes default to an empty string and numeric ones default to zero, while coordinates,
 * orientation and sn are read straight from the operation. Reveal distances are measured against
 * the part's bounds and kernel thickness. Enum fields are then set from recognised strings. Last,
 * the part's definition is applied, and vertical grooves get a distance to the nearer edge.
 */
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EventBus;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService: IPxmParsingService, ITransientDependency
    {
        /// <summary>
        /// Both arguments are bound at run time, so opt must expose attrs, x, y, z, orx, ory, orz,
        /// sn, type and hh, and part must expose attrs, bounds.width, bounds.height and
        /// kernel.thickness. A missing member, or a numeric attribute that float.Parse cannot read
        /// in the current culture, throws instead of yielding a default.
        /// </summary>
        OptObject CreateObject(dynamic opt, dynamic part)
        {
            Dictionary<string, string> attrs = opt.attrs;
            Dictionary<string, string> partAttrs = part.attrs;

            // Each reveal is the part's size minus the operation's coordinate on that axis. For
            // example, a bounds width of 600 and an x of 32 give an XReveal of 568.
            var obj = new OptObject()
            {
                comment = attrs.ContainsKey("comment") ? attrs["comment"] ?? "" : "",
                countersink = attrs.ContainsKey("countersink") ? attrs["countersink"] ?? "" : "",
                
                definition = attrs.ContainsKey("definition") ? attrs["definition"] ?? "" : "",
                depth = attrs.ContainsKey("depth") ? float.Parse(attrs["depth"]) : 0,
                diameter = attrs.ContainsKey("diameter") ? float.Parse(attrs["diameter"]) : 0,

                feedrate1 = attrs.ContainsKey("feedrate1") ? float.Parse(attrs["feedrate1"]) : 0,
                feedrate2 = attrs.ContainsKey("feedrate2") ? float.Parse(attrs["feedrate2"]) : 0,
                feedrate3 = attrs.ContainsKey("feedrate3") ? float.Parse(attrs["feedrate3"]) : 0,
                feedrate4 = attrs.ContainsKey("feedrate4") ? float.Parse(attrs["feedrate4"]) : 0,

                info1 = attrs.ContainsKey("info1") ? attrs["info1"] ?? "" : "",
                info2 = attrs.ContainsKey("info2") ? attrs["info2"] ?? "" : "",
                
                leadin = attrs.ContainsKey("leadin") ? attrs["leadin"] ?? "" : "",
                leadinsize = attrs.ContainsKey("leadinsize") ? float.Parse(attrs["leadinsize"]) : 0,

                leadout = attrs.ContainsKey("leadout") ? attrs["leadout"] ?? "" : "",
                leadoutsize = attrs.ContainsKey("leadoutsize") ? float.Parse(attrs["leadoutsize"]) : 0,

                length = attrs.ContainsKey("length") ? float.Parse(attrs["length"]) : 0,

                machineclass = attrs.ContainsKey("machineclass") ? attrs["machineclass"] ?? "" : "",
                mitreangle = attrs.ContainsKey("mitreangle") ? float.Parse(attrs["mitreangle"]) : 0,

                nearest_cid = attrs.ContainsKey("nearest_cid") ? float.Parse(attrs["nearest_cid"]) : 0,
                nearest_cid_dist = attrs.ContainsKey("nearest_cid_dist") ? float.Parse(attrs["nearest_cid_dist"]) : 0,

                orx = (float)opt.orx,
                ory = (float)opt.ory,
                orz = (float)opt.orz,

                prfthk = attrs.ContainsKey("prfthk") ? attrs["prfthk"] ?? "" : "",
                profile = attrs.ContainsKey("profile") ? attrs["profile"] ?? "" : "",
                radius = attrs.ContainsKey("radius") ? float.Parse(attrs["radius"]) : 0,

                speed1 = attrs.ContainsKey("speed1") ? float.Parse(attrs["speed1"]) : 0,
                speed2 = attrs.ContainsKey("speed2") ? float.Parse(attrs["speed2"]) : 0,
                speed3 = attrs.ContainsKey("speed3") ? float.Parse(attrs["speed3"]) : 0,
                speed4 = attrs.ContainsKey("speed4") ? float.Parse(attrs["speed4"]) : 0,

                through = attrs.ContainsKey("through") ? attrs["through"] ?? "" : "",
                tool = attrs.ContainsKey("tool") ? attrs["tool"] ?? "" : "",
                tooldir = attrs.ContainsKey("tooldir") ? attrs["tooldir"] ?? "" : "",
                toolside = attrs.ContainsKey("toolside") ? attrs["toolside"] ?? "" : "",
                wgid = attrs.ContainsKey("wgid") ? attrs["wgid"] ?? "" : "",
                wgname = attrs.ContainsKey("wgname") ? attrs["wgname"] ?? "" : "",
                wgtype = attrs.ContainsKey("wgtype") ? attrs["wgtype"] ?? "" : "",
                width = attrs.ContainsKey("width") ? float.Parse(attrs["width"]) : 0,

                x = (float)opt.x,
                y = (float)opt.y,
                z = (float)opt.z,
                z0 = attrs.ContainsKey("z0") ? float.Parse(attrs["z0"]) : 0,
                z1 = attrs.ContainsKey("z1") ? float.Parse(attrs["z1"]) : 0,
                z2 = attrs.ContainsKey("z2") ? float.Parse(attrs["z2"]) : 0,
                z3 = attrs.ContainsKey("z3") ? float.Parse(attrs["z3"]) : 0,
                z4 = attrs.ContainsKey("z4") ? float.Parse(attrs["z4"]) : 0,

                XReveal = (float)(part.bounds.width - opt.x),
                YReveal = (float)(part.bounds.height - opt.y),
                ZReveal = (float)(part.kernel.thickness - opt.z),

                sn = (string)opt.sn,
            };

            // Only the exact, case-sensitive strings "mill" and "cut" are mapped. Any other value,
            // or a missing key, leaves machining at its default.
            if (attrs.ContainsKey("machining"))
            {
                switch (attrs["machining"])
                {
                    case "mill":
                        obj.machining = Machining.mill;
                        break;
                    case "cut":
                        obj.machining = Machining.cut;
                        break;
                }
            }

            // The strings with spaces, such as "inside closed", map to the camel-case members.
            // Unrecognised values leave milltype at its default.
            if (attrs.ContainsKey("milltype"))
            {
                switch (attrs["milltype"])
                {
                    case "nesting":
                        obj.milltype = MillType.nesting;
                        break;
                    case "inside closed":
                        obj.milltype = MillType.insideClosed;
                        break;
                    case "inside open":
                        obj.milltype = MillType.insideOpen;
                        break;
                    case "format":
                        obj.milltype = MillType.format;
                        break;
                }
            }

            // The as cast gives null when type is absent as a string, so in that case Type keeps
            // its default and no protrusion is set.
            string type = opt.type as string;
            if (type != null)
            {
                switch (type)
                {
                    case "drill":
                        // hh is read as a boolean and chooses the horizontal drill. Only vertical
                        // drills get a Protrusion.
                        if (opt.hh)
                        {
                            obj.Type = OptType.DrillH;
                        }
                        else
                        {
                            obj.Type = OptType.DrillV;
                            // An exact orx of 180 measures z against the part's thickness. For
                            // example, a z of 20 with a thickness of 18 gives 2. Any other orx
                            // gives the negated z, so a z of -3 gives 3.
                            if (obj.orx == 180f)
                                obj.Protrusion = (float)(obj.z - part.kernel.thickness);
                            else
                                obj.Protrusion = -obj.z;
                        }
                        break;
                    case "groove":
                        obj.Type = opt.hh ? OptType.GrooveH : OptType.GrooveV;
                        break;
                    case "pocket rect":
                        obj.Type = OptType.PocketRect;
                        break;
                    case "pocket circ":
                        obj.Type = OptType.PocketCirc;
                        break;
                    case "mill":
                        obj.Type = OptType.Mill;
                        break;
                    case "glue":
                        obj.Type = OptType.Glue;
                        break;
                }
            }

            // This overwrites the definition taken from the operation's own attributes, so the
            // part's value, or an empty string, is always what remains.
            obj.definition = partAttrs.ContainsKey("definition") ? partAttrs["definition"] ?? "" : "";

            // Only vertical grooves get a GrooveDistance. Every other type leaves it at its
            // default.
            if (obj.Type == OptType.GrooveV)
            {
                // With orz at exactly 90 or -90, the distance is measured along x against the
                // width. Otherwise it is measured along y against the height.
                if (obj.orz == 90f || obj.orz == -90f)
                {
                    // The result is dynamic because bounds.width is dynamic. The smaller of the
                    // two gaps, to the far edge and to the origin edge, is kept. For example, a
                    // width of 600 with an x of 580 gives 20, and an x of 20 also gives 20.
                    dynamic distance = Math.Abs(part.bounds.width - obj.x);
                    if (distance < Math.Abs(obj.x))
                        obj.GrooveDistance = (float)distance;
                    else
                        obj.GrooveDistance = Math.Abs(obj.x);
                }
                else
                {
                    // This is the same nearer-edge choice on the y axis. For example, a height of
                    // 400 with a y of 390 gives 10.
                    dynamic distance = Math.Abs(part.bounds.height - obj.y);
                    if (distance < Math.Abs(obj.y))
                        obj.GrooveDistance = (float)distance;
                    else
                        obj.GrooveDistance = Math.Abs(obj.y);
                }
            }

            // Fields with no source attribute keep their initial values: empty strings, zeros or
            // enum defaults.
            return obj;
        }
    }
}
