/*
 * Turns program operations into PARTMACHININGITEMSMACRO entries and appends them to the caller's
 * list in two passes. Non-drilling operations come first, sorted by Z value, then drilling
 * operations in their input order. Each entry copies the UUID, sequence number, position,
 * orientation, tool and depth attributes. Size comes from IB_Size_X/IB_Size_Y in the first pass
 * and from IB_Diameter in the second. Both passes compare start Z with the class member MARGIN_X
 * to set ISFRONT and WGTYPE.
 */
using Fentavan.Drawing.Core;
using Fentavan.Drawing.Core.Loaders;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Core.Loaders
{
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
        private void AddBohr(List<PARTMACHININGITEMSMACRO> list, pxmPartProgramsProgramOperation[] bohrs)
        {
            // The category match is exact and case-sensitive. OrderBy is stable, so operations
            // with equal Z keep their input order.
            var p = bohrs.Where(x => !x.GetCategoryFetchType().Equals("drilling")).OrderBy(x => x.GetZValue());
            foreach (var item in p.ToArray())
            {
                var bohrUUID = item.attributes.Where(x => x.name.Equals("UUID")).FirstOrDefault();
                string sequenceNum = item.sequencenum;
                PARTMACHININGITEMSMACRO b = new PARTMACHININGITEMSMACRO();
                // UUID is optional, and Uid stays null without it. The size, depth, tool and _RAD
                // attributes below are read directly, so they are expected on every operation.
                b.Uid = bohrUUID == null ? null : bohrUUID.value;
                b.SequenceNum = sequenceNum;
                b.XMASS = item.attributes.FirstOrDefault(x => x.name.Equals("IB_Size_X")).value.CastTo<float>();
                b.YMASS = item.attributes.FirstOrDefault(x => x.name.Equals("IB_Size_Y")).value.CastTo<float>();

                // The diameter takes the Y size, so a 10 by 6 item gets DIA 6.
                b.DIA = b.YMASS;
                b.SP = new PARTMACHININGITEMSMACROSP();
                var trafo = item.transform;
                b.SP.X = trafo.x.CastTo<float>();
                b.SP.Y = trafo.y.CastTo<float>();
                b.SP.Z = trafo.z.CastTo<float>();

                b.DE = item.attributes.FirstOrDefault(x => x.name.Equals("_DE")).value.CastTo<float>();

                b.OR = new PARTMACHININGITEMSMACROOR();
                // Any multiple of 180 (0, 180 or -180) gives 0, and any other angle, such as 90 or
                // 45, gives π/2. The Z orientation therefore holds only one of two values.
                b.OR.Z = trafo.orz.CastTo<float>() % 180 == 0 ? 0 : (float)Math.PI / 2;
                b.OR.X = trafo.orx.CastTo<float>();
                b.OR.Y = trafo.ory.CastTo<float>();

                b.TOOL = new PARTMACHININGITEMSMACROTOOL();
                b.TOOL.ID = item.attributes.FirstOrDefault(x => x.name.Equals("ToolUid")).value;
                b.TOOL.NAME = item.attributes.FirstOrDefault(x => x.name.Equals("ToolName")).value;

                b.RDE = item.attributes.FirstOrDefault(x => x.name.Equals("_RDE")).value.CastTo<float>();
                b.ECKRAD = item.attributes.FirstOrDefault(x => x.name.Equals("_RAD")).value.CastTo<float>();

                // Exact float equality: the item counts as front only when start Z equals MARGIN_X
                // exactly, and then WGTYPE is 0, otherwise 5.
                b.ISFRONT = MARGIN_X == b.SP.Z;
                b.WGTYPE = b.ISFRONT ? 0 : 5;
                list.Add(b);
            }
            // Drilling operations are not sorted, so they follow the input order after all sorted
            // non-drilling items.
            foreach (var item in bohrs.Where(x => x.GetCategoryFetchType().Equals("drilling")).ToArray())
            {
                var bohrUUID = item.attributes.Where(x => x.name.Equals("UUID")).FirstOrDefault();
                string sequenceNum = item.sequencenum;
                PARTMACHININGITEMSMACRO b = new PARTMACHININGITEMSMACRO();
                b.Uid = bohrUUID == null ? null : bohrUUID.value;
                b.SequenceNum = sequenceNum;
                b.DIA = item.attributes.FirstOrDefault(x => x.name.Equals("IB_Diameter")).value.CastTo<float>();
                // Drill holes carry their size in DIA alone, so both sizes are zero.
                b.XMASS = 0;
                b.YMASS = 0;
                b.SP = new PARTMACHININGITEMSMACROSP();
                var trafo = item.transform;
                b.SP.X = trafo.x.CastTo<float>();
                b.SP.Y = trafo.y.CastTo<float>();
                b.SP.Z = trafo.z.CastTo<float>();

                b.DE = item.attributes.FirstOrDefault(x => x.name.Equals("_DE")).value.CastTo<float>();

                b.OR = new PARTMACHININGITEMSMACROOR();
                b.OR.Z = trafo.orz.CastTo<float>() % 180 == 0 ? 0 : (float)Math.PI / 2;
                b.OR.X = trafo.orx.CastTo<float>();
                b.OR.Y = trafo.ory.CastTo<float>();

                b.TOOL = new PARTMACHININGITEMSMACROTOOL();
                b.TOOL.ID = item.attributes.FirstOrDefault(x => x.name.Equals("ToolUid")).value;
                b.TOOL.NAME = item.attributes.FirstOrDefault(x => x.name.Equals("ToolName")).value;

                b.RDE = item.attributes.FirstOrDefault(x => x.name.Equals("_RDE")).value.CastTo<float>();

                var bohrdBohrHalbDm = item.attributes.Where(x => x.name.Equals("_RAD"));
                // Here _RAD is optional. Without it ECKRAD falls back to half the diameter, so
                // diameter 8 gives 4.
                if (bohrdBohrHalbDm != null && bohrdBohrHalbDm.Count() > 0)
                {
                    b.ECKRAD = item.attributes.FirstOrDefault(x => x.name.Equals("_RAD")).value.CastTo<float>();
                }
                else
                {
                    b.ECKRAD = b.DIA / 2;
                }

                b.ISFRONT = MARGIN_X == b.SP.Z;
                b.WGTYPE = b.ISFRONT ? 0 : 5;
                list.Add(b);

            }
        }
    }
}
